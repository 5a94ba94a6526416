using UnityEngine;

/// <summary>
/// A copy of an item's icon that flies from one place to another (materials into what they make)
/// and hides when it lands.
/// </summary>
public class FlyItemGroup : BagItemGroup
{
    public const float FlyTime = 0.3f;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        _parent.SetActive(false);
    }

    /// <summary>
    /// From and to are world positions.
    /// </summary>
    public void MoveTo(Vector3 _from, Vector3 _to)
    {
        parent.SetActive(true);
        parent.transform.position = _from;
        Vector3 to = parent.transform.parent == null ? _to : parent.transform.parent.InverseTransformPoint(_to);
        TweenPosition tween = TweenPosition.Begin(parent, FlyTime, to);
        EventDelegate.Set(tween.onFinished, () => parent.SetActive(false));
    }
}
