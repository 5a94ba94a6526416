using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The player-against-player fights: who meets whom with which team, the fight's id and round, and
/// who wins; it asks the server to begin and to record each fight, and starts its dungeon.
/// </summary>
public class ArenaCombatMgr : Singleton<ArenaCombatMgr>
{
	public FightGroupType Winner;

	public long winnerCid;

	public long fightID;

	public int fightRound;

	public ArenaInfo attackInfo = new ArenaInfo();

	public ArenaInfo defenderInfo = new ArenaInfo();

	public CardTeamData attackTeam;

	public CardTeamData defenderTeam;

	public int attackSkillID;

	public GuardianInfo attackGuardian;

	public RefGuildBuildingLevel defenderBuilding;

	public GuardianInfo defenderGuardian;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 2, OnBeginArenaFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(6, 16, OnSaveArenaFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 9, OnBeginArenacostFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(33, 4, OnSaveArenacostFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 163, OnSearchLadderOpponent, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 164, OnBeginLadderArenaFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 165, OnCommitLadderRound, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 11, OnBeginGloryArenaFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 12, OnSaveGloryArenaFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 7, OnBeginChampionshipFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 16, OnChampionshipFightResult, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x44, OnRichRiskBeginFight, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 0x45, OnRichRiskCommitFight, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 2, OnBeginArenaFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(6, 16, OnSaveArenaFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 9, OnBeginArenacostFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(33, 4, OnSaveArenacostFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 163, OnSearchLadderOpponent);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 164, OnBeginLadderArenaFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 165, OnCommitLadderRound);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 11, OnBeginGloryArenaFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 12, OnSaveGloryArenaFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 7, OnBeginChampionshipFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 16, OnChampionshipFightResult);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x44, OnRichRiskBeginFight);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 0x45, OnRichRiskCommitFight);
		fightID = 0;
		winnerCid = 0;
	}

	/// <summary>
	/// Keeps both sides of the next fight.
	/// </summary>
	public void RecordArenaOpponent(long _fightId, ArenaInfo _attacker, CardTeamData _attackTeam, int _attackSkillID, GuardianInfo _attackGuardian, ArenaInfo _defender, CardTeamData _defenderTeam, RefGuildBuildingLevel _defenderBuilding, GuardianInfo _defenderGuardian)
	{
		fightID = _fightId;
		attackInfo = _attacker;
		attackTeam = _attackTeam;
		attackSkillID = _attackSkillID;
		attackGuardian = _attackGuardian;
		defenderInfo = _defender;
		defenderTeam = _defenderTeam;
		defenderBuilding = _defenderBuilding;
		defenderGuardian = _defenderGuardian;
	}

	/// <summary>
	/// The player's side, then the defender's, as the arena dungeons take them: the honour arena's
	/// each side's team and building, the others each side's rows and building.
	/// </summary>
	private object[] GetFightParams(SendType _dungeon = SendType.CreatArena)
	{
		RefGuildBuildingLevel attackBuilding;
		Singleton<GuildDonateMgr>.Instance.buildingList.TryGetValue(GuildBuildingType.GBType_ArenaSchool, out attackBuilding);
		if (_dungeon == SendType.CreatHonorDungeon)
		{
			return new object[] { attackTeam, attackBuilding, defenderTeam, defenderBuilding };
		}
		return new object[] { new List<CardInfo>(attackTeam.recordBattle), new List<CardInfo>(attackTeam.recordReserve), attackBuilding, new List<CardInfo>(defenderTeam.recordBattle), new List<CardInfo>(defenderTeam.recordReserve), defenderBuilding };
	}

	public void IntoFriendArenaDungeon()
	{
		Send.SendMsg(SendType.CreatFriendArena, GetFightParams());
	}

	/// <summary>
	/// The defender's team comes from OtherPlayerMgr; it is asked for first when it is not there yet.
	/// </summary>
	private void BeginFight(long _fightId, long _winnerCid, long _defenderCid, CardTeamData _attackTeam, ArenaInfo _attacker, TeamType _type, SendType _dungeon)
	{
		OtherPlayerMgr others = Singleton<OtherPlayerMgr>.Instance;
		CardTeamData team = others.GetCardTeamData(_defenderCid, _type, true);
		if (team == null)
		{
			EventDelegate.Add(others.GetPlayerInfoCall, () => BeginFight(_fightId, _winnerCid, _defenderCid, _attackTeam, _attacker, _type, _dungeon), true);
			others.Send_QueryOtherPlayerInfo(_defenderCid, _type);
			return;
		}
		ArenaFightInfo defender = others.GetArenaInfo(_defenderCid);
		RecordArenaOpponent(_fightId, _attacker, _attackTeam, Singleton<GuildDonateMgr>.Instance.GetPVPAdditionSkillID(), PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo, defender, team, defender.pvpBuilding, defender.guardianInfo);
		winnerCid = _winnerCid;
		Send.SendMsg(_dungeon, GetFightParams(_dungeon));
	}

	private void OnBeginArenaFight(NetworkPacket _msg)
	{
		c2g.S_BeginArenaFight.data data = _msg.GetPacketData<c2g.S_BeginArenaFight.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		BeginFight(data.fightId, data.winnerCid, data.defenderCid, Singleton<CardTeamMgr>.Instance.arenaTeam, Singleton<ArenaMgr>.Instance.playerArenaInfo, TeamType.Arena, SendType.CreatArena);
	}

	/// <summary>
	/// The fight recorded: the result screen shows what it gave or took.
	/// </summary>
	private void OnSaveArenaFight(NetworkPacket _msg)
	{
		c2g.S_SaveArenaFightReview.data data = _msg.GetPacketData<c2g.S_SaveArenaFightReview.data>();
		if (data.success)
		{
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenArenaResultWindow(data.addScore, data.addGold, data.addExp, data.gcScore);
		}
	}

	private void OnSaveArenacostFight(NetworkPacket _msg)
	{
		c2g.S_SaveArenacostFightReview.data data = _msg.GetPacketData<c2g.S_SaveArenacostFightReview.data>();
		// A lost fight has its result screen already (CostArenaDungeon).
		if (data.success && Winner == FightGroupType.Attacker)
		{
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenCostArenaResultWindow(data.addScore, data.addGold, data.addExp, data.gcScore);
		}
	}

	/// <summary>
	/// The board's hero challenged: the player's board team fights the hero's arena team.
	/// </summary>
	private void OnRichRiskBeginFight(NetworkPacket _msg)
	{
		c2g.S_RichRiskBeginFight.data data = _msg.GetPacketData<c2g.S_RichRiskBeginFight.data>();
		if (data.rslt != core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED)
		{
			GameMessage.ShowMessage(data.rslt.ToString());
			return;
		}
		BeginFight(data.fightId, data.winnerCid, PluginSingleton<RichRiskMgr>.Instance.currentNode.avatar.cid, Singleton<CardTeamMgr>.Instance.barrierArenaTeam, Singleton<ArenaMgr>.Instance.playerArenaInfo, TeamType.Arena, SendType.CreatBarrierArena);
	}

	/// <summary>
	/// A won board fight shows the score it gave (a lost one has its result screen already).
	/// </summary>
	private void OnRichRiskCommitFight(NetworkPacket _msg)
	{
		c2g.S_RichRiskCommitFight.data data = _msg.GetPacketData<c2g.S_RichRiskCommitFight.data>();
		if (data.rslt == core.ProtoEnum.ESlotAttackerErrorCode.ERR_SUCCEED && Winner == FightGroupType.Attacker)
		{
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenBarrierArena(data.score);
		}
	}

	private void OnBeginArenacostFight(NetworkPacket _msg)
	{
		c2g.S_BeginArenacostFight.data data = _msg.GetPacketData<c2g.S_BeginArenacostFight.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		// The result screen goes back to the windows recorded under CombatWindow, as for the world boss.
		WindowManager.Instance.OpenAndRecordAllOpen<CombatWindow>();
		BeginFight(data.fightId, data.winnerCid, data.defenderCid, Singleton<CardTeamMgr>.Instance.costArenaTeam, Singleton<CostArenaMgr>.Instance.playerArenaInfo, TeamType.CostArena, SendType.CreatCostArena);
	}

	/// <summary>
	/// The player's championship fight begun (a refusal the room's screen tells): its winner is
	/// his group's, as the room told it, the player as the room shows him, and the defender's team
	/// the one the room's screen asked.
	/// </summary>
	private void OnBeginChampionshipFight(NetworkPacket _msg)
	{
		c2g.S_JinBiaoSaiBeginFight.data data = _msg.GetPacketData<c2g.S_JinBiaoSaiBeginFight.data>();
		ChampionshipMgr championship = Singleton<ChampionshipMgr>.Instance;
		Championship.GroupInfo group = championship.GetCurrentGroupInfo();
		if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS || group == null)
		{
			return;
		}
		ArenaInfo player = championship.roomInfo.GetArenaInfo((long)Singleton<PlayerInforMgr>.Instance.playerInfo.id);
		BeginFight(0, group.winCid, group.GetDefenderCid(), Singleton<CardTeamMgr>.Instance.arenaTeam, player, TeamType.Arena, SendType.CreatTourment);
	}

	/// <summary>
	/// The result of the championship fight just fought opens its result screen.
	/// </summary>
	private void OnChampionshipFightResult(NetworkPacket _msg)
	{
		c2g.S_JinBiaoSaiNotifyFightResult.data data = _msg.GetPacketData<c2g.S_JinBiaoSaiNotifyFightResult.data>();
		if (Singleton<DungeonMgr>.Instance.CurDungeon is TournamentDungeon)
		{
			BaseWindowWrapper<ArenaResultWindow>.instance.OpenTournament(data.gcScore);
		}
	}

	/// <summary>
	/// The honour arena's fight begun: the player's attack team against the defender's defence
	/// team; the fights left and the cool-down are the reply's.
	/// </summary>
	private void OnBeginGloryArenaFight(NetworkPacket _msg)
	{
		c2g.S_BeginGloryArenaFight.data data = _msg.GetPacketData<c2g.S_BeginGloryArenaFight.data>();
		if (data.result != core.ProtoEnum.GloryResult.Glory_Success)
		{
			GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
			return;
		}
		HonorArenaMgr honor = Singleton<HonorArenaMgr>.Instance;
		honor.arenaPlayerInfo.fightTimes = (int)data.fightCount;
		honor.fightCDTime = System.DateTime.Now.AddSeconds(data.cdtime);
		BeginFight(data.fightId, data.winnerCid, data.defenderCid, Singleton<CardTeamMgr>.Instance.honorAttackTeam, honor.playerHonorInfo, TeamType.GloryDefense, SendType.CreatHonorDungeon);
	}

	/// <summary>
	/// The honour fight recorded: its result screen shows the ranks before and after and the reward.
	/// </summary>
	private void OnSaveGloryArenaFight(NetworkPacket _msg)
	{
		c2g.S_SaveGloryArenaFightReview.data data = _msg.GetPacketData<c2g.S_SaveGloryArenaFightReview.data>();
		if (data.result != core.ProtoEnum.GloryResult.Glory_Success)
		{
			GameMessage.ShowSystemNoticeEx(data.result.ToString(), MessageWindowType.SystemPrompt);
			return;
		}
		BaseWindowWrapper<ArenaResultWindow>.instance.result = data.fightResult;
		BaseWindowWrapper<ArenaResultWindow>.instance.OpenHonorArena(data.gcScore, data.preRank, data.nowRank, data.prize, data.arenaScore);
	}

	/// <summary>
	/// A ladder round begun: the player's team of the round against the rival's team of the same
	/// place, as the search told them.
	/// </summary>
	private void OnBeginLadderArenaFight(NetworkPacket _msg)
	{
		c2g.S_LadderArena_BeginFight.data data = _msg.GetPacketData<c2g.S_LadderArena_BeginFight.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		LadderArenaMgr ladder = PluginSingleton<LadderArenaMgr>.Instance;
		fightRound = data.round;
		RecordArenaOpponent(data.fightId, attackInfo, ladder.ladderTeamList[fightRound - 1], Singleton<GuildDonateMgr>.Instance.GetPVPAdditionSkillID(), PluginSingleton<GuardianMgr>.Instance.battleGuardianInfo, defenderInfo, ladder.otherTeamList[fightRound - 1], ladder.otherPvpBuilding, ladder.otherGuardianInfo);
		winnerCid = data.winnerCid;
		List<object> fight = new List<object>(GetFightParams());
		fight.Add(fightRound);
		Send.SendMsg(SendType.CreatLadderDungeon, fight.ToArray());
	}

	/// <summary>
	/// The ladder round recorded: its result screen shows the grade, score and rank it moved.
	/// </summary>
	private void OnCommitLadderRound(NetworkPacket _msg)
	{
		c2g.S_LadderArena_CommitRoundResult.data data = _msg.GetPacketData<c2g.S_LadderArena_CommitRoundResult.data>();
		BaseWindowWrapper<ArenaResultWindow>.instance.OpenLadderResult(Winner == FightGroupType.Attacker, data);
	}

	/// <summary>
	/// A ladder opponent found: his first team is met in round one.
	/// </summary>
	private void OnSearchLadderOpponent(NetworkPacket _msg)
	{
		c2g.S_LadderArena_SearchOpponent.data data = _msg.GetPacketData<c2g.S_LadderArena_SearchOpponent.data>();
		if (data.res != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			GameMessage.ShowMessage(data.res.ToString());
			return;
		}
		fightID = data.fightId;
		LadderArenaInfo defender = new LadderArenaInfo();
		defender.SetData(data.defender);
		defenderInfo = defender;
		attackInfo = PluginSingleton<LadderArenaMgr>.Instance.ladderInfo;
		LadderArenaMgr ladder = PluginSingleton<LadderArenaMgr>.Instance;
		if (data.fightInfo != null)
		{
			ladder.RefreshOtherTeamDetail(data.fightInfo.teamList, data.fightInfo.cardList, data.fightInfo.equipList, data.fightInfo.campList, data.fightInfo.guildPVPLv, data.fightInfo.guardianInfo, defender);
		}
		BaseWindowWrapper<TeamArenaRivalWindow>.instance.DoOpen();
	}

	/// <summary>
	/// Commits a guild war fight against another guild's team; the server keeps the defenders' HP
	/// itself, so the list is not sent.
	/// </summary>
	public void Send_CommitGuildWarFight(core.ProtoEnum.FightResult _result, List<core.FightCheck.data> _checks, List<TDMineInfo.tdCardInfo> _enemyHpList)
	{
		Singleton<GuildWarMgr>.Instance.Send_CommitGuildWarFight(_result, _checks);
	}

	/// <summary>
	/// Starts the plunder of the mine being attacked, the guild's or (JP) the event's. The
	/// messages carry the mine only, so the mercenary chosen is not sent.
	/// </summary>
	public void Send_BeginTDPlunderFight(int _mercenarySid)
	{
		Launch.session.Send(make_C1227_GuildTD_BeginObtainMine.Make(Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).mineId));
	}

	public void Send_BeginJPTDPlunderFight(int _mercenarySid)
	{
		Launch.session.Send(make_C1247_STD_BeginObtainMine.Make(Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).mineId));
	}

	/// <summary>
	/// A won plunder takes the mine (with the attackers' cards for the event's); a lost one sends
	/// nothing and the mine stays its owner's.
	/// </summary>
	public void Send_CommitTDPlunderFightResult(core.ProtoEnum.FightResult _result, List<core.FightCheck.data> _checks, List<TDMineInfo.tdCardInfo> _hpList, TDEntranceType _entranceType)
	{
		if (_result != core.ProtoEnum.FightResult.FightResult_Win)
		{
			return;
		}
		if (_entranceType == TDEntranceType.Normal)
		{
			Launch.session.Send(make_C1226_GuildTD_ObtainMine.Make(Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).mineId));
		}
		else
		{
			List<int> cardIds = _hpList.ConvertAll(x => x.sid);
			Launch.session.Send(make_C1246_STD_ObtainMine.Make(Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).mineId, cardIds));
		}
	}

	public void Send_BeginArenaFight(long _defenderCid)
	{
		c2g.C_BeginArenaFight.data form = new c2g.C_BeginArenaFight.data();
		form.defenderCid = _defenderCid;
		Launch.session.Send(NetworkPacket.Make(6, 2, form));
	}

	public void Send_BeginArenacostFight(long _defenderCid)
	{
		Launch.session.Send(make_C2109_BeginArenacostFight.Make((int)_defenderCid));
	}

	/// <summary>
	/// _result 0 when the player won, 1 when he lost.
	/// </summary>
	public void Send_SaveArenaFight(int _result, List<core.FightCheck.data> _checks)
	{
		c2g.C_SaveArenaFightReview.data form = new c2g.C_SaveArenaFightReview.data();
		form.fightId = fightID;
		form.result = _result;
		form.checks.AddRange(_checks);
		Launch.session.Send(NetworkPacket.Make(6, 16, form));
	}

	public void Send_SaveArenacostFight(int _result, List<core.FightCheck.data> _checks)
	{
		c2g.C_SaveArenacostFightReview.data form = new c2g.C_SaveArenacostFightReview.data();
		form.fightId = fightID;
		form.checks.AddRange(_checks);
		Launch.session.Send(NetworkPacket.Make(33, 4, form));
	}

	public void SendHonorArenaResult(int _result, List<core.FightCheck.data> _checks)
	{
		c2g.C_SaveGloryArenaFightReview.data form = new c2g.C_SaveGloryArenaFightReview.data();
		form.fightId = fightID;
		form.checks.AddRange(_checks);
		Launch.session.Send(NetworkPacket.Make(23, 12, form));
	}

	/// <summary>
	/// 1 a normal opponent, 2 a hard one.
	/// </summary>
	public void Send_BeginSearchLadderOpponent(int _difficulty)
	{
		c2g.C_LadderArena_SearchOpponent.data form = new c2g.C_LadderArena_SearchOpponent.data();
		form.difficulty = _difficulty;
		Launch.session.Send(NetworkPacket.Make(11, 163, form));
	}

	public void Send_BeginLadderArenaFight()
	{
		c2g.C_LadderArena_BeginFight.data form = new c2g.C_LadderArena_BeginFight.data();
		form.fightId = fightID;
		form.round = fightRound;
		Launch.session.Send(NetworkPacket.Make(11, 164, form));
	}

	public void SendLadderArenaResult(core.ProtoEnum.FightResult _result, List<core.FightCheck.data> _checks)
	{
		c2g.C_LadderArena_CommitRoundResult.data form = new c2g.C_LadderArena_CommitRoundResult.data();
		form.fightId = fightID;
		form.round = fightRound;
		form.result = _result;
		form.checks.AddRange(_checks);
		Launch.session.Send(NetworkPacket.Make(11, 165, form));
	}

	public void SendLadderArenaGiveUp()
	{
		c2g.C_LadderArena_GiveUp.data form = new c2g.C_LadderArena_GiveUp.data();
		form.fightId = fightID;
		Launch.session.Send(NetworkPacket.Make(11, 168, form));
	}

	public void Send_C1508_JinBiaoSaiCommitFight(core.ProtoEnum.FightResult _result, List<core.FightCheck.data> _checks)
	{
		c2g.C_JinBiaoSaiCommitFight.data form = new c2g.C_JinBiaoSaiCommitFight.data();
		form.result = _result;
		form.checks.AddRange(_checks);
		Launch.session.Send(NetworkPacket.Make(21, 8, form));
	}

	public void Send_RichRiskBeginFight()
	{
		Launch.session.Send(NetworkPacket.Make(23, 0x44, new c2g.C_RichRiskBeginFight.data()));
	}

	public void Send_RichRiskCommitFight(int _result)
	{
		c2g.C_RichRiskCommitFight.data form = new c2g.C_RichRiskCommitFight.data();
		form.fightResult = _result;
		Launch.session.Send(NetworkPacket.Make(23, 0x45, form));
	}
}
