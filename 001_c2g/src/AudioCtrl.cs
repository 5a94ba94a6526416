using UnityEngine;

/// <summary>
/// The sound of an effect, played at the effect's speed.
/// </summary>
public class AudioCtrl : MonoBehaviour
{
    public float Speed = 1f;
}
