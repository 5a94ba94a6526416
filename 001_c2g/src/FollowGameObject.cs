using UnityEngine;

/// <summary>
/// Keeps an object following another one; the subclass says how, once a frame.
/// </summary>
public abstract class FollowGameObject : MonoBehaviour
{
    public GameObject followObj;

    protected virtual void LateUpdate()
    {
        UpdateFollow();
    }

    protected abstract void UpdateFollow();
}
