using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A particle effect shown over a window's widget: loaded by name as a child of the widget,
/// drawn above the window's panels; OnFinished runs when it has played.
/// </summary>
public class UIEffect : MonoBehaviour
{
    public List<EventDelegate> OnFinished = new List<EventDelegate>();
    public BaseWindow window;

    protected static T Create<T>(BaseWindow _window, string _name, GameObject _parent) where T : UIEffect
    {
        GameObject go = NGUITools.AddChild(_parent, Singleton<LocalAssetMgr>.Instance.Load_UIEffect(_name));
        go.name = _name;
        T effect = go.AddMissingComponent<T>();
        effect.window = _window;
        effect.ForceBringToFront(1);
        return effect;
    }

    protected static void Stop<T>(GameObject _parent) where T : UIEffect
    {
        foreach (T effect in _parent.GetComponentsInChildren<T>(true))
        {
            effect.StopEffect();
        }
    }

    /// <summary>
    /// Draws the effect _offset above the window's depth.
    /// </summary>
    public void ForceBringToFront(int _offset)
    {
        int depth = (window == null ? 0 : window.Depth) + _offset;
        foreach (UIPanel panel in GetComponentsInChildren<UIPanel>(true))
        {
            panel.depth = panel.sortingOrder = depth;
        }
    }

    public void ScaleEffect(float _scale)
    {
        transform.localScale = Vector3.one * _scale;
    }

    public void StopEffect()
    {
        Destroy(gameObject);
    }

    protected void Finish()
    {
        EventDelegate.Execute(OnFinished);
    }
}
