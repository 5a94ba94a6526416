using System;

/// <summary>
/// Audition tasks: the Japanese builds (jpOpenNoahSDK) offer a video before a fight, after a win or
/// after a loss, whose reward doubles experience or rune drops for a while. The videos come from an
/// ad service that is not part of this program: no zone ever reports a video ready here, so the
/// offer stays hidden (see README).
/// </summary>
public class NoahPassAuditionMgr : PluginSingleton<NoahPassAuditionMgr>
{
    /// <summary>
    /// The doubled experience and doubled rune drops run until these times.
    /// </summary>
    public DateTime expDoubleTime = DateTime.MinValue;
    public DateTime runeDoubleTime = DateTime.MinValue;

    public void Send_GetAuditionTaskInfo()
    {
        Launch.session.Send(make_C1801_AuditionTaskInfo.Make());
    }

    /// <summary>
    /// Asks the ad service whether a video is ready for the zone; none answers here.
    /// </summary>
    public void IsReadyForZone(AuditionTaskType _zone)
    {
    }

    /// <summary>
    /// The offer shows only while a video is ready for the zone, which never happens here.
    /// </summary>
    public bool CanOpenNoahPass(AuditionTaskType _zone)
    {
        return false;
    }
}
