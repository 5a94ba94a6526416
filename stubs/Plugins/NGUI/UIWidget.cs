// Stand-in for NGUI's UIRect and UIWidget: the base of every drawn element. Nothing is drawn here;
// the widget keeps its colour, alpha, depth and size so the game's code reads back what it set.
using UnityEngine;

public abstract class UIRect : MonoBehaviour
{
    Transform mTrans;
    GameObject mGo;

    public Transform cachedTransform { get { if (mTrans == null) mTrans = transform; return mTrans; } }
    public GameObject cachedGameObject { get { if (mGo == null) mGo = gameObject; return mGo; } }

    public abstract float alpha { get; set; }

    // The rect this one sits in: the nearest up the parents. A blank placeholder parent answers with a blank widget.
    public UIRect parent
    {
        get
        {
            Transform p = cachedTransform.parent;
            if (p == null) return null;
            return p.GetComponent<UIRect>() ?? p.GetComponent<UIWidget>() ?? NGUITools.FindInParents<UIRect>(p.parent);
        }
    }

    // NGUI updates anchors here; with no layout pass there is nothing to update.
    public virtual void Update() { }

    // Anchoring places a rect against another; with no layout pass there is nothing to keep.
    public void SetAnchor(GameObject go, int left, int bottom, int right, int top) { }
}

public class UIWidget : UIRect
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    protected Color mColor = Color.white;
    protected Pivot mPivot = Pivot.Center;
    protected int mWidth = 100;
    protected int mHeight = 100;
    protected int mDepth;

    public Color color { get { return mColor; } set { mColor = value; } }
    public override float alpha { get { return mColor.a; } set { mColor.a = value; } }

    public virtual int depth { get { return mDepth; } set { mDepth = value; } }
    public virtual int width { get { return mWidth; } set { mWidth = value; } }
    public virtual int height { get { return mHeight; } set { mHeight = value; } }

    public virtual Pivot pivot { get { return mPivot; } set { mPivot = value; } }
    public Vector2 pivotOffset { get { return NGUIMath.GetPivotOffset(pivot); } }

    public virtual Texture mainTexture { get { return null; } set { } }
    public virtual Material material { get { return null; } set { } }

    public virtual void MakePixelPerfect() { }
}
