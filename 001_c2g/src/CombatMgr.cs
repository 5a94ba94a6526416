using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The player-against-monsters fights: it asks the server to enter a level, trial, tower, boss or
/// maze floor, keeps what the fight's dungeon reads (level, boss, endless flags), and commits each
/// fight's result.
/// </summary>
public class CombatMgr : Singleton<CombatMgr>
{
	public int currentLevelID;

	public int bossRefID;

	public int bossLevel = 1;

	public bool isEndlessBoss;

	public bool isEndLessSingular;

	public bool isSearchLevel;

	/// <summary>
	/// The level is fought with a team it lends, not the player's own.
	/// </summary>
	public bool useTempTeam;

	public int curTrailDamage;

	public DungeonType dungeonType;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 1, OnEnterLevel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 2, OnCommitFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x41, OnEnterEndless, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x42, OnCommitEndlessFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 80, OnEnterTrialLevel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 81, OnCommitTrialFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 32, OnEnterBossLevel, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 0x61, OnEnterElemLevel, true);
		WinMsg.RegisterMsg(WinMsgType.EndPlotGuide, OnEndPlotGuide);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 1, OnEnterLevel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 2, OnCommitFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x41, OnEnterEndless);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x42, OnCommitEndlessFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 80, OnEnterTrialLevel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 81, OnCommitTrialFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 32, OnEnterBossLevel);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 0x61, OnEnterElemLevel);
		WinMsg.UnregisterMsg(WinMsgType.EndPlotGuide, OnEndPlotGuide);
		currentLevelID = 0;
		isSearchLevel = false;
	}

	/// <summary>
	/// A won level's closing story (level ID, then what follows it): this program holds no story for
	/// a level, so the fight goes straight on to its commit.
	/// </summary>
	private void OnEndPlotGuide(object[] _objs)
	{
		((EventDelegate.Callback)_objs[1])();
	}

	/// <summary>
	/// The server let the player in: the level's dungeon is built and its scene loaded.
	/// </summary>
	private void OnEnterLevel(NetworkPacket _msg)
	{
		c2g.S_EnterLevel.data data = _msg.GetPacketData<c2g.S_EnterLevel.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		RefLevel level = RefLevel.GetRefLevel(data.levelId);
		currentLevelID = data.levelId;
		dungeonType = DungeonType.Normal;
		global::Send.SendMsg(SendType.CreatDungeon, level);
	}

	/// <summary>
	/// The server took the level fight's result: a win shows its prizes, then the city; a loss opens
	/// LoseWindow.
	/// </summary>
	private void OnCommitFight(NetworkPacket _msg)
	{
		c2g.S_CommitFight.data data = _msg.GetPacketData<c2g.S_CommitFight.data>();
		if (!data.sucess)
		{
			return;
		}
		// The energy left and the experience won are the reply's; the gold and a level reached come pushed.
		PlayerInforMgr.Instance.playerInfo.activity = data.activity;
		PlayerInforMgr.Instance.playerInfo.exp += data.addExp;
		// A map level's stars keep the best won; its fights today are the server's count.
		if (dungeonType == DungeonType.Normal)
		{
			LevelProgressInfo progress = LevelMgr.Instance.GetLevelProgress(data.levelID);
			if (progress == null)
			{
				progress = new LevelProgressInfo();
				progress.levelId = data.levelID;
				LevelMgr.Instance.levelProgress[data.levelID] = progress;
			}
			progress.evaluate = System.Math.Max(progress.evaluate, data.star);
			progress.attempts = data.attempts;
		}
		if (data.res == (int)core.ProtoEnum.FightResult.FightResult_Win)
		{
			BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(data.prizeList, () =>
			{
				global::Send.SendMsg(SendType.ReturnCity, new System.Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
			});
		}
		else
		{
			BaseWindowWrapper<LoseWindow>.instance.OpenLoseWindow();
		}
	}

	/// <summary>
	/// The server let the player onto the tower's next floor: its dungeon is built.
	/// </summary>
	private void OnEnterEndless(NetworkPacket _msg)
	{
		c2g.S_EnterEndless.data data = _msg.GetPacketData<c2g.S_EnterEndless.data>();
		if (data.res != core.ProtoEnum.EndlessResult.EndlessLEVEL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		dungeonType = DungeonType.Endless;
		global::Send.SendMsg(SendType.CreatEndless, data.level, (int)TowerEntranceType.Normal);
	}

	/// <summary>
	/// The floor's result taken: a won floor's prizes shown, then back to the screens before the fight.
	/// </summary>
	private void OnCommitEndlessFight(NetworkPacket _msg)
	{
		c2g.S_CommitEndlessFight.data data = _msg.GetPacketData<c2g.S_CommitEndlessFight.data>();
		if (data.success)
		{
			ShowPrizesAndReturn(data.prizeList);
		}
	}

	/// <summary>
	/// The server let the player into a trial: its mode's level is built.
	/// </summary>
	private void OnEnterTrialLevel(NetworkPacket _msg)
	{
		c2g.S_EnterTrialLevel.data data = _msg.GetPacketData<c2g.S_EnterTrialLevel.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		RefLevel level = Singleton<ChallengeMgr>.Instance.GetTrialLevelType((TrialLevelType)data.trialTypeId).refLevel;
		currentLevelID = level.LevelID;
		dungeonType = DungeonType.Trail;
		global::Send.SendMsg(SendType.CreatTrail, level.LevelID, data.trialTypeId);
	}

	/// <summary>
	/// The trial's score taken: the fights made today, the score, the energy left and the team
	/// experience won are the reply's; its prizes shown, then back to the screens before the fight.
	/// </summary>
	private void OnCommitTrialFight(NetworkPacket _msg)
	{
		c2g.S_CommitTrialFight.data data = _msg.GetPacketData<c2g.S_CommitTrialFight.data>();
		if (data.sucess)
		{
			TrialInfo info = Singleton<ChallengeMgr>.Instance.GetTrialLevelType((TrialLevelType)data.trialTypeId);
			if (info != null)
			{
				info.challengeCount = data.attempts;
				info.totalScore += data.score;
			}
			PlayerInforMgr.Instance.playerInfo.activity = data.activity;
			foreach (core.FightPrize.data prize in data.prizeList.FindAll(x => x.prizeType == (int)PrizeType.TeamExp))
			{
				PlayerInforMgr.Instance.playerInfo.exp += prize.amount;
			}
			ShowPrizesAndReturn(data.prizeList);
		}
	}

	/// <summary>
	/// The server let the player fight a boss that appeared to him: the boss's level is built with
	/// the HP the boss has left.
	/// </summary>
	private void OnEnterBossLevel(NetworkPacket _msg)
	{
		c2g.S_EnterBossLevel.data data = _msg.GetPacketData<c2g.S_EnterBossLevel.data>();
		BossLevelInfo info = Singleton<BossLevelMgr>.Instance.GetBossInfo(data.sId);
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS || info == null)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		currentLevelID = info.refData.ID;
		bossLevel = data.bossGrade;
		dungeonType = DungeonType.Boss;
		global::Send.SendMsg(SendType.CreatBoss, info.refData.ID, data.bossHp, 0);
	}

	/// <summary>
	/// The server let the player into an element level: the level of its row is built.
	/// </summary>
	private void OnEnterElemLevel(NetworkPacket _msg)
	{
		c2g.S_EnterElemLevel.data data = _msg.GetPacketData<c2g.S_EnterElemLevel.data>();
		if (!data.success)
		{
			return;
		}
		RefLevel level = RefLevel.GetRefLevel(RefElementLevel.GetDataByKey(data.id).LevelID);
		currentLevelID = level.LevelID;
		dungeonType = DungeonType.Element;
		global::Send.SendMsg(SendType.CreatElement, level);
	}

	public static void ShowPrizesAndReturn(List<core.FightPrize.data> _prizes)
	{
		BaseWindowWrapper<OpenChestsWindow>.instance.GetChests(_prizes, () =>
		{
			global::Send.SendMsg(SendType.ReturnCity, new System.Action(WindowManager.Instance.OpenRecordAndCloseAll<CombatWindow>));
		});
	}

	private static void SendForm(int _opcode, int _subcode, ProtoBuf.IExtensible _form)
	{
		Launch.session.Send(NetworkPacket.Make(_opcode, _subcode, _form));
	}

	public void Send_Fight(int _levelId)
	{
		c2g.C_EnterLevel.data form = new c2g.C_EnterLevel.data();
		form.levelId = _levelId;
		SendForm(5, 1, form);
	}

	public void Send_CommitLevelFight(int _result, int _star, int _time, List<core.FightCheck.data> _checks, List<int> _teamMembers, int _bossId, int _bossHp, EventDelegate.Callback _callback)
	{
		c2g.C_CommitFight.data form = new c2g.C_CommitFight.data();
		form.result = _result;
		form.star = _star;
		form.time = _time;
		form.checks.AddRange(_checks);
		form.teamMembers.AddRange(_teamMembers);
		form.bossId = _bossId;
		form.bossHp = _bossHp;
		SendForm(5, 2, form);
	}

	public void Send_EnterTrialLevel(TrialLevelType _type, int _difficulty)
	{
		c2g.C_EnterTrialLevel.data form = new c2g.C_EnterTrialLevel.data();
		form.type = (int)_type;
		form.difficulty = _difficulty;
		SendForm(5, 80, form);
	}

	public void Send_CommitTrialFight(int _time, int _score, List<core.FightCheck.data> _checks)
	{
		c2g.C_CommitTrialFight.data form = new c2g.C_CommitTrialFight.data();
		form.time = _time;
		form.score = _score;
		form.checks.AddRange(_checks);
		SendForm(5, 81, form);
	}

	public void Send_EnterEndlesslevel()
	{
		SendForm(5, 65, new c2g.C_EnterEndless.data());
	}

	public void Send_EnterTowerlevel()
	{
		Launch.session.Send(make_C0583_EnterLevelTower.Make());
	}

	public void Send_CommitEndlessFight(int _result, int _time, List<core.FightCheck.data> _checks, int _star, int _bossId, int _bossHp)
	{
		c2g.C_CommitEndlessFight.data form = new c2g.C_CommitEndlessFight.data();
		form.result = _result;
		form.time = _time;
		form.checks.AddRange(_checks);
		form.star = _star;
		form.bossId = _bossId;
		form.bossHp = _bossHp;
		SendForm(5, 66, form);
	}

	public void Send_CommitTowerFight(int _result, int _time, List<core.FightCheck.data> _checks, int _star, int _bossId, int _bossHp)
	{
		c2g.C_CommitTowerFight.data form = new c2g.C_CommitTowerFight.data();
		form.result = _result;
		form.time = _time;
		form.checks.AddRange(_checks);
		form.star = _star;
		form.bossId = _bossId;
		form.bossHp = _bossHp;
		SendForm(5, 132, form);
	}

	public void SendEnterBossLevel(int _sid)
	{
		c2g.C_EnterBossLevel.data form = new c2g.C_EnterBossLevel.data();
		form.sId = _sid;
		SendForm(5, 32, form);
	}

	public void Send_BeginFightGuildLevel(int _levelId, MercenaryCard _mercenary = null)
	{
		c2g.C_BeginFightGuildLevel.data form = new c2g.C_BeginFightGuildLevel.data();
		form.levelId = _levelId;
		form.mercenarySid = _mercenary == null ? 0 : _mercenary.sId;
		// 16/0xb3 and the commit's 16/0xb4 are guesses, after the guild dungeon's 0xb0-0xb2.
		SendForm(16, 0xb3, form);
	}

	/// <summary>
	/// Commits a guild level fight: each monster's HP as the fight left it.
	/// </summary>
	public void Send_CommitGuildDungeonFight(List<BaseFightObj> _mobs, List<core.FightCheck.data> _checks)
	{
		c2g.C_CommitGuildLevelFight.data form = new c2g.C_CommitGuildLevelFight.data();
		foreach (BaseFightObj mob in _mobs)
		{
			core.GuildLevelMob.data info = new core.GuildLevelMob.data();
			info.refreshId = mob.RefreshId;
			info.curHp = (int)mob.curHP;
			info.maxHp = (int)mob.maxHP;
			form.mobs.Add(info);
		}
		form.checks.AddRange(_checks);
		SendForm(16, 0xb4, form);
	}

	public void Send_SearchLevel_EnterLevel(int _palaceId, int _levelId)
	{
		isSearchLevel = true;
		PluginSingleton<MazeMgr>.Instance.curLevelID = _levelId;
		Launch.session.Send(make_C2127_SearchLevel_EnterLevel.Make(_palaceId, _levelId));
	}

	/// <summary>
	/// _result 0 won, 1 lost; _damage is the HP the boss lost in this fight.
	/// </summary>
	public void Send_SearchFight(int _result, int _damage, List<BaseFightObj> _mobs, List<core.FightCheck.data> _checks)
	{
		MazeMgr maze = PluginSingleton<MazeMgr>.Instance;
		List<core.SearchLevelInfo.mobInfo> mobs = new List<core.SearchLevelInfo.mobInfo>();
		foreach (BaseFightObj mob in _mobs)
		{
			core.SearchLevelInfo.mobInfo info = new core.SearchLevelInfo.mobInfo();
			info.mobId = mob.cardId;
			info.hp = (int)mob.CurHP;
			mobs.Add(info);
		}
		Launch.session.Send(make_C2128_SearchLevel_CommitFight.Make(maze.mazeInfo.nowRefID, maze.curLevelID, _damage, _checks, Singleton<CardTeamMgr>.Instance.normalTeam.GetBattle(), mobs));
	}

	public void QueryThirdAnniversaryEnter(int _levelId)
	{
		currentLevelID = _levelId;
		Launch.session.Send(make_C2303_ThirdAnniversaryEnter.Make(_levelId));
	}

	public void QueryThirdAnniversaryCommit(int _result, List<core.FightCheck.data> _checks, int _levelId, List<int> _hpList, int _bossHp)
	{
		core.ProtoEnum.FightResult result = _result == 0 ? core.ProtoEnum.FightResult.FightResult_Win : core.ProtoEnum.FightResult.FightResult_Lose;
		Launch.session.Send(make_C2304_ThirdAnniversaryCommit.Make(result, _checks, _levelId, _hpList, _bossHp));
	}
}
