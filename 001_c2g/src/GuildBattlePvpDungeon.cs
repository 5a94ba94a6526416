/*
 * Runs a guild-war PvP fight on top of ArenaDungeon and records the sids of both sides' cards so
 * their state can be written back afterwards. As each attacker unit is created, CreatExtraHandle
 * restores the HP and energy saved from earlier fights, looking in hpMap first and then in
 * GuildWarMgr.teamHpList. On victory the attackers drop their buffs and commands and run to a
 * portal created at Start. The first attacker's arrival callback, or a two-second fallback, calls
 * EndDungeon. EndHandle writes the attackers' HP back into teamHpList and fills enemyHplist, which
 * EndDungeon sends once with the result, guarded by hasSend.
 */
using core;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using c2g;
using ProtoEnum = core.ProtoEnum;

/// <summary>
/// 公会战PVP副本
/// </summary>
public class GuildBattlePvpDungeon : ArenaDungeon
{
	/// <summary>
	/// Spawn-point name used to look up the portal's position and rotation through MobRefreshMgr.
	/// </summary>
	private const string PortalCreatPos = "pos_888";

	private PortalObj portal;

	/// <summary>
	/// Guards EndDungeon so the result is committed at most once, whichever of the portal callback
	/// and ProtectTime arrives first; Start resets it.
	/// </summary>
	public bool hasSend = false;
	/// <summary>
	/// Saved HP and energy per card sid, given by the caller; CreatExtraHandle checks it before
	/// GuildWarMgr.teamHpList.
	/// </summary>
	Dictionary<int,TDMineInfo.tdCardInfo> hpMap = new Dictionary<int,TDMineInfo.tdCardInfo>(); 
	/// <summary>
	/// Attacker sids, battle cards first and then lineup cards, filled in the constructor.
	/// </summary>
	List<int> attackTeamList = new List<int>();
	List<int> defenseTeamList = new List<int>();
	/// <summary>
	/// Defender HP snapshot, rebuilt by GetCardHpList and sent with the fight result.
	/// </summary>
	List<TDMineInfo.tdCardInfo> enemyHplist = new List<TDMineInfo.tdCardInfo>();

	public GuildBattlePvpDungeon(List<CardInfo> _attackBattle, List<CardInfo> _attackLineup, RefGuildBuildingLevel _attackBuff, List<CardInfo> _defendBattle, List<CardInfo> _defendLineup, RefGuildBuildingLevel _defenseBuff,Dictionary<int, TDMineInfo.tdCardInfo> _hpMap)
		: base(_attackBattle, _attackLineup, _attackBuff, _defendBattle, _defendLineup, _defenseBuff)
	{
		dungeonType = DungeonType.GuildBattlePVP;
		hpMap = _hpMap;

		limitTime = PluginSingleton<GeneralDefine>.Instance.GuildWarPVPFightTime;
		for (int i = 0; i < _attackBattle.Count; i++)
		{
			attackTeamList.Add(_attackBattle[i].sId);
		}
		for (int i = 0; i < _attackLineup.Count; i++)
		{
			attackTeamList.Add(_attackLineup[i].sId);
		}
		for (int i = 0; i < _defendBattle.Count; i++)
		{
			defenseTeamList.Add(_defendBattle[i].sId);
		}
		for (int i = 0; i < _defendLineup.Count; i++)
		{
			defenseTeamList.Add(_defendLineup[i].sId);
		}
	}

    public override IEnumerator Start()
    {
        yield return CoDelegator.Coroutine(base.Start());
        //创建传送门
        CreatPortal();
        hasSend = false;
    }

	private void CreatPortal()
	{
		// In endless-boss mode no portal is created and portal keeps its previous value.
		if (Singleton<CombatMgr>.Instance.isEndlessBoss) return;

		Vector3 pos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByName(PortalCreatPos);
		Vector3 eular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, PortalCreatPos);
		portal = PortalObj.Create<PortalObj>();
		portal.gameObject.transform.position = pos;
		portal.gameObject.transform.eulerAngles = eular;
	}
	
    protected override void EndHandle()
    {
		// The attackers' HP is written back and the defender list rebuilt before the base end
		// handling runs.
		ChangeSelfTeamHp();
		GetCardHpList();
		base.EndHandle();
    }

    protected override void EndDungeon()
    {
		// Unregistered before the hasSend check, so a repeated call still detaches the handler.
		Send.UnregisterMsg(SendType.BeginFight, OnBeginFight);
		if (hasSend)
		{
			return;
		}
		hasSend = true;
		// The result depends only on whether ArenaCombatMgr.winnerCid equals the local player's
		// id.
		if (Singleton<ArenaCombatMgr>.Instance.winnerCid == (long)Singleton<PlayerInforMgr>.Instance.playerInfo.id)
		{
			Singleton<ArenaCombatMgr>.Instance.Send_CommitGuildWarFight(core.ProtoEnum.FightResult.FightResult_Win, checks,enemyHplist);
		}
		else
		{
			Singleton<ArenaCombatMgr>.Instance.Send_CommitGuildWarFight(core.ProtoEnum.FightResult.FightResult_Lose, checks,enemyHplist);
		}
    }

	public void GetCardHpList()
	{
		enemyHplist.Clear();
		for (int i = 0; i < defenseTeamList.Count; i++)
		{
			int cardId = defenseTeamList[i];
			BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObjectByCardSid(cardId);
			TDMineInfo.tdCardInfo info = new TDMineInfo.tdCardInfo();
			info.sid = cardId;
			info.curHp = 0;
			info.maxHp = 0;
			info.curEnergy = 0;
			// A defender with no fight object is marked -1/-1 if its sid is in defendLineup,
			// otherwise it stays 0/0; e.g. sid 12 off the field but in defendLineup gives curHp -1
			// and maxHp -1.
			if (obj == null)
			{
				for (int j = 0; j < defendLineup.Count; j++)
				{
					CardInfo line = defendLineup[j];
					if (line.sId == cardId)
					{
						info.curHp = -1;
						info.maxHp = -1;
						info.curEnergy = 0;
					}
				}
			}
			else
			{
				// Float HP and energy are truncated to int.
				info.curHp = (int)obj.CurHP;
				info.maxHp = (int)obj.MaxHP;
				info.curEnergy = (int)obj.CurEnergy;
			}
			enemyHplist.Add(info);
		}
	}
	
	private void ChangeSelfTeamHp()
	{
		for (int i = 0; i < attackTeamList.Count; i++)
		{
			int cardId = attackTeamList[i];
			TDMineInfo.tdCardInfo cardInfo = null;
			// tdCardInfo is a reference type, so the entry in GuildWarMgr.teamHpList is changed in
			// place; CreatExtraHandle later reads this same dictionary as its fallback.
			Singleton<GuildWarMgr>.Instance.teamHpList.TryGetValue(cardId, out cardInfo);
			if (cardInfo == null)
			{
				// A card missing from teamHpList is logged and skipped, so no record is written
				// for it.
				Debug.LogError("找不到指定卡牌：" + cardId);
				continue;
			}
			BaseFightObj obj = Singleton<ObjectControlMgr>.Instance.GetObjectByCardSid(cardId);
			// Uses the same marking as the defenders: -1 if the card is still in attackLineup,
			// otherwise 0.
			if (obj == null)
			{
				cardInfo.curHp = 0;
				cardInfo.maxHp = 0;
				cardInfo.curEnergy = 0;
				for (int j = 0; j < attackLineup.Count; j++)
				{
					CardInfo line = attackLineup[j];
					if (line.sId == cardId)
					{
						cardInfo.curHp = -1;
						cardInfo.maxHp = -1;
						cardInfo.curEnergy = 0;
						break;
					}
				}
			}
			else
			{
				cardInfo.curHp = (int)obj.CurHP;
				cardInfo.maxHp = (int)obj.MaxHP;
				cardInfo.curEnergy = (int)obj.CurEnergy;
			}
		}
	}

	protected override void CreatExtraHandle(PlayerFightObj fightObj)
	{
		TDMineInfo.tdCardInfo tempInfo = null;
		// hpMap takes priority over teamHpList; if neither has the sid, the error below is logged.
		hpMap.TryGetValue(fightObj.cardInfo.sId, out tempInfo);
		if (tempInfo == null)
		{
			Singleton<GuildWarMgr>.Instance.teamHpList.TryGetValue(fightObj.cardInfo.sId, out tempInfo);
		}
		if (tempInfo == null)
		{
			Debug.LogError("取不到血量信息：" + fightObj.cardInfo.sId + "/cardid:" + fightObj.cardInfo.cardData.ID);
		}
		// A missing entry or a saved HP of 0 or less, including the -1 lineup marker, keeps the
		// unit's own HP and only adds EnergyArenaExtra; otherwise the saved HP and energy replace
		// them and the energy bar is refreshed.
		if (tempInfo == null || tempInfo.curHp <= 0)
		{
			fightObj.CurEnergy += PluginSingleton<GeneralDefine>.Instance.EnergyArenaExtra;
		}
		else
		{
			fightObj.CurHP = tempInfo.curHp;
			fightObj.CurEnergy = tempInfo.curEnergy;
			Send.SendMsg(SendType.EnergyChange, fightObj.sid, fightObj.CurEnergy, fightObj.MaxEnergy);
		}
	}
	
	protected override void VictoryHandle()
	{
		Singleton<ArenaCombatMgr>.Instance.Winner = FightGroupType.Attacker;

		DelSummon();

		Singleton<GFXPlay>.Instance.Play(portal.gameObject, "Portal", string.Empty, -1f, 0f, 1f);

		extraObjList = new Dictionary<int, BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList);

		bool frist = true;
		foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			// Each attacker's queue is emptied and refilled with a 0.5-second stop followed by a
			// sped-up move to the portal.
			obj.buffMgr.ClearAllBuff();
			obj.commandMng.Clear();
			obj.skillInfoMng.castSkillId = 0;

			obj.commandMng.Push(new Command.Stop(0.5f));
			Send.SendMsg(SendType.SpeedChange, obj.sid, 700);
			obj.commandMng.Push(new Command.SpeedUpMove(portal.gameObject.transform.position, PluginSingleton<GeneralDefine>.Instance.AutoBattleSpeedUp, 0, 0, true, false));

			// Only the first attacker in iteration order gets the end callback and the camera; the
			// others just walk to the portal.
			if (frist)
			{
				obj.commandMng.Push(new Command.CallBack(() =>
				{
					EndDungeon();
					SoundManager.instance.StopMusic(true);
				}));
				OrbitFollowCameraCtrl.inst.traceTarget = Singleton<ObjectViewMgr>.Instance.GetObject(obj.sid).gameObject.transform;
				frist = false;
			}
		}
		Launch.Coroutine(ExtraHandle());
		// Ends the fight after two seconds if the portal callback has not already done so.
		Launch.Coroutine(ProtectTime());
		// Iterates over a copy, so changes to defendObjList during FocusDeadHandle cannot break
		// the loop.
		List<BaseFightObj> defenseList = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
		foreach (BaseFightObj item in defenseList)
		{
			item.FocusDeadHandle();
		}
		// Called after the defenders are forced dead, so GetCardHpList records their state after
		// FocusDeadHandle.
		EndHandle();
		OrbitFollowCameraCtrl.inst.start = true;
	}

	private IEnumerator ProtectTime()
	{
		yield return new WaitForSeconds(2f);
		//如果还没有结算
		if (!hasSend)
		{
			//防止传送门进不去导致死循环
			EndDungeon();
			SoundManager.instance.StopMusic(true);
		}
	}

}
