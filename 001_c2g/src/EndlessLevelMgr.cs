using System;
using System.Collections.Generic;

/// <summary>
/// The endless tower: the player's progress, its daily resets and its sweep.
/// </summary>
public partial class EndlessLevelMgr : Singleton<EndlessLevelMgr>
{
	/// <summary>
	/// The last floor of the last group whose clear the tower screen showed on this device.
	/// </summary>
	public const string ENDLESSLEVEL_DONE_KEY = "EndlessLevelDone";

	public EndlessLevelInfo progressInfo = new EndlessLevelInfo();

	/// <summary>
	/// The tower's rank lists: of every server, and of this one.
	/// </summary>
	public List<ArenaOpponentInfo> rankInfoList = new List<ArenaOpponentInfo>();

	public List<ArenaOpponentInfo> rankInfoSingleList = new List<ArenaOpponentInfo>();

	/// <summary>
	/// When the running sweep ends, and the floor it began on.
	/// </summary>
	public DateTime sweepEndTime;

	public int curSweepStartLevel;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x40, OnQueryEndlessInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x43, OnResetEndlessLevel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x46, OnQueryEndlessRankingList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x47, OnSweepEndless, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x48, OnResetEndlessLevel, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x40, OnQueryEndlessInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x43, OnResetEndlessLevel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x46, OnQueryEndlessRankingList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x47, OnSweepEndless);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x48, OnResetEndlessLevel);
		progressInfo = new EndlessLevelInfo();
		rankInfoList.Clear();
		rankInfoSingleList.Clear();
	}

	/// <summary>
	/// The tower's resets a day, the VIP's.
	/// </summary>
	public int DailyChallengeTimes
	{
		get { return PlayerInforMgr.Instance.GetVipInfo().EndlessRefreshCount; }
	}

	/// <summary>
	/// The first VIP level that sweeps the tower, and the first that ends a sweep at once.
	/// </summary>
	public int SweepOpenLevel
	{
		get { return FirstVipLevel(vip => vip.CanEndlessCleanSweep); }
	}

	public int ImmediateCleanSweepOpenLevel
	{
		get { return FirstVipLevel(vip => vip.ImmediateEndlessCleanSweep); }
	}

	private static int FirstVipLevel(Predicate<RefVIP> _match)
	{
		foreach (RefVIP vip in SQLDataBase<int, RefVIP>.GetAll())
		{
			if (_match(vip))
			{
				return vip.VIPLevel;
			}
		}
		return 0;
	}

	/// <summary>
	/// The crystals that end a sweep at once: one a minute begun of the time left.
	/// </summary>
	public int CalculateFinishSweep(int _seconds)
	{
		return (_seconds + 59) / 60;
	}

	public void Send_QueryEndlessInfo()
	{
		Launch.session.Send(LoginMgr.MakePacket(5, 0x40, new c2g.C_QueryEndlessInfo.data()));
	}

	public void Send_ResetEndlessLevel()
	{
		Launch.session.Send(LoginMgr.MakePacket(5, 0x43, new c2g.C_ResetEndlessLevel.data()));
	}

	public void Send_SweepEndless()
	{
		Launch.session.Send(LoginMgr.MakePacket(5, 0x47, new c2g.C_SweepEndless.data()));
	}

	public void Send_FinishEndlessSweep()
	{
		Launch.session.Send(LoginMgr.MakePacket(5, 0x48, new c2g.C_FinishSweepEndless.data()));
	}

	private void OnQueryEndlessInfo(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryEndlessInfo.data data = _msg.GetPacketData<c2g.S_QueryEndlessInfo.data>();
		progressInfo.SetData(data.info);
		sweepEndTime = DateTime.Now.AddSeconds(data.info.sweepRemainTime);
		curSweepStartLevel = data.info.beginSweepLevel;
	}

	/// <summary>
	/// A sweep begun: it runs from the current floor for the server's time.
	/// </summary>
	private void OnSweepEndless(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_SweepEndless.data data = _msg.GetPacketData<c2g.S_SweepEndless.data>();
		if (data.success)
		{
			progressInfo.data.sweepStatus = true;
			progressInfo.data.currentSweepLevel = progressInfo.data.currentLevel;
			curSweepStartLevel = progressInfo.data.currentLevel;
			sweepEndTime = DateTime.Now.AddSeconds(data.useTime);
		}
	}

	/// <summary>
	/// A reset or a sweep ended at once: the tower as the server now holds it.
	/// </summary>
	private void OnResetEndlessLevel(CrystalNetClient.NetworkPacket _msg)
	{
		Send_QueryEndlessInfo();
	}

	/// <summary>
	/// The tower's week ranking: places in the reply's order, first place first, the floor reached as the score.
	/// </summary>
	private void OnQueryEndlessRankingList(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_QueryEndlessRankingList.data data = _msg.GetPacketData<c2g.S_QueryEndlessRankingList.data>();
		rankInfoSingleList.Clear();
		for (int i = 0; i < data.current.Count; i++)
		{
			core.EndlessRankInfo.data rank = data.current[i];
			ArenaOpponentInfo info = new ArenaOpponentInfo();
			info.cid = (int)rank.cid;
			info.icon = rank.icon;
			info.name = rank.name;
			info.teamLevel = rank.teamLevel;
			info.vipLevel = rank.vipLv;
			info.guildName = rank.guildName;
			info.score = rank.level;
			info.ranking = i + 1;
			info.isSelf = info.cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
			rankInfoSingleList.Add(info);
		}
	}
}
