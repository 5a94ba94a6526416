// Stand-in for NGUI's UIGrid and UITable: Reposition lays the children out in cells (sorted as asked;
// the children's own order is left as it is) and then runs onReposition. Setting repositionNow does it
// on the next frame.
using System.Collections.Generic;
using UnityEngine;

public class UIGrid : MonoBehaviour
{
    public enum Arrangement { Horizontal, Vertical }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
    public delegate void OnReposition();

    public Arrangement arrangement = Arrangement.Horizontal;
    public Sorting sorting = Sorting.None;
    /// <summary>
    /// Reposition in this stub never reads pivot or animateSmoothly: children always start at the
    /// local origin and jump into place. NGUI's UIGrid shifts the laid-out grid by the pivot's
    /// offset, and with animateSmoothly it moves each child there with SpringPosition.
    /// </summary>
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool animateSmoothly;
    public bool hideInactive;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    public bool repositionNow { set { if (value) enabled = true; } }

    public List<Transform> children { get { return NGUITools.GetChildList(transform, hideInactive, sorting, onCustomSort); } }

    protected virtual void Start() { Reposition(); enabled = false; }
    protected virtual void Update() { Reposition(); enabled = false; }

    public virtual void Reposition()
    {
        List<Transform> list = children;
        for (int i = 0; i < list.Count; ++i)
        {
            int line = maxPerLine > 0 ? i / maxPerLine : 0;
            int cell = maxPerLine > 0 ? i % maxPerLine : i;
            Vector3 pos = list[i].localPosition;
            if (arrangement == Arrangement.Horizontal) { pos.x = cellWidth * cell; pos.y = -cellHeight * line; }
            else { pos.x = cellWidth * line; pos.y = -cellHeight * cell; }
            list[i].localPosition = pos;
        }
        if (onReposition != null) onReposition();
    }
}

public class UITable : MonoBehaviour
{
    public enum Direction { Down, Up }
    public enum Sorting { None, Alphabetic, Horizontal, Vertical, Custom }
    public delegate void OnReposition();

    public int columns;
    public Direction direction = Direction.Down;
    public Sorting sorting = Sorting.None;
    public bool hideInactive = true;
    public Vector2 padding = Vector2.zero;
    public OnReposition onReposition;
    public System.Comparison<Transform> onCustomSort;

    public bool repositionNow { set { if (value) enabled = true; } }

    public List<Transform> children { get { return NGUITools.GetChildList(transform, hideInactive, (UIGrid.Sorting)sorting, onCustomSort); } }

    protected virtual void Start() { Reposition(); enabled = false; }
    protected virtual void LateUpdate() { Reposition(); enabled = false; }

    // Rows and columns sized by the widgets each child holds; columns 0 puts every child in one row.
    public virtual void Reposition()
    {
        List<Transform> list = children;
        float x = 0f, y = 0f, rowHeight = 0f;
        for (int i = 0; i < list.Count; ++i)
        {
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(list[i]);
            Vector3 pos = list[i].localPosition;
            pos.x = x - b.min.x;
            pos.y = direction == Direction.Down ? y - b.max.y : y - b.min.y;
            list[i].localPosition = pos;
            x += b.size.x + padding.x * 2f;
            rowHeight = Mathf.Max(rowHeight, b.size.y + padding.y * 2f);
            if (columns > 0 && (i + 1) % columns == 0)
            {
                x = 0f;
                y += direction == Direction.Down ? -rowHeight : rowHeight;
                rowHeight = 0f;
            }
        }
        if (onReposition != null) onReposition();
    }
}
