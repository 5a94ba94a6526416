using UnityEngine;

/// <summary>
/// Turns an object through Euler angles from one to the other, the long way round when they are
/// more than 360 degrees apart (unlike TweenRotation).
/// </summary>
public class TweenEuler : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void OnUpdate(float factor, bool isFinished)
    {
        transform.localEulerAngles = Vector3.Lerp(from, to, factor);
    }

    public static TweenEuler Begin(GameObject go, float duration, Vector3 euler)
    {
        TweenEuler comp = UITweener.Begin<TweenEuler>(go, duration);
        comp.from = go.transform.localEulerAngles;
        comp.to = euler;
        return comp;
    }
}
