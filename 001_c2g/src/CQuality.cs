using System;

/// <summary>
/// Applies a quality settings file under Resources (CQuality_H for strong devices, CQuality_N
/// for the others): its QualityLevel line sets QualitySetting's level.
/// </summary>
public class CQuality
{
    public static void ApplyConfig(string _name)
    {
        string level;
        if (Config.ReadValues(_name).TryGetValue("QualityLevel", out level))
        {
            Singleton<QualitySetting>.Instance.SetQualityLevel((QualitySetting.QualityLevel)Enum.Parse(typeof(QualitySetting.QualityLevel), level));
        }
    }
}
