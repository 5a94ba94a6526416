using UnityEngine;

/// <summary>
/// The device's local notifications while the game is in the background: Launch begins them when
/// the game pauses and clears them when it comes back. This headless build has no notification
/// centre, so it only notes the change.
/// </summary>
public class CrystalNotify : PluginSingleton<CrystalNotify>
{
    public void BeginNotification()
    {
        Debug.Log("CrystalNotify: notifications on");
    }

    public void ClearNotification()
    {
        Debug.Log("CrystalNotify: notifications cleared");
    }
}
