// Stand-in for NGUI's UIEventTrigger and UIEventListener: they turn the messages UICamera sends
// (OnClick, OnPress, OnDragStart, OnDrag) into the game's callbacks.
using System.Collections.Generic;
using UnityEngine;

public class UIEventTrigger : MonoBehaviour
{
    public static UIEventTrigger current;

    public List<EventDelegate> onPress = new List<EventDelegate>();
    public List<EventDelegate> onRelease = new List<EventDelegate>();
    public List<EventDelegate> onClick = new List<EventDelegate>();
    /// <summary>
    /// This stub has only the press, release, click and drag-start lists; NGUI's UIEventTrigger
    /// also has lists such as onDoubleClick, onDrag and onHoverOver.
    /// </summary>
    public List<EventDelegate> onDragStart = new List<EventDelegate>();

    void Run(List<EventDelegate> list)
    {
        if (current != null) return;
        current = this;
        EventDelegate.Execute(list);
        current = null;
    }

    void OnPress(bool pressed) { Run(pressed ? onPress : onRelease); }
    void OnClick() { Run(onClick); }
    void OnDragStart() { Run(onDragStart); }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    /// <summary>
    /// This stub has only onClick and onDrag; NGUI's UIEventListener also has delegates such as
    /// onPress, onHover, onSelect and onDragStart.
    /// </summary>
    public VoidDelegate onClick;
    public VectorDelegate onDrag;

    void OnClick() { if (onClick != null) onClick(gameObject); }
    void OnDrag(Vector2 delta) { if (onDrag != null) onDrag(gameObject, delta); }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }
}
