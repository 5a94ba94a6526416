using CrystalNetClient;
using UnityEngine;

/// <summary>
/// The reward for time spent online: the next one (a RefOnlineAward row) and the time left until
/// it can be fetched, as the server last sent them (12, 2).
/// </summary>
public class OnlineRewardMgr : Singleton<OnlineRewardMgr>
{
	private int nextAwardID;

	private int remainTime;

	/// <summary>
	/// When remainTime arrived, in seconds since the start.
	/// </summary>
	private float receiveTime;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 2, OnRefreshOnlineAwardInfo, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 2, OnRefreshOnlineAwardInfo);
		nextAwardID = 0;
		remainTime = 0;
	}

	private void OnRefreshOnlineAwardInfo(NetworkPacket _msg)
	{
		c2g.S_RefreshOnlineAwardInfo.data data = _msg.GetPacketData<c2g.S_RefreshOnlineAwardInfo.data>();
		nextAwardID = data.nextAwardID;
		remainTime = data.remainTime;
		receiveTime = Time.realtimeSinceStartup;
	}

	/// <summary>
	/// The next reward to earn; -1 when none is left.
	/// </summary>
	public int GetNextRwdId()
	{
		return (nextAwardID > 0) ? nextAwardID : -1;
	}

	/// <summary>
	/// Seconds until the next reward can be fetched; 0 or less when it can be now.
	/// </summary>
	public int GetRemainSeconds()
	{
		return remainTime - (int)(Time.realtimeSinceStartup - receiveTime);
	}

	public void SendFetchOnlineRwd()
	{
		Launch.session.Send(make_C0c01_FetchOnlineAward.Make());
	}
}
