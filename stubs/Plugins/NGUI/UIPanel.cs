// Stand-in for NGUI's UIPanel and UIDrawCall: a panel keeps its depth, sorting order, alpha and view size;
// there are no draw calls.
using UnityEngine;

public class UIDrawCall : MonoBehaviour
{
    public enum Clipping { None, TextureMask, SoftClip, ConstrainButDontClip }
}

public class UIPanel : UIRect
{
    float mAlpha = 1f;
    int mDepth;
    int mSortingOrder;
    UIDrawCall.Clipping mClipping = UIDrawCall.Clipping.None;

    public override float alpha { get { return mAlpha; } set { mAlpha = Mathf.Clamp01(value); } }
    public int depth { get { return mDepth; } set { mDepth = value; } }
    public int sortingOrder { get { return mSortingOrder; } set { mSortingOrder = value; } }
    public UIDrawCall.Clipping clipping { get { return mClipping; } set { mClipping = value; } }

    public float width { get { return GetViewSize().x; } }
    public float height { get { return GetViewSize().y; } }

    // The size of the area the panel shows: with no clip region loaded from art, the screen's.
    public Vector2 GetViewSize() { return new Vector2(Screen.width, Screen.height); }

    // Whether a world position falls inside what the panel shows: nothing is clipped here.
    public bool IsVisible(Vector3 worldPos) { return true; }

    // The panel a transform draws in: the nearest one up its parents.
    public static UIPanel Find(Transform trans)
    {
        for (Transform t = trans; t != null; t = t.parent)
        {
            UIPanel p = t.GetComponent<UIPanel>();
            if (p != null) return p;
        }
        return null;
    }
}
