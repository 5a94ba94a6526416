using UnityEngine;

/// <summary>
/// The graphics quality the player chose (kept in LocalSave), or else the one the device can
/// carry; the levels are Unity's quality levels of the same names.
/// </summary>
public class QualitySetting : Singleton<QualitySetting>
{
    public enum QualityLevel
    {
        Fast = 1,
        Simple = 2,
        Good = 3,
    }

    private const string LocalKey_Quality = "QualityLevel";

    /// <summary>
    /// A device with at least 2 GB of memory and four processors.
    /// </summary>
    public bool IsHighHardware()
    {
        return SystemInfo.systemMemorySize >= 2048 && SystemInfo.processorCount >= 4;
    }

    public QualityLevel GetQualityLevel()
    {
        if (LocalSave.HasKey(LocalKey_Quality))
        {
            return (QualityLevel)LocalSave.GetInt(LocalKey_Quality);
        }
        return IsHighHardware() ? QualityLevel.Simple : QualityLevel.Fast;
    }

    public void SetQualityLevel(QualityLevel _level)
    {
        LocalSave.SetInt(LocalKey_Quality, (int)_level);
        QualitySettings.SetQualityLevel((int)_level);
    }
}
