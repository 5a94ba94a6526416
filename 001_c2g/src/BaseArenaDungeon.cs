using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A fight between two card teams: each side fields its battle row, and its reserves step in as
/// heroes fall.
/// </summary>
public class BaseArenaDungeon : BaseDungeon
{
	protected List<CardInfo> attackBattle = new List<CardInfo>();
	protected List<CardInfo> attackLineup = new List<CardInfo>();
	protected RefGuildBuildingLevel attackBuff;
	protected List<CardInfo> defendBattle = new List<CardInfo>();
	protected List<CardInfo> defendLineup = new List<CardInfo>();
	protected RefGuildBuildingLevel defenseBuff;

	/// <summary>
	/// Heroes each side has left, the reserves included.
	/// </summary>
	protected int attackNumber;
	protected int defendNumber;

	/// <summary>
	/// Fields both battle rows: the attackers at the level's birth point, the defenders at its
	/// static point.
	/// </summary>
	public override IEnumerator Start()
	{
		yield return CoDelegator.Coroutine(base.Start());
		StatNumber();
		yield return CoDelegator.Coroutine(CreatBattle(attackBattle, FightGroupType.Attacker));
		yield return CoDelegator.Coroutine(CreatBattle(defendBattle, FightGroupType.Defender));
		if (Singleton<FocusActor>.Instance.Target != null)
		{
			playerFightObj = Singleton<ObjectControlMgr>.Instance.GetObject(Singleton<FocusActor>.Instance.Target.sid);
		}
		Send.SendMsg(SendType.RefreshReserve, attackLineup, defendLineup);
	}

	protected virtual void StatNumber()
	{
		attackNumber = attackBattle.Count + attackLineup.Count;
		defendNumber = defendBattle.Count + defendLineup.Count;
		totalCreatNum = attackBattle.Count + defendBattle.Count + extraNum;
	}

	protected virtual IEnumerator CreatBattle(List<CardInfo> players, FightGroupType _groupType)
	{
		string posName = _groupType == FightGroupType.Attacker ? birthPos : staticPos;
		Vector3 centerPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, posName);
		Vector3 euler = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, posName);
		Quaternion rotation = Quaternion.Euler(euler);
		List<CardInfo> sortList = new List<CardInfo>(players);
		sortList.Sort(SortByStandId);

		for (int teamIndex = 0; teamIndex < players.Count; teamIndex++)
		{
			CardInfo cardInfo = players[teamIndex];
			if (cardInfo == null)
			{
				continue;
			}
			// The first card of a side sets its team skill.
			if (teamIndex == 0)
			{
				Singleton<ObjectControlMgr>.Instance.SetTeamSkillId(_groupType, cardInfo.cardData.LeaderSkillID, cardInfo.leaderSkillLv);
			}
			int standId = sortList.IndexOf(cardInfo);
			int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(_groupType);
			int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(_groupType);
			PlayerFightObj fightObj = new PlayerFightObj();
			fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, teamIndex, standId, teamSkillId, teamSkillLv, _groupType == FightGroupType.Attacker ? attackBuff : defenseBuff);
			fightObj.CreatPosName = posName;
			Vector3 creatPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(centerPos, rotation, standId, PluginSingleton<GeneralDefine>.Instance.StandRadius);

			Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, _groupType, true);
			Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, cardInfo, _groupType);
			Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, creatPos, _groupType, euler);
			CreatExtraHandle(fightObj);
			AddCreatProgress();
			yield return null;
		}
	}

	/// <summary>
	/// A fallen hero's place is taken by the first reserve of its side.
	/// </summary>
	protected virtual void CreatLineup(BaseFightObj dieObj)
	{
		List<CardInfo> lineup = dieObj.fightGroupType == FightGroupType.Attacker ? attackLineup : defendLineup;
		if (lineup.Count == 0 || !(dieObj is PlayerFightObj))
		{
			return;
		}
		CardInfo cardInfo = lineup[0];
		lineup.RemoveAt(0);
		PlayerFightObj dieHero = (PlayerFightObj)dieObj;
		int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(dieObj.fightGroupType);
		int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(dieObj.fightGroupType);
		PlayerFightObj fightObj = new PlayerFightObj();
		fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, dieHero.teamIndex, dieHero.standIndex, teamSkillId, teamSkillLv, dieObj.fightGroupType == FightGroupType.Attacker ? attackBuff : defenseBuff);
		fightObj.CreatPosName = dieHero.CreatPosName;
		fightObj.ai.autoCastSkill = dieObj.ai.autoCastSkill;
		fightObj.ai.autoSelect = dieObj.ai.autoSelect;

		Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, dieObj.fightGroupType, true);
		Send.SendMsg(SendType.RefreshReserve, attackLineup, defendLineup);
		Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, cardInfo, dieObj.fightGroupType);
		Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, dieObj.position, dieObj.fightGroupType, dieObj.eulerAngles);
		fightObj.CurEnergy += PluginSingleton<GeneralDefine>.Instance.LineUpInitialEnergy;
		Send.SendMsg(SendType.HpChange, fightObj.sid, (int)fightObj.CurHP, (int)fightObj.MaxHP);
	}

	/// <summary>
	/// Each hero fielded in an arena starts with the arena's extra energy.
	/// </summary>
	protected virtual void CreatExtraHandle(PlayerFightObj fightObj)
	{
		fightObj.CurEnergy += PluginSingleton<GeneralDefine>.Instance.EnergyArenaExtra;
	}

	/// <summary>
	/// The first attacker still standing, around whom the winners gather.
	/// </summary>
	protected PlayerFightObj GetWinObj()
	{
		foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			if (obj is PlayerFightObj && !obj.IsDeath())
			{
				return (PlayerFightObj)obj;
			}
		}
		return null;
	}

	/// <summary>
	/// A side that has not won within the time limit has lost.
	/// </summary>
	protected override void LimitTimeEndHandle()
	{
		if (ended)
		{
			return;
		}
		FailHandle();
	}

	/// <summary>
	/// Only stops the fight: an arena commits its result from EndDungeon once the end is shown.
	/// </summary>
	protected override void EndHandle()
	{
		StopFight();
	}
}
