using UnityEngine;

/// <summary>
/// Shorthands the windows use on GameObjects and components: finding a widget by its slash path,
/// playing the tweens under an object, destroying.
/// </summary>
public static class UnityEngineExtends
{
    /// <summary>
    /// A list of handlers set, added to or taken from as EventDelegate does it.
    /// </summary>
    public static void Set(this System.Collections.Generic.List<EventDelegate> _list, EventDelegate.Callback _call)
    {
        EventDelegate.Set(_list, _call);
    }

    public static void Add(this System.Collections.Generic.List<EventDelegate> _list, EventDelegate.Callback _call)
    {
        EventDelegate.Add(_list, _call);
    }

    public static void Remove(this System.Collections.Generic.List<EventDelegate> _list, EventDelegate.Callback _call)
    {
        EventDelegate.Remove(_list, _call);
    }

    /// <summary>
    /// Sets the speed of every animator under the object.
    /// </summary>
    public static void ChangeObjectAnimSpeed(this GameObject _go, float _speed)
    {
        foreach (Animator animator in _go.GetComponentsInChildren<Animator>(true))
        {
            animator.speed = _speed;
        }
    }

    public static void DoNothing() { }

    /// <summary>
    /// The component T on the child at the slash path ("Container/Btn_Ok"); null when the path
    /// has no child.
    /// </summary>
    public static T GetChildControl<T>(this GameObject _go, string _path) where T : Component
    {
        Transform child = string.IsNullOrEmpty(_path) ? _go.transform : _go.transform.Find(_path);
        return child == null ? null : child.GetComponent<T>();
    }

    public static T GetChildControl<T>(this Component _com, string _path) where T : Component
    {
        return _com.gameObject.GetChildControl<T>(_path);
    }

    public static T GetComponentInChildrenFast<T>(this GameObject _go) where T : Component
    {
        return _go.GetComponentInChildren<T>(true);
    }

    public static T GetComponentInChildrenFast<T>(this Component _com) where T : Component
    {
        return _com.gameObject.GetComponentInChildren<T>(true);
    }

    public static T GetComponentUpwards<T>(this GameObject _go) where T : Component
    {
        return _go.GetComponentInParent<T>();
    }

    public static void SetActive(this Component _com, bool _active)
    {
        _com.gameObject.SetActive(_active);
    }

    /// <summary>
    /// Puts the object and all its children on the layer.
    /// </summary>
    public static void SetLayer(this GameObject _go, int _layer)
    {
        NGUITools.SetLayer(_go, _layer);
    }

    public static void Destroy(this GameObject _go)
    {
        if (_go != null)
        {
            Object.Destroy(_go);
        }
    }

    public static void Destroy(this GameObject _go, float _delay)
    {
        if (_go != null)
        {
            Object.Destroy(_go, _delay);
        }
    }

    public static void DestroyImmediate(this GameObject _go)
    {
        if (_go != null)
        {
            Object.DestroyImmediate(_go);
        }
    }

    /// <summary>
    /// Plays the tweens on the object (and its children), forward or back; with isDual each runs
    /// the whole way, from the end opposite to where it goes.
    /// </summary>
    public static void BeginTween(this GameObject _go, bool _forward = true, bool _children = true, bool isDual = false)
    {
        foreach (UITweener tween in Tweens(_go, _children))
        {
            if (isDual)
            {
                tween.tweenFactor = _forward ? 0f : 1f;
            }
            tween.Play(_forward);
        }
    }

    public static void BeginTween(this Component _com, bool _forward = true, bool _children = true, bool isDual = false)
    {
        _com.gameObject.BeginTween(_forward, _children, isDual);
    }

    /// <summary>
    /// Puts the tweens on the object (and its children) back to their start.
    /// </summary>
    public static void ResetTween(this GameObject _go, bool _children = true)
    {
        foreach (UITweener tween in Tweens(_go, _children))
        {
            tween.ResetToBeginning();
            tween.enabled = false;
        }
    }

    public static void ResetTween(this Component _com, bool _children = true)
    {
        _com.gameObject.ResetTween(_children);
    }

    /// <summary>
    /// A child of the object made from a prefab, as NGUITools.AddChild makes it.
    /// </summary>
    public static GameObject AddChild(this GameObject _parent, GameObject _prefab)
    {
        return NGUITools.AddChild(_parent, _prefab);
    }

    /// <summary>
    /// The child at a path under another object of the same window.
    /// </summary>
    public static T GetChildControl<T>(this GameObject _go, GameObject _parent, string _path) where T : Component
    {
        return _parent.GetChildControl<T>(_path);
    }

    /// <summary>
    /// Runs the action once every tween on the object (and its children) has finished; at once when
    /// there is none.
    /// </summary>
    public static void TweenFinishAction(this GameObject _go, bool _children, EventDelegate.Callback _action)
    {
        UITweener[] tweens = Tweens(_go, _children);
        if (tweens.Length == 0)
        {
            _action();
            return;
        }
        int left = tweens.Length;
        foreach (UITweener tween in tweens)
        {
            EventDelegate.Add(tween.onFinished, () =>
            {
                if (--left == 0)
                {
                    _action();
                }
            }, true);
        }
    }

    static UITweener[] Tweens(GameObject _go, bool _children)
    {
        return _children ? _go.GetComponentsInChildren<UITweener>(true) : _go.GetComponents<UITweener>();
    }

    /// <summary>
    /// The text in an NGUI colour tag: "[ff0000]" and "5" give "[ff0000]5[-]".
    /// </summary>
    public static string FormatColorString(this string _text, string _color)
    {
        return _color + _text + "[-]";
    }

    /// <summary>
    /// The local position of the object moved to the point at _percent of the widget's width
    /// (and/or height) from its start, e.g. a marker over a progress bar.
    /// </summary>
    public static Vector3 CulculateWidgetPercentPosition(this Transform _trans, UIWidget _widget, float _percent, bool _horizontal, bool _vertical)
    {
        Vector3 world = _widget.transform.TransformPoint(new Vector3(_widget.width * _percent, _widget.height * _percent, 0f));
        Vector3 local = _trans.parent == null ? world : _trans.parent.InverseTransformPoint(world);
        Vector3 pos = _trans.localPosition;
        if (_horizontal)
        {
            pos.x = local.x;
        }
        if (_vertical)
        {
            pos.y = local.y;
        }
        return pos;
    }
}
