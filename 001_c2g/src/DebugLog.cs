using UnityEngine;

/// <summary>
/// The game's own log lines.
/// </summary>
public class DebugLog
{
    public static void AddLog(string _log)
    {
        Debug.Log(CommTime.GetNowTimeString() + " " + _log);
    }
}
