using UnityEngine;

/// <summary>
/// Small helpers over engine types; SetX and SetY are called both as Unity.SetY(v) and as v.SetY().
/// </summary>
public static class Unity
{
    /// <summary>
    /// The vector with its x replaced.
    /// </summary>
    public static Vector3 SetX(this Vector3 _v, float _x)
    {
        _v.x = _x;
        return _v;
    }

    /// <summary>
    /// The vector with its y replaced; with no y given it is put on the ground plane (y = 0).
    /// </summary>
    public static Vector3 SetY(this Vector3 _v, float _y = 0f)
    {
        _v.y = _y;
        return _v;
    }

    /// <summary>
    /// Sets the play speed of every clip of the animation.
    /// </summary>
    public static void ChangeAnimationSpeed(Animation _animation, float _speed)
    {
        foreach (AnimationState state in _animation)
        {
            state.speed = _speed;
        }
    }
}
