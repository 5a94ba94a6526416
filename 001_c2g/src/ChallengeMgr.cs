using System.Collections.Generic;

/// <summary>
/// The challenge menu: the trial heroes of the day and week, and which challenge modes are new.
/// </summary>
public class ChallengeMgr : Singleton<ChallengeMgr>
{
	/// <summary>
	/// The modes behind the challenge button; each window calls FinishUnlock on its first visit.
	/// </summary>
	private static readonly UnlockType[] challengeTypes = new UnlockType[8]
	{
		UnlockType.Trial,
		UnlockType.TD,
		UnlockType.Endless,
		UnlockType.WorldBoss,
		UnlockType.Element,
		UnlockType.SkyArena,
		UnlockType.Maze,
		UnlockType.HonorArena
	};

	public core.TrialHeroInfo.data trialHeroInfo = new core.TrialHeroInfo.data();

	/// <summary>
	/// Each trial mode the server has sent.
	/// </summary>
	public Dictionary<TrialLevelType, TrialInfo> trialInfos = new Dictionary<TrialLevelType, TrialInfo>();

	/// <summary>
	/// Null for a mode the server has not sent.
	/// </summary>
	public TrialInfo GetTrialLevelType(TrialLevelType _type)
	{
		TrialInfo info;
		trialInfos.TryGetValue(_type, out info);
		return info;
	}

	/// <summary>
	/// The skill a hero of the week brings (0 for another hero): the one of the world boss row
	/// that lists him.
	/// </summary>
	public int GetWeeklySkillId(int _heroId)
	{
		RefWorldBoss row = SQLDataBase<int, RefWorldBoss>.GetAll().Find(x => x.WeeklyHeroList.Contains(_heroId));
		return row == null ? 0 : row.WeeklyHeroSkill;
	}

	public int GetDailySkillId(int _heroId)
	{
		RefWorldBoss row = SQLDataBase<int, RefWorldBoss>.GetAll().Find(x => x.DailyHeroList.Contains(_heroId));
		return row == null ? 0 : row.DailyHeroSkill;
	}

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x52, OnRefreshTrialChallengeCount, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x53, OnPickUpTrialScorePrize, true);
	}

	/// <summary>
	/// Asks for each trial mode at its first difficulty (5/0x52, a guessed number).
	/// </summary>
	public void Query_TrialInfo()
	{
		for (TrialLevelType type = TrialLevelType.HideAndSeek; type < TrialLevelType.Max; type++)
		{
			c2g.C_RefreshTrialChallengeCount.data form = new c2g.C_RefreshTrialChallengeCount.data();
			form.trialTypeId = (int)type;
			form.difficulty = 1;
			Launch.session.Send(LoginMgr.MakePacket(5, 0x52, form));
		}
	}

	/// <summary>
	/// Fetches a trial mode's score prizes (RefTrialScoreRankPrize IDs), one request (5/0x53) each.
	/// </summary>
	public void PickUpTrialScorePrize(TrialLevelType _type, List<int> _prizeIds)
	{
		foreach (int id in _prizeIds)
		{
			c2g.C_PickUpTrialScorePrize.data form = new c2g.C_PickUpTrialScorePrize.data();
			form.trialTypeId = (int)_type;
			form.trialScoreId = id;
			Launch.session.Send(LoginMgr.MakePacket(5, 0x53, form));
		}
	}

	private void OnRefreshTrialChallengeCount(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_RefreshTrialChallengeCount.data data = _msg.GetPacketData<c2g.S_RefreshTrialChallengeCount.data>();
		TrialLevelType type = (TrialLevelType)data.trialTypeId;
		TrialInfo info = GetTrialLevelType(type) ?? (trialInfos[type] = new TrialInfo());
		RefTrialLevel row = RefTrialLevel.GetTrialLevel(type, data.difficulty);
		info.refInfo = RefReward.GetReward(row.RewardID);
		info.refLevel = RefLevel.GetRefLevel(row.LevelID);
		info.open = data.success;
		info.challengeCount = data.challengeCount;
		info.totalScore = data.totalScore;
		info.prizeStatusList = new List<int>(data.prizeStatusList);
	}

	/// <summary>
	/// A score prize fetched: its status (at its row's place in RefTrialScoreRankPrize) is Fetched.
	/// </summary>
	private void OnPickUpTrialScorePrize(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_PickUpTrialScorePrize.data data = _msg.GetPacketData<c2g.S_PickUpTrialScorePrize.data>();
		TrialInfo info = GetTrialLevelType((TrialLevelType)data.trialTypeId);
		int index = SQLDataBase<int, RefTrialScoreRankPrize>.GetAll().FindIndex(x => x.ID == data.trialScoreId);
		if (data.success && info != null && index >= 0 && index < info.prizeStatusList.Count)
		{
			info.prizeStatusList[index] = (int)FetchStatus.Fetched;
		}
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x52, OnRefreshTrialChallengeCount);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x53, OnPickUpTrialScorePrize);
		trialHeroInfo = new core.TrialHeroInfo.data();
		trialInfos.Clear();
	}

	/// <summary>
	/// The number of challenge modes newly opened and not visited yet, plus one while element
	/// fights are left today.
	/// </summary>
	public int CaluChallengeCnt()
	{
		int num = Singleton<ElementLevelMgr>.Instance.redFlag ? 1 : 0;
		foreach (UnlockType type in challengeTypes)
		{
			if (PluginSingleton<UnlockFounctionMgr>.Instance.IsReadyUnlock(type))
			{
				num++;
			}
		}
		return num;
	}
}
