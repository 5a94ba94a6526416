using UnityEngine;

/// <summary>
/// An effect that stays on its widget until stopped; _behind draws it under the widget's panel
/// rather than above the window.
/// </summary>
public class UIWidgetEffect : UIEffect
{
    public static UIWidgetEffect BeginEffect(BaseWindow _window, string _name, GameObject _parent, bool _behind = false)
    {
        UIWidgetEffect effect = Create<UIWidgetEffect>(_window, _name, _parent);
        if (_behind)
        {
            effect.ForceBringToFront(-1);
        }
        return effect;
    }

    public static void StopEffect(GameObject _parent)
    {
        Stop<UIWidgetEffect>(_parent);
    }
}
