/*
 * Runs a guild dungeon fight on top of NormalDungeon using mob records supplied by the caller.
 * Spawning skips mobs whose recorded HP is 0 and restores the recorded HP of the rest. The
 * attackers are the guild team's battle and reserve cards. Each attacker death brings the next
 * reserve card into the same slot until totalAttackerNum runs out and the fight fails. Injury
 * messages add attacker damage to curDamage, counting only hits on the boss in GuildBoss mode. On
 * victory or failure the remaining defenders are captured and committed with checks. BeginFight
 * sets startLimitTime, and a DelMember packet for the local player returns them to the city.
 */
using core;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using c2g;
using CrystalNetClient;
using Object = UnityEngine.Object;
using ProtoEnum = core.ProtoEnum;

public class GuildDungeon : NormalDungeon
{
	/// <summary>
	/// Spawn-point name for the no-entry barrier, which is created only in GuildBoss mode.
	/// </summary>
	private const string NoEntryCreatPos = "pos_444";

    /// <summary>
    /// Defenders captured when the fight ends, committed to the server by SendWinMsg and
    /// SendLostMsg.
    /// </summary>
    private List<BaseFightObj> battleMobList;
	/// <summary>
	/// Mob HP records keyed by refresh ID, supplied by the caller; null entries are skipped
	/// everywhere.
	/// </summary>
	private List<GuildLevelMobInfo> allMobList;

	//当前伤害 用于发送给服务器
	public float curDamage;

	public GuildDungeon(BattleType _battleType, List<GuildLevelMobInfo> _allMobList)
	{
		dungeonType = DungeonType.GuildDungeon;
		battleType = _battleType;
		allMobList = _allMobList;
		limitTime = PluginSingleton<GeneralDefine>.Instance.GuildDungeonLimitTime;
	}

	public override IEnumerator Start()
	{
		yield return CoDelegator.Coroutine(base.Start());
        if (battleType == BattleType.GuildBoss)
        {
	        CreatNoEntry();
        }

		Send.SendMsg(SendType.RefreshReserve, attackLineup);

		// Paired with the unregister in EndDungeon.
		Send.RegisterMsg(SendType.BeginFight, OnBeginFight);
    }

	protected override void EndDungeon()
	{
		base.EndDungeon();
		Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
	}

	protected override void InitMsg()
	{
		base.InitMsg();
		// Handler for message group 16, id 23; ClearMsg must unregister the same pair.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(16, 23, OnDelMember, false);
		Send.RegisterMsg(SendType.CmdInjury, OnInjury);
	}

	protected override void ClearMsg()
	{
		base.ClearMsg();
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(16, 23, OnDelMember);
		Send.UnregisterMsg(SendType.CmdInjury, OnInjury);
	}

    protected override void InitBattleTeam()
    {
        // Copies recordBattle so that RemoveAll leaves the guild team unchanged.
        battleTeam = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.Guild).recordBattle);
		battleTeam.RemoveAll(Predicate);
	}

	protected override void InitLineUp()
	{
		attackLineup = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.Guild).recordReserve);
		attackLineup.RemoveAll(Predicate);
	}

	protected override void CreatOneMob(RefRefreshMob temp)
	{
		// One matching record with HP 0 is enough to stop the spawn, even if other records share
		// that refresh ID.
		for (int i = 0; i < allMobList.Count; i++)
		{
			GuildLevelMobInfo info = allMobList[i];
			if (info == null) continue;

			if (info.refreshData.ID == temp.ID && info.curHp == 0) return;  //RefreshID相同,并且记录中血量为0,不创建怪物
		}

		base.CreatOneMob(temp);
	}

	protected override void MobExtraHandle(MobFightObj mobObj)
	{
		base.MobExtraHandle(mobObj);
		for (int i = 0; i < allMobList.Count; i++)
		{
			GuildLevelMobInfo info = allMobList[i];
			if (info == null) continue;

			// There is no break, so when several records share a refresh ID the last one wins;
			// MaxHp is set before CurHP.
			if (info.refreshData.ID == mobObj.RefreshId)
			{
				mobObj.BaseMaxHp = info.maxHp;
				mobObj.CurHP = info.curHp;
			}
		}

		// Any mob other than the boss turns the guild buff display on.
		if (mobObj.cardId != bossId)
		{
			Send.SendMsg(SendType.ShowGuildBuff, true);
		}
	}

    protected override void CheckDefenderDie(BaseFightObj obj)
    {
	    // In boss mode, killing the boss wins at once even if other mobs are alive; a non-boss
	    // death that leaves exactly one defender object hides the buff display.
	    if (battleType == BattleType.GuildBoss)
	    {
		    if (bossId == obj.cardId && !ended)
		    {
			    Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
			    VictoryHandle();
		    }
		    else if (Singleton<ObjectControlMgr>.Instance.defendObjList.Count == 1)
		    {
			    Send.SendMsg(SendType.ShowGuildBuff, false);
		    }
	    }
	    else
	    {
		    // In other modes the fight is won only when no defenders remain; ended prevents a
		    // second VictoryHandle.
		    if (Singleton<ObjectControlMgr>.Instance.defendObjList.Count == 0 && !ended)
		    {
			    Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
			    VictoryHandle();
		    }
	    }
		
    }

	protected override void CheckAttackerDie(BaseFightObj obj)
	{
        deadCount++;

        totalAttackerNum--;
		// E.g. with totalAttackerNum 3, the third death drops it to 0 and fails the fight without
		// bringing in a replacement.
		if (totalAttackerNum <= 0 && !ended)
		{
			FailHandle();
			return;
		}

		CreatLineup(obj);

		// The cast assumes attackers are PlayerFightObj; the leader changes only if the fight is
		// still running.
		if (((PlayerFightObj)obj).IsLeader && !ended)
		{
			ChangeLeader();
		}
	}

	private void CreatLineup(BaseFightObj dieObj)
	{
		// With an empty reserve the dead unit's slot stays empty.
		if (attackLineup.Count <= 0) return;
		CardInfo next = attackLineup[0];
		attackLineup.RemoveAt(0);

		int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(dieObj.fightGroupType);
		int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(dieObj.fightGroupType);
		PlayerFightObj fightObj = new PlayerFightObj();
		// The replacement gets a fresh sid but takes the dead unit's team index, stand index, team
		// skill and selected target.
		fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), next, ((PlayerFightObj)dieObj).teamIndex, ((PlayerFightObj)dieObj).standIndex, teamSkillId, teamSkillLv, null);
		((PlayerAI)fightObj.ai).selectTarget = ((PlayerAI)dieObj.ai).selectTarget;
		// Spawns where the dead unit stood, rotated to the dungeon's birthPos angle.
		Vector3 pos = dieObj.position;
		Vector3 eular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, birthPos);
        Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, dieObj.fightGroupType, true);
		// The reserve is sent again after RemoveAt, so it no longer lists the card just deployed.
		Send.SendMsg(SendType.RefreshReserve, attackLineup);
		Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, next, dieObj.fightGroupType);
		Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, pos, dieObj.fightGroupType, eular);
		Send.SendMsg(SendType.ShowTeamSkillDesc, fightObj.sid, fightObj.TeamSkillDesc());
		Send.SendMsg(SendType.HpChange, fightObj.sid, (int)fightObj.CurHP, (int)fightObj.MaxHP);

		// The lineup's starting energy is added on top of what Init set.
		fightObj.CurEnergy += PluginSingleton<GeneralDefine>.Instance.LineUpInitialEnergy;
	}

	private void CreatNoEntry()
	{
		Vector3 pos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByName(NoEntryCreatPos);
		Vector3 eular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, NoEntryCreatPos);
		NoEntryObj noEntryObj = NoEntryObj.Create<NoEntryObj>();
		noEntryObj.gameObject.transform.position = pos;
		noEntryObj.gameObject.transform.eulerAngles = eular;
		// A carving NavMeshObstacle with radius 3 cuts the barrier's area out of the navmesh.
		NavMeshObstacle box = noEntryObj.gameObject.AddComponent<NavMeshObstacle>();
		box.carving = true;
		box.radius = 3f;

		Singleton<GFXPlay>.Instance.Play(noEntryObj.gameObject, "E_NoEntry", string.Empty, -1f, 0f, 1f);
	}

	//计算当前伤害
	void OnInjury(object[] _objs)
	{
		// Index 1 of a CmdInjury message holds the AttackResultInfo.
		AttackResultInfo attackResultInfo = (AttackResultInfo)_objs[1];
		BaseFightObj attacker = Singleton<ObjectControlMgr>.Instance.GetObject(attackResultInfo.attackerSid);
		BaseFightObj defender = Singleton<ObjectControlMgr>.Instance.GetObject(attackResultInfo.beAttackSid);
		// Only hits by attackers on Normal-role units count; hits involving unknown sids are
		// ignored.
		if (attacker == null || defender == null) return;
		if (attacker.fightGroupType != FightGroupType.Attacker) return;
		if(defender.roleType != RoleType.Normal) return;
		if (battleType == BattleType.GuildBoss)
		{
			if(defender.cardId == bossId)
			{
				curDamage += attackResultInfo.resultValue;
			}
		}
		else
		{
			curDamage += attackResultInfo.resultValue;
		}
		// Sent after every hit that passes the filters above; e.g. in boss mode a 120-damage hit
		// on another mob adds nothing but still sends the unchanged total.
		Send.SendMsg(SendType.ChangeDamage, (int)curDamage);
	}

	protected override void VictoryHandle()
	{
		// Captured before base.VictoryHandle, so it holds the defenders as they were when the
		// fight ended.
		battleMobList = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
		base.VictoryHandle();
	}

	protected override void FailHandle()
	{
		battleMobList = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
		base.FailHandle();
	}

	/// <summary>
	/// The commit has no answer of its own: a won fight goes back to the dungeon's levels, where the
	/// level shows what the fight left of it; a lost one shows LoseWindow.
	/// </summary>
	protected override void SendWinMsg()
	{
		//發送戰鬥結果
		Singleton<CombatMgr>.Instance.Send_CommitGuildDungeonFight(battleMobList, checks);
		Send.SendMsg(SendType.ReturnGuild, new System.Action(WindowManager.Instance.OpenRecordAndCloseAll<GuildLevelPrepareWindow>));
	}

	protected override void SendLostMsg()
	{
		//發送戰鬥結果
		Singleton<CombatMgr>.Instance.Send_CommitGuildDungeonFight(battleMobList, checks);
		BaseWindowWrapper<LoseWindow>.instance.OpenLoseWindow();
	}

	private void OnBeginFight(object[] _objs)
	{
		startLimitTime = true;
	}

	private void OnDelMember(NetworkPacket _msg)
	{
		var sur = _msg.GetPacketData<c2g.S_DelMember.data>();
		// Reacts only when the local player is the member removed.
		if (sur.cid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
		{
			Send.SendMsg(SendType.ReturnCity, new System.Action(DefaultOpen.OpenMainWindow));
		}
	}

	public override void Process()
	{
		base.Process();
		// The timer is advanced here only while started is false, after the base processing.
		if (!started)
		{
			UpdateBattleTime();
		}
	}
}
