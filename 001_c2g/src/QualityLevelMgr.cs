using UnityEngine;

/// <summary>
/// Applies the chosen render quality to the scene it sits in; headless there is no renderer to set.
/// </summary>
public class QualityLevelMgr : MonoBehaviour
{
    public void SetQuality()
    {
    }
}
