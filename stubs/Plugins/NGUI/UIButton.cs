// Stand-in for NGUI's UIButtonColor and UIButton: a click (the OnClick message UICamera sends) runs the
// button's onClick list with UIButton.current set, unless the button is disabled.
using System.Collections.Generic;
using UnityEngine;

public class UIButtonColor : MonoBehaviour
{
    public enum State { Normal, Hover, Pressed, Disabled }

    protected State mState = State.Normal;

    public State state { get { return mState; } set { SetState(value, false); } }

    public virtual void SetState(State state, bool instant) { mState = state; }
}

public class UIButton : UIButtonColor
{
    public static UIButton current;

    public List<EventDelegate> onClick = new List<EventDelegate>();

    string mNormalSprite;
    bool mIsEnabled = true;

    public string normalSprite
    {
        get { return mNormalSprite; }
        set
        {
            mNormalSprite = value;
            UISprite sprite = GetComponent<UISprite>();
            if (sprite != null) sprite.spriteName = value;
        }
    }

    // A disabled button takes no clicks (NGUI turns its collider off).
    public virtual bool isEnabled
    {
        get { return enabled && mIsEnabled; }
        set
        {
            mIsEnabled = value;
            SetState(value ? State.Normal : State.Disabled, false);
        }
    }

    protected virtual void OnClick()
    {
        if (current == null && isEnabled)
        {
            current = this;
            EventDelegate.Execute(onClick);
            current = null;
        }
    }
}
