// Stand-in for NGUI's UIScrollView, UIDragScrollView, UICenterOnChild and SpringPanel. There is no
// clipping or dragging headless: a scroll view keeps where it started, ResetPosition goes back there,
// MoveRelative moves it, and CenterOn springs the panel so the child sits at its centre.
using UnityEngine;

public class UIScrollView : MonoBehaviour
{
    public enum Movement { Horizontal, Vertical, Unrestricted, Custom }

    public Movement movement = Movement.Horizontal;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public UIProgressBar verticalScrollBar;

    Vector3 mStartPos;
    bool mStartKept;

    public virtual bool canMoveHorizontally { get { return movement != Movement.Vertical; } }
    public virtual bool canMoveVertically { get { return movement != Movement.Horizontal; } }

    protected virtual void Awake() { KeepStart(); }

    void KeepStart()
    {
        if (mStartKept) return;
        mStartKept = true;
        mStartPos = transform.localPosition;
    }

    public virtual void ResetPosition()
    {
        KeepStart();
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null) sp.enabled = false;
        transform.localPosition = mStartPos;
    }

    // The bars follow the content over its bounds and the content follows the bars; nothing measures
    // bounds here, so neither moves.
    public virtual void UpdateScrollbars(bool recalculateBounds) { }
    public virtual void UpdatePosition() { }

    public virtual void MoveRelative(Vector3 relative)
    {
        KeepStart();
        transform.localPosition += relative;
    }

    public void Press(bool isPressed) { }
}

public class UIDragScrollView : MonoBehaviour
{
    public UIScrollView scrollView;
}

public class UICenterOnChild : MonoBehaviour
{
    public float springStrength = 8f;

    GameObject mCenteredObject;

    public GameObject centeredObject { get { return mCenteredObject; } }

    public void CenterOn(Transform target)
    {
        UIPanel panel = NGUITools.FindInParents<UIPanel>(gameObject);
        if (panel == null || target == null) return;
        mCenteredObject = target.gameObject;
        Transform pt = panel.cachedTransform;
        Vector3 offset = pt.InverseTransformPoint(target.position);
        offset.z = 0f;
        SpringPanel.Begin(panel.cachedGameObject, pt.localPosition - offset, springStrength);
    }
}

public class SpringPanel : MonoBehaviour
{
    public delegate void OnFinished();

    public Vector3 target = Vector3.zero;
    public float strength = 10f;
    public OnFinished onFinished;

    protected virtual void Update()
    {
        Transform t = transform;
        Vector3 pos = NGUIMath.SpringLerp(t.localPosition, target, strength, RealTime.deltaTime);
        if ((pos - target).sqrMagnitude < 0.01f)
        {
            pos = target;
            enabled = false;
        }
        t.localPosition = pos;
        if (!enabled && onFinished != null) onFinished();
    }

    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = NGUITools.AddMissingComponent<SpringPanel>(go);
        sp.target = pos;
        sp.strength = strength;
        sp.onFinished = null;
        sp.enabled = true;
        return sp;
    }
}
