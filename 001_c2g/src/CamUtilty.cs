using UnityEngine;

/// <summary>
/// Fits the scene's main camera to the screen, as UICameraAdjustor worked out its resolution.
/// </summary>
public static class CamUtilty
{
    public static void AdjustScreen()
    {
        if (Camera.main != null)
        {
            Camera.main.AdjustScreen(UICameraAdjustor.DeltaHeight);
        }
    }
}
