using System.Collections.Generic;

/// <summary>
/// The levels the player has fought, by level ID.
/// </summary>
public class LevelMgr : Singleton<LevelMgr>
{
	public Dictionary<int, LevelProgressInfo> levelProgress = new Dictionary<int, LevelProgressInfo>();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 3, OnLevelProgressList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x12, OnCleanSweeping, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x15, OnBuySweepTimes, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x16, OnResetLevelChallengeCount, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 3, OnLevelProgressList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x12, OnCleanSweeping);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x15, OnBuySweepTimes);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x16, OnResetLevelChallengeCount);
		levelProgress.Clear();
		SweepAmount = 0;
		boughtSweeps = 0;
	}

	/// <summary>
	/// Sweeps made today, the free sweeps a day (the VIP's, bought ones added), and sweeping without
	/// limit (a VIP level whose free sweeps are -1).
	/// </summary>
	public int SweepAmount;

	public int FreeSweepAmount
	{
		get { return PlayerInforMgr.Instance.GetVipInfo().DailyFreeLevelSweep + boughtSweeps; }
	}

	public bool UnlimitedSweep
	{
		get { return PlayerInforMgr.Instance.GetVipInfo().DailyFreeLevelSweep < 0; }
	}

	private int boughtSweeps;

	// The sweeps asked for by the purchase that waits for its reply.
	private int buyingSweeps;

	/// <summary>
	/// The map a level is on: the boss levels make the elite map.
	/// </summary>
	public AdventureType GetLevelType(RefLevel _level)
	{
		return _level != null && _level.LevelType == LevelType.BOSS ? AdventureType.Elite : AdventureType.Normal;
	}

	/// <summary>
	/// The next level of the same kind, or 0 after the last.
	/// </summary>
	public int GetNextLevelId(int _levelId, LevelType _type)
	{
		int next = 0;
		foreach (RefLevel level in SQLDataBase<int, RefLevel>.GetAll())
		{
			if (level.LevelType == _type && level.LevelID > _levelId && (next == 0 || level.LevelID < next))
			{
				next = level.LevelID;
			}
		}
		return next;
	}

	/// <summary>
	/// Sweeps a level the given number of times (once by default); the reply is 5/18, S_CleanSweeping.
	/// </summary>
	public void Send_CleanSweeping(int _levelId, int _times = 1)
	{
		c2g.C_CleanSweeping.data form = new c2g.C_CleanSweeping.data();
		form.levelID = _levelId;
		form.times = _times;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x12, form));
	}

	public void Send_BuySweepTimes(int _times)
	{
		c2g.C_BuySweepTimes.data form = new c2g.C_BuySweepTimes.data();
		form.times = _times;
		buyingSweeps = _times;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x15, form));
	}

	/// <summary>
	/// Buys back today's fights of an elite level; the reply is 5/22.
	/// </summary>
	public void ResetLevelChallengeCount(int _levelId)
	{
		c2g.C_ResetLevelChallengeCount.data form = new c2g.C_ResetLevelChallengeCount.data();
		form.levelID = _levelId;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x16, form));
	}

	/// <summary>
	/// Null for a level never fought.
	/// </summary>
	public LevelProgressInfo GetLevelProgress(int _levelId)
	{
		LevelProgressInfo value;
		levelProgress.TryGetValue(_levelId, out value);
		return value;
	}

	/// <summary>
	/// The levels fought, as the server sends them on entering the game (5/3, a guessed number).
	/// </summary>
	private void OnLevelProgressList(CrystalNetClient.NetworkPacket _msg)
	{
		levelProgress.Clear();
		foreach (core.LevelInfo.data info in _msg.GetPacketData<c2g.S_LevelProgressList.data>().infos)
		{
			LevelProgressInfo progress = new LevelProgressInfo();
			progress.levelId = info.refId;
			progress.evaluate = info.evaluate;
			progress.attempts = info.attempts;
			progress.resetCount = info.resetCount;
			levelProgress[info.refId] = progress;
		}
	}

	/// <summary>
	/// A sweep made: each sweep counts against the day's sweeps, the level's fights today, the
	/// energy and the experience won are the server's.
	/// </summary>
	private void OnCleanSweeping(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_CleanSweeping.data data = _msg.GetPacketData<c2g.S_CleanSweeping.data>();
		LevelProgressInfo progress = GetLevelProgress(data.levelID);
		if (!data.sucess || progress == null)
		{
			return;
		}
		SweepAmount += data.sweepPrizeList.Count;
		progress.attempts = data.attempts;
		PlayerInforMgr.Instance.playerInfo.activity = data.activity;
		PlayerInforMgr.Instance.playerInfo.exp += data.addExp;
	}

	private void OnBuySweepTimes(CrystalNetClient.NetworkPacket _msg)
	{
		if (_msg.GetPacketData<c2g.S_BuySweepTimes.data>().res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			boughtSweeps += buyingSweeps;
		}
		buyingSweeps = 0;
	}

	/// <summary>
	/// An elite level's fights bought back: none made today, one more reset bought.
	/// </summary>
	private void OnResetLevelChallengeCount(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_ResetLevelChallengeCount.data data = _msg.GetPacketData<c2g.S_ResetLevelChallengeCount.data>();
		LevelProgressInfo progress = GetLevelProgress(data.levelID);
		if (data.success && progress != null)
		{
			progress.attempts = 0;
			progress.resetCount++;
		}
	}
}
