// Stand-in for NGUI's NGUITools and NGUIMath: the helpers the game calls for children, components,
// activity, layers, depth, widget bounds, pivots and spring easing.
using System.Collections.Generic;
using UnityEngine;

public static class NGUITools
{
    static float mGlobalVolume = 1f;

    /// <summary>
    /// Kept only in memory for this run; NGUI's own soundVolume loads the value from PlayerPrefs on
    /// first read and saves it there when it changes.
    /// </summary>
    public static float soundVolume { get { return mGlobalVolume; } set { mGlobalVolume = value; } }

    // The system clipboard of a device; headless it is a string kept in memory.
    public static string clipboard { get; set; }

    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        Attach(go, parent);
        return go;
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null) Attach(go, parent);
        return go;
    }

    static void Attach(GameObject go, GameObject parent)
    {
        if (parent == null) return;
        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    public static T AddMissingComponent<T>(this GameObject go) where T : Component
    {
        T comp = go.GetComponent<T>();
        if (comp == null) comp = go.AddComponent<T>();
        return comp;
    }

    public static T AddMissingComponent<T>(this Component comp) where T : Component
    {
        return AddMissingComponent<T>(comp.gameObject);
    }

    public static T FindInParents<T>(GameObject go) where T : Component
    {
        return go == null ? null : FindInParents<T>(go.transform);
    }

    public static T FindInParents<T>(Transform trans) where T : Component
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null) return comp;
        }
        return null;
    }

    public static bool GetActive(GameObject go) { return go != null && go.activeInHierarchy; }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null) go.SetActive(state);
    }

    public static void SetLayer(GameObject go, int layer)
    {
        go.layer = layer;
        Transform t = go.transform;
        for (int i = 0; i < t.childCount; ++i) SetLayer(t.GetChild(i).gameObject, layer);
    }

    public static void Destroy(Object obj)
    {
        if (obj == null) return;
        if (obj is GameObject go) go.transform.parent = null;
        Object.Destroy(obj);
    }

    // Moves every panel under go by adjustment, or if it holds none, every widget. Returns 1 for panels, 2 for widgets.
    public static int AdjustDepth(GameObject go, int adjustment)
    {
        if (go == null) return 0;
        UIPanel[] panels = go.GetComponentsInChildren<UIPanel>(true);
        if (panels.Length > 0)
        {
            foreach (UIPanel p in panels) p.depth = p.depth + adjustment;
            return 1;
        }
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>(true)) w.depth = w.depth + adjustment;
        return 2;
    }

    // One more than the deepest widget under go.
    public static int CalculateNextDepth(GameObject go)
    {
        int depth = -1;
        foreach (UIWidget w in go.GetComponentsInChildren<UIWidget>()) depth = Mathf.Max(depth, w.depth);
        return depth + 1;
    }

    // The children a grid or table lays out, in the order asked for; the transforms keep their own order.
    internal static List<Transform> GetChildList(Transform parent, bool hideInactive, UIGrid.Sorting sorting, System.Comparison<Transform> custom)
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < parent.childCount; ++i)
        {
            Transform t = parent.GetChild(i);
            if (!hideInactive || t.gameObject.activeSelf) list.Add(t);
        }
        if (sorting == UIGrid.Sorting.Alphabetic) list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        else if (sorting == UIGrid.Sorting.Horizontal) list.Sort((a, b) => a.localPosition.x.CompareTo(b.localPosition.x));
        else if (sorting == UIGrid.Sorting.Vertical) list.Sort((a, b) => b.localPosition.y.CompareTo(a.localPosition.y));
        else if (sorting == UIGrid.Sorting.Custom && custom != null) list.Sort(custom);
        return list;
    }
}

public static class NGUIMath
{
    // The corners of a widget in its own space, from its size and pivot.
    static void Corners(UIWidget w, out Vector3 min, out Vector3 max)
    {
        Vector2 po = w.pivotOffset;
        min = new Vector3(-po.x * w.width, -po.y * w.height, 0f);
        max = new Vector3(min.x + w.width, min.y + w.height, 0f);
    }

    // The bounds of the active widgets under trans, in trans's own space.
    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return WidgetBounds(trans, trans);
    }

    // The bounds of the active widgets under trans, in world space.
    public static Bounds CalculateAbsoluteWidgetBounds(Transform trans)
    {
        return WidgetBounds(trans, null);
    }

    static Bounds WidgetBounds(Transform trans, Transform relativeTo)
    {
        if (trans == null) return new Bounds(Vector3.zero, Vector3.zero);
        bool any = false;
        Bounds b = new Bounds(Vector3.zero, Vector3.zero);
        foreach (UIWidget w in trans.GetComponentsInChildren<UIWidget>())
        {
            if (!w.enabled) continue;
            Vector3 min, max;
            Corners(w, out min, out max);
            Vector3[] corners = { min, new Vector3(min.x, max.y, 0f), max, new Vector3(max.x, min.y, 0f) };
            foreach (Vector3 c in corners)
            {
                Vector3 p = w.cachedTransform.TransformPoint(c);
                if (relativeTo != null) p = relativeTo.InverseTransformPoint(p);
                if (!any) { b = new Bounds(p, Vector3.zero); any = true; }
                else b.Encapsulate(p);
            }
        }
        return b;
    }

    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom) v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight) v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right) v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight) v.y = 1f;
        return v;
    }

    public static UIWidget.Pivot GetPivot(Vector2 offset)
    {
        int col = offset.x < 1f / 3f ? 0 : offset.x > 2f / 3f ? 2 : 1;
        int row = offset.y > 2f / 3f ? 0 : offset.y < 1f / 3f ? 2 : 1;
        return (UIWidget.Pivot)(row * 3 + col);
    }

    // How far a spring moves towards its target over deltaTime at this strength (0 to 1).
    static float SpringFactor(float strength, float deltaTime)
    {
        // A closed form, 1 - e^(-strength × dt) with dt capped at one second, where NGUI lerps
        // toward 1 once per millisecond by 0.001 × strength; the two nearly agree for small
        // strengths: strength 8 over 0.1 s gives 1 - e^-0.8 ≈ 0.55 here.
        return 1f - Mathf.Exp(-strength * Mathf.Min(deltaTime, 1f));
    }

    public static float SpringLerp(float from, float to, float strength, float deltaTime)
    {
        return Mathf.Lerp(from, to, SpringFactor(strength, deltaTime));
    }

    public static Vector3 SpringLerp(Vector3 from, Vector3 to, float strength, float deltaTime)
    {
        return Vector3.Lerp(from, to, SpringFactor(strength, deltaTime));
    }
}
