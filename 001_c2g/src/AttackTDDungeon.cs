/*
 * Runs a plunder attack battle in which one attacking team, with substitutes, fights up to three
 * defending teams placed at three spawn points. The constructor copies the card lists, filters
 * each with Predicate, and sets the time limit from the challenge mine's due time. Start builds
 * the extra defender teams and sets which side the AI drives. Start, or Process once a first-time
 * camera tour ends, then begins the fight. CheckDie counts deaths to decide victory or defeat, and
 * both outcomes send the surviving defenders' HP with the result.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using core;
using ProtoEnum = core.ProtoEnum;

public class AttackTDDungeon : BaseArenaDungeon
{
    /// <summary>
    /// Each list is copied before RemoveAll, so filtering never changes the caller's lists.
    /// defendLineup starts empty, and CreatLineup only brings in attacker substitutes in any case.
    /// </summary>
    public AttackTDDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattleOne, List<CardInfo> _defendBattleTwo, List<CardInfo> _defendBattleThree, RefGuildBuildingLevel _defenseBuff, Dictionary<int, TDDfenceHp> _hpList, TDEntranceType _entranceType)
	{
		dungeonType = DungeonType.TDAttack;

        attackBattle = new List<CardInfo>(_attackBattle);
        attackLineup = new List<CardInfo>(_attackLineup);
        attackBuff = _attackBuff;
        defenseBuff = _defenseBuff;

        defendBattle = new List<CardInfo>(_defendBattleOne);
        defendLineup = new List<CardInfo>();
		defendBattleTwo = new List<CardInfo>(_defendBattleTwo);
		defendBattleThree = new List<CardInfo>(_defendBattleThree);

		hpList = _hpList;

		entranceType = _entranceType;

		attackBattle.RemoveAll(Predicate);
		attackLineup.RemoveAll(Predicate);

		defendBattle.RemoveAll(Predicate);
		defendLineup.RemoveAll(Predicate);
		defendBattleTwo.RemoveAll (Predicate);
		defendBattleThree.RemoveAll (Predicate);

        // The tour is needed until StartTourCamera has saved this per-player key, so each player
        // id sees it once on this device.
        NeedTour = !LocalSave.GetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "AttackTDTour");
		TDMineInfo mine = null;
		if (entranceType == TDEntranceType.Normal) {
			mine = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
		} else {
			mine = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
		}
		// With no mine found there is no due time, so a fixed 120-second limit is used instead.
		if(mine == null)
		{
			Debug.LogError("取不到正确的时间,临时给予两分钟");
			limitTime = 2 * 60;
			return;
		}
		// The limit is the whole seconds left until dueTime, truncated by the cast; for example,
		// 90.7 seconds left gives 90. A due time already past gives a negative value.
		limitTime = (int)mine.dueTime.Subtract(System.DateTime.Now).TotalSeconds;
    }

	public bool NeedTour;
	private List<CardInfo> defendBattleTwo;
	private List<CardInfo> defendBattleThree;

	private Dictionary<int, TDDfenceHp> hpList;
	public TDEntranceType entranceType = TDEntranceType.Normal;

	private int curDefenseIndex = 0;
	private bool inTour = false;

	string attackPos = "pos_100";
	string[] defensePosList = new string[3]{ "pos_101", "pos_201", "pos_301" };

    public override IEnumerator Start()
	{
		BaseWindowWrapper<CombatWindow>.instance.InitCombatWindow();
		yield return CoDelegator.Coroutine(base.Start());

		// curDefenseIndex picks both the spawn point from defensePosList and the group number in
		// CreatBattle, so it must be set before each team is created. It is still 0 for anything
		// created before this line.
		curDefenseIndex = 1;
		yield return CoDelegator.Coroutine(CreatBattle(defendBattleTwo, FightGroupType.Defender));

		curDefenseIndex = 2;
		yield return CoDelegator.Coroutine(CreatBattle(defendBattleThree, FightGroupType.Defender));

		// These flags override the true values set in CreatBattle. Attackers neither cast nor pick
		// targets on their own, while defenders cast skills automatically but still do not pick
		// targets.
		foreach (BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values) {
			if (fightObj != null) {
				fightObj.ai.autoCastSkill = false;
				fightObj.ai.autoSelect = false;
			}
		}

		foreach (BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.defendObjList.Values) {
			if (fightObj != null) {
				fightObj.ai.autoCastSkill = true;
				fightObj.ai.autoSelect = false;
			}
		}

		GameObject collider = GameObject.Find ("G_Collider");
		collider.SetActive(false);

        // When a tour is pending, starting is left to Process, after StartTourCamera has run and
        // the camera tour has finished.
        if (!NeedTour)
        {
            StartHandle();
        }

		battleTime = 0.0f;
    }

	public override void Process()
	{
		base.Process ();

		// While touring, the camera is polled each call, and the fight starts on the first call
		// after the tour ends. Before the start, only the battle time is updated.
		if (inTour) {
			if (!OrbitFollowCameraCtrl.inst.IsInTour()) {
				StartHandle();
			}
		} else if (!started) {
			UpdateBattleTime();
		}
	}

    private void StartHandle()
    {
        inTour = false;
        OrbitFollowCameraCtrl.inst.start = true;
        started = true;
        startLimitTime = true;
    }

    public void StartTourCamera()
    {
        if (NeedTour)
        {
            inTour = true;
            OrbitFollowCameraCtrl.inst.TourCamera("TD");
			LocalSave.SetBool(Singleton<PlayerInforMgr>.Instance.playerInfo.id + "AttackTDTour", true);
        }
    }

    /// <summary>
    /// Adding the second and third teams to the counts means CheckDie declares victory only after
    /// the defenders of all three teams are down.
    /// </summary>
    protected override void StatNumber() 
	{
		base.StatNumber();
		defendNumber += defendBattleTwo.Count;
		defendNumber += defendBattleThree.Count;

		totalCreatNum += defendBattleTwo.Count;
		totalCreatNum += defendBattleThree.Count;
	}

	/// <summary>
	/// teamIndex is a card's position in the given list, while standId is its position after
	/// sorting by SortByStandId. Each card is created on its own frame.
	/// </summary>
	protected override IEnumerator CreatBattle(List<CardInfo> players, FightGroupType _groupType)
    {
		int LENGTH = players.Count;

		List<CardInfo> sortList = new List<CardInfo>(players.ToArray ());
		sortList.Sort (SortByStandId);

		for (int teamIndex = 0; teamIndex < LENGTH; ++teamIndex) {
			CardInfo cardInfo = players[teamIndex];
			if(cardInfo == null)
			{
				continue;
			}

			// The team skill is set only when the entry at index 0 is non-null. A null first entry
			// is skipped before this point.
			if(teamIndex == 0)
			{
				int getTeamSkillId = cardInfo.cardData.LeaderSkillID;
				Singleton<ObjectControlMgr>.Instance.SetTeamSkillId(_groupType, getTeamSkillId, cardInfo.leaderSkillLv);
			}

			int standId = sortList.IndexOf(cardInfo);
			int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId (_groupType);
			int teamSkilllv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv (_groupType);
			PlayerFightObj fightObj = new PlayerFightObj();
			fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, teamIndex, standId, teamSkillId, teamSkilllv, _groupType == FightGroupType.Attacker ? attackBuff : defenseBuff);
			
			fightObj.ai.autoCastSkill = true;
			fightObj.ai.autoSelect = true;
			fightObj.ai.needNotice = true;
			
			fightObj.CreatPosName = _groupType == FightGroupType.Attacker ? attackPos : defensePosList[curDefenseIndex];
			// Defenders take curDefenseIndex as their group, so each of the three teams has its
			// own group. Attackers keep the group set by Init.
			fightObj.group = _groupType == FightGroupType.Attacker ? fightObj.group : curDefenseIndex;
			
			Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, fightObj.CreatPosName);
			Quaternion rotation = Quaternion.Euler(euler);
			Vector3 centerPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByName(fightObj.CreatPosName);
			
			Vector3 creatPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(centerPos, rotation, standId, PluginSingleton<GeneralDefine>.Instance.StandRadius);

			Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, _groupType, true);

			Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, cardInfo, _groupType);
			Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, creatPos, _groupType, euler);



			// A stored HP of 0 or more is restored, and a missing entry or a negative HP gives
			// MaxHP. The result is then raised to at least 1; for example, a stored 0 gives 1, so
			// no defender starts dead.
			if(_groupType == FightGroupType.Defender)
			{
				TDDfenceHp enemyCurHp = GetEnemyHP(cardInfo.sId);
				float hp = (enemyCurHp != null && enemyCurHp.curHp >= 0) ? enemyCurHp.curHp : fightObj.MaxHP;
				fightObj.CurHP = Mathf.Max(1, hp);
			}
			
			AddCreatProgress ();
			yield return null;
		}
    }

	private TDDfenceHp GetEnemyHP(int sid)
	{
		TDDfenceHp hpInfo = null;
		hpList.TryGetValue (sid, out hpInfo);
		return hpInfo;
	}

	/// <summary>
	/// Only attacker deaths bring in a substitute, taken from the front of attackLineup. A null
	/// entry is logged, and the method recurses to take the next one.
	/// </summary>
	protected override void CreatLineup(BaseFightObj dieObj)
	{		
		CardInfo cardInfo;
		if (dieObj.fightGroupType == FightGroupType.Attacker && attackLineup.Count > 0) {
			cardInfo = attackLineup[0];
			attackLineup.RemoveAt(0);
		} else {
			return;
		}

		if(cardInfo == null)
		{
			Debug.LogError("替补为空？？");
			CreatLineup(dieObj);
			return;
		}

		
		int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId (dieObj.fightGroupType);
		int teamSkilllv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv (dieObj.fightGroupType);
		
		PlayerFightObj fightObj = new PlayerFightObj();
		// The substitute takes the fallen card's team index, stand index, spawn name, position and
		// rotation, so it appears in the same slot.
		fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, ((PlayerFightObj)dieObj).teamIndex, ((PlayerFightObj)dieObj).standIndex, teamSkillId, teamSkilllv, dieObj.fightGroupType == FightGroupType.Attacker ? attackBuff : defenseBuff);
		fightObj.ai.autoCastSkill = true;
		fightObj.ai.autoSelect = true;
		fightObj.CreatPosName = ((PlayerFightObj)dieObj).CreatPosName;
		
		Vector3 creatPos = dieObj.position;
		Vector3 eulerAngles = dieObj.eulerAngles;
		
		Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, dieObj.fightGroupType, true);


		Send.SendMsg(SendType.RefreshReserve, attackLineup, defendLineup);
		Send.SendMsg (SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, cardInfo, dieObj.fightGroupType);
		Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, creatPos, dieObj.fightGroupType, eulerAngles);
		if (fightObj.fightGroupType == FightGroupType.Attacker) {
			Send.SendMsg(SendType.ShowTeamSkillDesc, fightObj.sid, fightObj.TeamSkillDesc());
		}

		// The substitute starts with the LineUpInitialEnergy bonus added to whatever energy Init
		// gave it.
		fightObj.CurEnergy += PluginSingleton<GeneralDefine>.Instance.LineUpInitialEnergy;

		//替补出场初始化血量，能量
		Send.SendMsg(SendType.HpChange, fightObj.sid, (int)fightObj.CurHP, (int)fightObj.MaxHP);

        // 插入前台的替补上场逻辑， 继承被上场角色的行动状态
        fightObj.ai.autoCastSkill = dieObj.ai.autoCastSkill;
		fightObj.ai.autoSelect = dieObj.ai.autoSelect;
        fightObj.ai.selectTarget = dieObj.ai.selectTarget;
	}

	/// <summary>
	/// Only Normal role types change the counts. When an attacker dies and attackers remain, a
	/// substitute is brought in, and the leader changes if the dead card was the leader.
	/// </summary>
	public override void CheckDie(BaseFightObj dieObj)
	{
		base.CheckDie (dieObj);
		if (dieObj.roleType != RoleType.Normal) 
		{
			return;
		}
		
		if (dieObj.fightGroupType == FightGroupType.Defender) {
			defendNumber--;
			if (defendNumber <= 0 && !ended) {
				VictoryHandle();
            }
		} else if (dieObj.fightGroupType == FightGroupType.Attacker) {
			attackNumber--;

            if ( attackNumber <= 0 && !ended) {
                FailHandle();
            } else {
				CreatLineup(dieObj);
				if (((PlayerFightObj)dieObj).IsLeader && !ended)
				{
					ChangeLeader();
				}
			}
		}
	}

	protected override void VictoryHandle()
	{
        DelSummon();

		// When no winner object is found, the victory pose is skipped, and EndDungeon runs after
		// the delay.
		PlayerFightObj winObj = GetWinObj();
		if (winObj == null) {
			Debug.LogError("胜利方全部阵亡");
			base.VictoryHandle();
			
			Launch.Coroutine(DelayHandle(EndDungeon));
			return;
		}


		// This quaternion is a 180-degree turn about the Y axis. Every attacker stops for 0.5
		// seconds, moves to its stand slot around the winner's centre, and then plays the victory
		// pose.
		Quaternion rotation = new Quaternion (0.0f, 1.0f, 0.0f, 0.0f);
		Vector3 pos = Singleton<ObjectControlMgr>.Instance.GetStandCenterPos(winObj.position, rotation, winObj.standIndex);
		// extraObjList takes a snapshot of the attackers before the victory commands are queued.
		extraObjList = new Dictionary<int, BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList);
		foreach (PlayerFightObj fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values) {
			fightObj.skillInfoMng.castSkillId = 0;
			Vector3 newPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(pos, rotation, fightObj.standIndex, PluginSingleton<GeneralDefine>.Instance.StandRadius);
			fightObj.commandMng.Push (new Command.Stop (0.5f));
			fightObj.commandMng.Push(new Command.Move(newPos, 0, 0, false, false));
			fightObj.commandMng.Push(new Command.Victory(rotation));
		}
		
		Send.SendMsg (SendType.CmdShowWinTeam, winObj.sid);
		
		Launch.Coroutine(ExtraHandle());
		
		base.VictoryHandle();

        // The win result is committed only after ShowResultWindowTime has passed.
        delayTime = PluginSingleton<GeneralDefine>.Instance.ShowResultWindowTime;
		Launch.Coroutine(DelayHandle(SendWinMsg));


    }

	private void SendWinMsg()
	{
        Singleton<ArenaCombatMgr>.Instance.Send_CommitTDPlunderFightResult(ProtoEnum.FightResult.FightResult_Win, checks, GetCardHpList(), entranceType);
	}
	
	protected override void FailHandle()
	{
        // The loss is committed with the defenders' current HP before the base fail handling runs.
        Singleton<ArenaCombatMgr>.Instance.Send_CommitTDPlunderFightResult(ProtoEnum.FightResult.FightResult_Lose, checks, GetCardHpList(), entranceType);
		
		base.FailHandle();
	}

	/// <summary>
	/// Builds one entry per Normal defender still in defendObjList, holding its card sId and its
	/// current and max HP truncated to int.
	/// </summary>
	public List<TDMineInfo.tdCardInfo> GetCardHpList()
	{
		List<TDMineInfo.tdCardInfo> hpList = new List<TDMineInfo.tdCardInfo> ();

		foreach (BaseFightObj value in Singleton<ObjectControlMgr>.Instance.defendObjList.Values) {
			if(value.roleType != RoleType.Normal)
			{
				continue;
			}

			TDMineInfo.tdCardInfo hp = new TDMineInfo.tdCardInfo ();
			hp.curHp = (int)((PlayerFightObj)value).CurHP;				
			hp.maxHp = (int)((PlayerFightObj)value).MaxHP;
			hp.sid = ((PlayerFightObj)value).cardInfo.sId;
			hpList.Add (hp);
		}

		return hpList;
	}
}
