using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A horizontal row of items under a scroll panel that, with NeedLoop, wraps round: an item
/// scrolled out on one side moves to the other end, and onUpdateItem says which and where to so
/// that it can show the next data.
/// </summary>
public class UICustomWrapContent : MonoBehaviour
{
    public enum MoveDirection
    {
        None,
        Left,
        Right,
    }

    public class ItemMoveUpdateData
    {
        public MoveDirection dir;
        // The child index of the item that moved.
        public int idx;
    }

    public delegate void OnUpdateItem(ItemMoveUpdateData _data);
    public delegate void OnPanelClipMove(UIPanel _panel);

    public OnUpdateItem onUpdateItem;
    public OnPanelClipMove onPanelClipMove;
    public bool NeedLoop = false;
    // The distance between two items.
    public int itemSize = 100;

    // The scroll panel followed while clip move events are on, and where it last was.
    UIPanel panel;
    Vector3 panelPosition;

    /// <summary>
    /// Lays the items out left to right in the order of their names.
    /// </summary>
    public void SortAlphabetically()
    {
        List<Transform> items = new List<Transform>();
        foreach (Transform child in transform)
        {
            items.Add(child);
        }
        items.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        for (int i = 0; i < items.Count; ++i)
        {
            items[i].localPosition = new Vector3(i * itemSize, 0f, 0f);
        }
    }

    public void AddClipMoveEvent()
    {
        panel = NGUITools.FindInParents<UIPanel>(gameObject);
        panelPosition = panel.transform.localPosition;
    }

    public void RemoveClipMoveEvent()
    {
        panel = null;
    }

    /// <summary>
    /// A scroll moves the panel; each frame it has moved counts as one clip move.
    /// </summary>
    void Update()
    {
        if (panel == null || panel.transform.localPosition == panelPosition)
        {
            return;
        }
        panelPosition = panel.transform.localPosition;
        if (NeedLoop)
        {
            WrapItems();
        }
        if (onPanelClipMove != null)
        {
            onPanelClipMove(panel);
        }
    }

    void WrapItems()
    {
        int count = transform.childCount;
        // The middle of the view, in the row's space.
        float center = -panelPosition.x - transform.localPosition.x;
        float extent = itemSize * count * 0.5f;
        for (int i = 0; i < count; ++i)
        {
            Transform item = transform.GetChild(i);
            float distance = item.localPosition.x - center;
            MoveDirection dir = distance < -extent ? MoveDirection.Left : distance > extent ? MoveDirection.Right : MoveDirection.None;
            if (dir == MoveDirection.None)
            {
                continue;
            }
            item.localPosition += new Vector3(dir == MoveDirection.Left ? extent * 2f : -extent * 2f, 0f, 0f);
            if (onUpdateItem != null)
            {
                onUpdateItem(new ItemMoveUpdateData { dir = dir, idx = i });
            }
        }
    }
}
