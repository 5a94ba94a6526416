using UnityEngine;

/// <summary>
/// A blood or energy bar; it follows its unit's value while started.
/// </summary>
public class BloodCtrl : MonoBehaviour
{
    public bool started = true;

    public void SetStart(bool _start)
    {
        started = _start;
    }
}
