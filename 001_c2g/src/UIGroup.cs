using UnityEngine;

/// <summary>
/// A row or cell of a list: InitGroup binds it to its GameObject, groupButton takes its clicks.
/// </summary>
public class UIGroup
{
    public GameObject parent;
    public int sid;
    public UIEventTrigger groupButton;

    public virtual void InitGroup(GameObject _parent)
    {
        parent = _parent;
    }

    protected virtual void ClearGroup() { }

    /// <summary>
    /// The child at a path under the row's object.
    /// </summary>
    protected static T GetChildControl<T>(GameObject _parent, string _path) where T : Component
    {
        return _parent.GetChildControl<T>(_path);
    }

    public virtual void SetActive(bool _active)
    {
        parent.SetActive(_active);
    }

    public virtual void Show(bool _show)
    {
        SetActive(_show);
    }

    /// <summary>
    /// Plays the named effect on the row; StopEffect takes it off.
    /// </summary>
    public virtual void PlayEffect(BaseWindow _window, string _effectName, float _scale = 1)
    {
        UIWidgetEffect.BeginEffect(_window, _effectName, parent, false).ScaleEffect(_scale);
    }

    public virtual void StopEffect()
    {
        UIWidgetEffect.StopEffect(parent);
    }

    /// <summary>
    /// Pressing the row runs _call in place of the earlier press handlers; unless told otherwise
    /// the click handlers are dropped too.
    /// </summary>
    public void SetOnPressCall(EventDelegate.Callback _call, bool _clearClick = true)
    {
        if (groupButton == null)
        {
            groupButton = parent.AddMissingComponent<UIEventTrigger>();
        }
        EventDelegate.Set(groupButton.onPress, _call);
        if (_clearClick)
        {
            groupButton.onClick.Clear();
        }
    }

    /// <summary>
    /// A click on the row runs _call in place of the earlier ones; unless told otherwise the
    /// press and release handlers (a tooltip that follows the pressed row) are dropped too.
    /// </summary>
    public void SetOnClickCall(EventDelegate.Callback _call, bool set_position_follow_when_hovering = true)
    {
        if (groupButton == null)
        {
            groupButton = parent.AddMissingComponent<UIEventTrigger>();
        }
        EventDelegate.Set(groupButton.onClick, _call);
        if (set_position_follow_when_hovering)
        {
            groupButton.onPress.Clear();
            groupButton.onRelease.Clear();
        }
    }
}
