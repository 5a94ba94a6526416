using UnityEngine;

/// <summary>
/// The screen's aspect ratio among those the UI is laid out for, and how much taller than 16:9
/// the screen is at the UI's design width.
/// </summary>
public static class UICameraAdjustor
{
    public enum ResolutionRatio
    {
        Ratio_16_9,
        Ratio_16_10,
        Ratio_3_2,
        Ratio_4_3,
    }

    public static ResolutionRatio Resolution = ResolutionRatio.Ratio_16_9;
    public static float DeltaHeight = 0f;

    static readonly float[] ratios = { 16f / 9f, 16f / 10f, 3f / 2f, 4f / 3f };

    /// <summary>
    /// Picks the nearest ratio to the screen's.
    /// </summary>
    public static void CalcResolution()
    {
        float ratio = (float)Screen.width / Screen.height;
        for (int i = 0; i < ratios.Length; ++i)
        {
            if (Mathf.Abs(ratio - ratios[i]) < Mathf.Abs(ratio - ratios[(int)Resolution]))
            {
                Resolution = (ResolutionRatio)i;
            }
        }
        DeltaHeight = Mathf.Max(0f, 1920f / ratio - 1080f);
    }
}
