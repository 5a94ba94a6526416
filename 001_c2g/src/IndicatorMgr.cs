using UnityEngine;

/// <summary>
/// The mark shown on the ground where the player tapped to move.
/// </summary>
public class IndicatorMgr : PluginSingleton<IndicatorMgr>
{
    private GameObject indicator;

    public void Play(Vector3 _pos)
    {
        if (indicator == null)
        {
            indicator = new GameObject("MoveIndicator");
        }
        indicator.transform.position = _pos;
        indicator.SetActive(true);
    }
}
