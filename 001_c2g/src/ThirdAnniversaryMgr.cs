using System.Collections.Generic;

/// <summary>
/// The anniversary event: its team is set on the server with the full cards, equipment and
/// guardians.
/// </summary>
public class ThirdAnniversaryMgr : Singleton<ThirdAnniversaryMgr>
{
	/// <summary>
	/// The group and difficulty chosen, and the RefAnniversaryLevel row being fought.
	/// </summary>
	public int groupIndex;

	public int difficult;

	public int levelID;

	/// <summary>
	/// The anniversary tower's last fight was lost: it goes on only once paid for.
	/// </summary>
	public bool isLose;

	/// <summary>
	/// The prize (a RefReward id) of each anniversary level, by level ID.
	/// </summary>
	public Dictionary<int, int> levelPrizeDic = new Dictionary<int, int>();

	/// <summary>
	/// The highest level passed in each group and difficulty (group * 100 + difficulty).
	/// </summary>
	public Dictionary<int, int> passedLevel = new Dictionary<int, int>();

	/// <summary>
	/// The HP each anniversary level's core boss has left, by RefAnniversaryLevel row (none: 0).
	/// </summary>
	public Dictionary<int, int> coreBossHp = new Dictionary<int, int>();

	/// <summary>
	/// The highest chapter (group) open, counted from 0, as the info reply (35/1) gives it.
	/// </summary>
	public int maxGroup;

	public int GetCoreBossHp(int _levelId)
	{
		int hp;
		coreBossHp.TryGetValue(_levelId, out hp);
		return hp;
	}

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(35, 1, OnThirdAnniversaryInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(35, 3, OnThirdAnniversaryEnter, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(35, 4, OnThirdAnniversaryCommit, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(35, 1, OnThirdAnniversaryInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(35, 3, OnThirdAnniversaryEnter);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(35, 4, OnThirdAnniversaryCommit);
		maxGroup = 0;
		levelPrizeDic.Clear();
		passedLevel.Clear();
		coreBossHp.Clear();
	}

	/// <summary>
	/// The level to fight next in a group and difficulty: the one after the highest passed, or
	/// int.MaxValue when that one does not exist.
	/// </summary>
	public int GetChallengeLevel(int _group, int _difficult)
	{
		int passed;
		passedLevel.TryGetValue(_group * 100 + _difficult, out passed);
		return RefAnniversaryLevel.GetRef(RefAnniversaryLevel.GetRefID(_group, _difficult, passed + 1)) != null ? passed + 1 : int.MaxValue;
	}

	public void QueryThirdAnniversaryInfo()
	{
		Launch.session.Send(make_C2301_ThirdAnniversaryInfo.Make());
	}

	private void OnThirdAnniversaryInfo(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_ThirdAnniversaryInfo.data data = _msg.GetPacketData<c2g.S_ThirdAnniversaryInfo.data>();
		maxGroup = data.maxGroup;
		levelPrizeDic.Clear();
		foreach (c2g.S_ThirdAnniversaryInfo.prize prize in data.prizes)
		{
			levelPrizeDic[prize.levelId] = prize.prizeId;
		}
		passedLevel.Clear();
		foreach (c2g.S_ThirdAnniversaryInfo.passed passed in data.passed)
		{
			passedLevel[passed.group * 100 + passed.difficulty] = passed.level;
		}
		Singleton<CardTeamMgr>.Instance.anniversaryTeam.SetAnniversaryHP(data.hpList);
	}

	/// <summary>
	/// The server let the player into the level chosen: its anniversary floor is built.
	/// </summary>
	private void OnThirdAnniversaryEnter(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_ThirdAnniversaryEnter.data data = _msg.GetPacketData<c2g.S_ThirdAnniversaryEnter.data>();
		if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.result.ToString());
			return;
		}
		Singleton<CombatMgr>.Instance.dungeonType = DungeonType.Endless;
		global::Send.SendMsg(SendType.CreatEndless, levelID, (int)TowerEntranceType.ActivityThirdAnniversary);
	}

	/// <summary>
	/// The fight's result taken: a win shows its prizes, then the screens before the fight; a loss
	/// opens LoseWindow.
	/// </summary>
	private void OnThirdAnniversaryCommit(CrystalNetClient.NetworkPacket _msg)
	{
		c2g.S_ThirdAnniversaryCommit.data data = _msg.GetPacketData<c2g.S_ThirdAnniversaryCommit.data>();
		isLose = data.fightResult != core.ProtoEnum.FightResult.FightResult_Win;
		if (isLose)
		{
			BaseWindowWrapper<LoseWindow>.instance.OpenLoseWindow();
		}
		else
		{
			CombatMgr.ShowPrizesAndReturn(data.prizeList);
		}
	}

	public void QueryThirdAnniversaryReset()
	{
		Launch.session.Send(make_C2305_ThirdAnniversaryReset.Make());
	}

	public void QueryThirdAnniversaryContinue()
	{
		Launch.session.Send(make_C2307_ThirdAnniversaryContinue.Make());
	}

	public void QueryThirdAnniversarySettingTeam(core.ThirdAnniversary.team _team)
	{
		Launch.session.Send(make_C2302_ThirdAnniversarySettingTeam.Make(_team));
	}
}
