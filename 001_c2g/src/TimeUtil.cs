using System;

/// <summary>
/// Conversions between the server's times (counted from 1970-01-01 UTC) and local times, and the
/// texts that show a span of time.
/// </summary>
public class TimeUtil
{
    public const long ONE_HOUR_MILLISECOND = 3600000L;

    private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// The local time of a server time given in milliseconds.
    /// </summary>
    public static DateTime FromUTC(long _milliseconds)
    {
        return Epoch.AddMilliseconds(_milliseconds).ToLocalTime();
    }

    /// <summary>
    /// The time, in this device's time zone, of a server time given in milliseconds.
    /// </summary>
    public static DateTime FromUTCByTimeZone(long _milliseconds)
    {
        return FromUTC(_milliseconds);
    }

    /// <summary>
    /// The seconds from 1970-01-01 UTC to a local time.
    /// </summary>
    public static int ToUTC(DateTime _time)
    {
        return (int)(_time.ToUniversalTime() - Epoch).TotalSeconds;
    }

    /// <summary>
    /// A span of seconds with its days, e.g. "2d 03:04:05"; below a day as SecondsToTime_Twe.
    /// </summary>
    public static string SecondsToTime_One(double _seconds)
    {
        TimeSpan span = TimeSpan.FromSeconds(Math.Max(0, (long)_seconds));
        if (span.Days == 0)
        {
            return SecondsToTime_Twe(_seconds);
        }
        return string.Format("{0}d {1:D2}:{2:D2}:{3:D2}", span.Days, span.Hours, span.Minutes, span.Seconds);
    }

    /// <summary>
    /// A span of seconds as hours, minutes and seconds, e.g. "27:04:05".
    /// </summary>
    public static string SecondsToTime_Twe(double _seconds)
    {
        long seconds = Math.Max(0, (long)_seconds);
        return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60);
    }

    /// <summary>
    /// A span of seconds as hours and minutes, e.g. a time of day "20:30".
    /// </summary>
    public static string SecondsToTime_HourMin(double _seconds)
    {
        long seconds = Math.Max(0, (long)_seconds);
        return string.Format("{0:D2}:{1:D2}", seconds / 3600, seconds / 60 % 60);
    }

    /// <summary>
    /// The time left until an activity ends (its end in server seconds), as SecondsToTime_One.
    /// </summary>
    public static string GetActivityTime(long _endSeconds)
    {
        return GetActivityTime(FromUTC(_endSeconds * 1000L));
    }

    public static string GetActivityTime(DateTime _end)
    {
        return SecondsToTime_One((_end - PluginSingleton<VersionMgr>.Instance.Now).TotalSeconds);
    }

    /// <summary>
    /// An activity's period (begin and end in server seconds), e.g. "2024/05/01 10:00~2024/05/08
    /// 10:00", or with the day first in the European order.
    /// </summary>
    public static string GetActivityTime(long _beginSeconds, long _endSeconds, bool _europeanDateFormat)
    {
        string format = _europeanDateFormat ? "dd/MM/yyyy HH:mm" : "yyyy/MM/dd HH:mm";
        return FromUTC(_beginSeconds * 1000L).ToString(format) + "~" + FromUTC(_endSeconds * 1000L).ToString(format);
    }

    /// <summary>
    /// How long ago a time (in server seconds) was, in its largest unit: "3d", "5h", "10m", or
    /// "0m" within the minute.
    /// </summary>
    public static string TimeStampToMaxDesc(long _seconds, DateTime _now)
    {
        TimeSpan span = _now - FromUTC(_seconds * 1000L);
        if (span.TotalDays >= 1)
        {
            return (int)span.TotalDays + "d";
        }
        if (span.TotalHours >= 1)
        {
            return (int)span.TotalHours + "h";
        }
        return Math.Max(0, (int)span.TotalMinutes) + "m";
    }
}
