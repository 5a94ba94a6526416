using UnityEngine;

/// <summary>
/// Facts about the device's screen.
/// </summary>
public static class DeviceInfo
{
    /// <summary>
    /// A screen wider than 16:9.
    /// </summary>
    public static bool Ratio_ExternScreen()
    {
        return Screen.height > 0 && (float)Screen.width / Screen.height > 16f / 9f + 0.01f;
    }
}
