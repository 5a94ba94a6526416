using UnityEngine;

/// <summary>
/// Fits cameras to the screen: a screen taller than 16:9 (UICameraAdjustor.DeltaHeight more UI
/// units over the 1080 of the design) shows as much more of the scene upwards and downwards, so
/// the scene keeps its width.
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

    public static void AdjustScreen(this Camera _camera, float _deltaHeight)
    {
        float scale = (1080f + _deltaHeight) / 1080f;
        if (_camera.orthographic)
        {
            _camera.orthographicSize *= scale;
        }
        else
        {
            _camera.fieldOfView = 2f * Mathf.Atan(Mathf.Tan(_camera.fieldOfView * 0.5f * Mathf.Deg2Rad) * scale) * Mathf.Rad2Deg;
        }
    }
}
