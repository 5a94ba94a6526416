using System;
using System.Collections.Generic;
using CrystalNetClient;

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

    private readonly List<core.Audition.data> tasks = new List<core.Audition.data>();
    private readonly HashSet<AuditionTaskType> readyZones = new HashSet<AuditionTaskType>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(24, 1, OnAuditionTaskInfo, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(24, 1, OnAuditionTaskInfo);
        tasks.Clear();
        readyZones.Clear();
    }

    public void Send_GetAuditionTaskInfo()
    {
        Launch.session.Send(make_C1801_AuditionTaskInfo.Make());
    }

    private void OnAuditionTaskInfo(NetworkPacket _msg)
    {
        tasks.Clear();
        tasks.AddRange(_msg.GetPacketData<c2g.S_AuditionTaskInfo.data>().infos);
    }

    /// <summary>
    /// Asks the ad service whether a video is ready for the zone; none answers here, so the zone
    /// stays not ready.
    /// </summary>
    public void IsReadyForZone(AuditionTaskType _zone)
    {
        readyZones.Remove(_zone);
    }

    /// <summary>
    /// The offer shows on Japanese builds while the server lists audition tasks and a video is ready
    /// for the zone.
    /// </summary>
    public bool CanOpenNoahPass(AuditionTaskType _zone)
    {
        return PluginSingleton<VersionMgr>.Instance.jpOpenNoahSDK && tasks.Count > 0 && readyZones.Contains(_zone);
    }
}
