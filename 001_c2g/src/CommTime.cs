using System;

/// <summary>
/// The local clock as text, for the start-up log lines.
/// </summary>
public class CommTime
{
    public static string GetNowTimeString()
    {
        return DateTime.Now.ToString("HH:mm:ss.fff");
    }
}
