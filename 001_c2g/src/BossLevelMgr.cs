using System.Collections.Generic;

/// <summary>
/// Boss levels that have appeared for the player and the prizes of beaten bosses not yet collected,
/// by sId.
/// </summary>
public class BossLevelMgr : Singleton<BossLevelMgr>
{
	public List<int> bossList = new List<int>();

	public List<int> prizeList = new List<int>();

	public Dictionary<int, BossLevelInfo> bossInfos = new Dictionary<int, BossLevelInfo>();

	public int BossCount
	{
		get { return bossList.Count; }
	}

	public int PrizeCount
	{
		get { return prizeList.Count; }
	}

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x21, OnBossLevelList, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x21, OnBossLevelList);
		bossList.Clear();
		prizeList.Clear();
		bossInfos.Clear();
	}

	/// <summary>
	/// Asks for the bosses that appeared (5/0x21, a guessed number; the server sends them on entering
	/// the game too).
	/// </summary>
	public void Send_BossLevelList()
	{
		Launch.session.Send(LoginMgr.MakePacket(5, 0x21, new c2g.C_BossLevelList.data()));
	}

	private void OnBossLevelList(CrystalNetClient.NetworkPacket _msg)
	{
		bossList.Clear();
		bossInfos.Clear();
		foreach (core.BossLevelInfo.data data in _msg.GetPacketData<c2g.S_BossLevelList.data>().infos)
		{
			BossLevelInfo info = new BossLevelInfo();
			info.sId = data.sId;
			info.refData = RefBossLevel.GetRefBossLevel(data.refId);
			info.bossGrade = data.bossGrade;
			info.hp = data.hp;
			info.expiredTime = TimeUtil.FromUTCByTimeZone(data.expiredTime * 1000L);
			bossList.Add(data.sId);
			bossInfos[data.sId] = info;
		}
		WinMsg.SendMsg(WinMsgType.UpdateBossLevel);
	}

	/// <summary>
	/// Null for a boss that is not there.
	/// </summary>
	public BossLevelInfo GetBossInfo(int _sid)
	{
		BossLevelInfo info;
		bossInfos.TryGetValue(_sid, out info);
		return info;
	}

	/// <summary>
	/// The heroes of the week and day whose damage the boss levels multiply.
	/// </summary>
	public core.TrialHeroInfo.data GetDoubleCardInfo()
	{
		return Singleton<ChallengeMgr>.Instance.trialHeroInfo;
	}
}
