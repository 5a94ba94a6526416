using UnityEngine;

/// <summary>
/// Adds nothing to OrbitFollowCameraCtrl beyond a public parameterless constructor.
/// </summary>
public class OrbitFollowCameraCtrlEx : OrbitFollowCameraCtrl
{

    // Use this for initialization
    public OrbitFollowCameraCtrlEx()
    {

    }
}
