// Stand-in for NGUI's UIProgressBar, UISlider and UIScrollBar: a value from 0 to 1; a change runs
// onChange with UIProgressBar.current set.
using System.Collections.Generic;
using UnityEngine;

public class UIProgressBar : MonoBehaviour
{
    public static UIProgressBar current;

    public UIWidget foregroundWidget;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    // The bar's filled part, as a prefab's bar has it.
    protected virtual void Awake()
    {
        if (foregroundWidget == null)
        {
            foregroundWidget = NGUITools.AddChild(gameObject).AddComponent<UISprite>();
        }
    }

    protected float mValue = 1f;

    public float value
    {
        get { return mValue; }
        set
        {
            float v = Mathf.Clamp01(value);
            if (mValue == v) return;
            mValue = v;
            if (current != null) return;
            current = this;
            EventDelegate.Execute(onChange);
            current = null;
        }
    }

    public float alpha
    {
        get { return foregroundWidget != null ? foregroundWidget.alpha : 1f; }
        set { if (foregroundWidget != null) foregroundWidget.alpha = value; }
    }
}

public class UISlider : UIProgressBar
{
}

public class UIScrollBar : UISlider
{
}
