/*
 * Runs a battle in which one extra allied unit must be kept alive. SetCondition reads that unit's
 * card id from the level conditions. CreatPlayer spawns the normal team and then this unit.
 * CreatMobWithList turns every defender's AI toward it. CheckAttackerDie fails the dungeon when it
 * dies. The shared state is protectId, which SetCondition must set before CreatProtect runs, and
 * the inherited protectFightObj.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class ProtectDungeon : EndlessDungeon
{
	private int protectId;
	/// <summary>
	/// Spawn key passed to MobRefreshMgr for both the position and the rotation of the protected
	/// unit.
	/// </summary>
	string protectBirthPos = "pos_777";

	public ProtectDungeon()
	{
		battleType = BattleType.Protect;
		refreshWaveDelay = 100f;
	}

	public override void SetCondition (List<int> conditionIdList, TowerEntranceType entrance)
	{
		base.SetCondition (conditionIdList, entrance);
		foreach(DungeonCondition cond in conditionList){
			// The first ProtectHpMore condition with at least two arguments wins. Its second
			// argument is parsed, so the arguments "a","1234" give protectId 1234.
			if(cond.refCondition.Condition == LevelCondition.ProtectHpMore)
			{
				if(cond.refCondition.ArgumentList.Count< 2)
				{
					// Too few arguments only logs. The loop keeps going, and protectId stays 0 if
					// no later condition supplies it.
					Debug.LogError("没配需要保护的人啊！！！！！！！！！！！:" + dungeonId);
				}else
				{
					protectId =int.Parse(cond.refCondition.ArgumentList[1]);
					break;
				}
			}
		}
	}

	public int GetProtectId()
	{
		return protectId;
	}

	protected override IEnumerator CreatPlayer ()
	{
		yield return CoDelegator.Coroutine (base.CreatPlayer ());
		// Runs after the base coroutine, so the protected unit joins the attackers after the
		// normal team.
		CreatProtect ();

	}

	protected override IEnumerator CreatMobWithList (Dictionary<int, RefRefreshMob> mobList)
	{
		yield return CoDelegator.Coroutine (base.CreatMobWithList (mobList));

		// Walks every defender currently in the list, not only the mobs from this batch, and
		// points each one at the protected unit with the configured hatred.
		foreach(BaseFightObj mobObj in Singleton<ObjectControlMgr>.Instance.defendObjList.Values)
		{
			mobObj.ai.attackTarget = protectFightObj;
			mobObj.ai.AddHatred(protectFightObj.sid, PluginSingleton<GeneralDefine>.Instance.ProtectHatred);
		}
	}

	void CreatProtect()
	{
		RefCard cardData = RefCard.GetCardData(protectId);
		if(cardData == null)
		{
			Debug.LogError("保护的人不存在 亲！" + protectId);
			return;
		}

		CardInfo info = new CardInfo();
		info.SetRefData(protectId, 11);

		// Slot 5 is passed twice to Init and used again as the stand slot around the spawn point.
		int index = 5;

		protectFightObj = new PlayerFightObj();
		protectFightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), info, index, index, 0, 0);

		Vector3 birthPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, protectBirthPos);
		Vector3 eular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, protectBirthPos);
		Quaternion rot = Quaternion.Euler(eular);
		Vector3 standPos = Singleton<ObjectControlMgr>.Instance.GetStandPos(birthPos, rot, index, PluginSingleton<GeneralDefine>.Instance.StandRadius);

		Singleton<ObjectControlMgr>.Instance.AddObj(protectFightObj, FightGroupType.Attacker);
		Send.SendMsg(SendType.CreatPlayer, protectFightObj.sid, protectFightObj.cardId, protectFightObj.teamIndex, standPos, FightGroupType.Attacker, eular);
	}

	protected override void CheckAttackerDie (BaseFightObj obj)
	{
		base.CheckAttackerDie (obj);
		// Matched by sid. Any other attacker's death is handled only by the base class.
		if(obj.sid == protectFightObj.sid)
		{
			FailHandle();
		}
	}
}
