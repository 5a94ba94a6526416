/*
 * Runs an endless-tower dungeon in which one configured gender condition grants a skill to every
 * fighter whose card has the matching gender. SetCondition picks that condition from the level's
 * condition list. CreatBattleTeam then grants the skill to the starting attackers, and CreatLineup
 * grants it to each reserve card that replaces a fallen fighter. Stars are counted from the time
 * remaining, checked against up to two limit-time values.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class GenderDungeon : EndlessDungeon
{
	// 当前关卡性别相关条件
	private DungeonCondition genderCcondition;

	public GenderDungeon()
	{
		battleType = BattleType.Gender;
	}
	
	public override void SetCondition(List<int> conditionIdList, TowerEntranceType entrance)
	{
		base.SetCondition(conditionIdList, entrance);
		
		// 检测条件
		foreach (var cond in conditionList)
		{
			if (cond.refCondition.Condition == LevelCondition.Gender)
			{	
				genderCcondition = cond;
				// Only the first Gender condition is kept.
				break;
			}
		}
	}

	// 关卡条件判断，计算得星
	protected override void CheckCondition()
	{
		// battleTime is truncated to an int, so a limitTime of 120 and a battleTime of 50.7 give
		// 70.
		int residueTime = limitTime - (int)(battleTime);
		totalStar = 0;
		int limit_time1 = 0;
		int limit_time2 = 0;

		// 获取关卡应该满足的时间条件
		List<int> valueList = new List<int>();
		// Reads the conditions from DungeonMgr's current dungeon rather than from this instance.
		foreach (var condition in ((EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).conditionList)
		{
			if (condition.refCondition.Condition == LevelCondition.LimitTime)
			{
				valueList.Add(int.Parse(condition.refCondition.ArgumentList[0]));
			}
		}
		
		// 关卡根据时间计算得星
		valueList.Sort(Compare);
		// Compare never returns 0, so the sort is ascending and limit_time1 is the smaller value.
		// If fewer than two values are configured, 1 and 2 are used instead. For example, limits
		// 60 and 30 sort to 30 and 60; 70 seconds left gives 3 stars, 40 gives 2, and 0 gives
		// none.
		limit_time1 = valueList.Count > 0 ? valueList[0] : 1;
		limit_time2 = valueList.Count > 1 ? valueList[1] : 2;

		// 时间内胜利
		if (residueTime > 0)
		{
			totalStar++;
		}

		// 时间1内胜利
		if (residueTime > limit_time1)
		{
			totalStar++;
		}

		// 时间2内胜利
		if (residueTime > limit_time2)
		{
			totalStar++;
		}
		if (totalStar == 0)
			FailHandle();
		else
			VictoryHandle();
	}

	private int Compare(int value1, int value2)
	{
		if (value1 > value2)
			return 1;
		return -1;
	}
	
	// 创建战斗玩家
	protected override IEnumerator CreatBattleTeam(List<CardInfo> players, FightGroupType _groupType)
	{
		yield return CoDelegator.Coroutine(base.CreatBattleTeam(players, _groupType));
		// Awaiting the base call first ensures attackObjList holds the new team before skills are
		// granted.
		if (genderCcondition == null)
		{
			Debug.LogError("没有配置性别相关条件:" + dungeonId);
			yield break;
		}
		
		// 应该具有性别的类型
		GenderType genderType = (GenderType)System.Enum.Parse(typeof(GenderType), genderCcondition.refCondition.ArgumentList[0], true);
		int skillId = int.Parse(genderCcondition.refCondition.ArgumentList[1]);
		foreach (var fight in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			RefCard card = RefCard.GetCardData(fight.cardId);
			if (card == null)
				continue;
			
			if (card.GenderType == genderType)
			{
				fight.skillInfoMng.AddOneSkill(skillId, 1);
			}
		}
	}
	
	protected override void CreatLineup(BaseFightObj dieObj)
	{
		if (attackLineup.Count <= 0)
			return;

		// Takes the next reserve card from the front of the lineup. The replacement reuses the
		// fallen fighter's team index, stand slot and target.
		CardInfo playerCard = attackLineup[0];
		attackLineup.RemoveAt(0);
		int teamSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(dieObj.fightGroupType);
		int teamSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(dieObj.fightGroupType);
		PlayerFightObj fightObj = new PlayerFightObj();
		fightObj.Init(Singleton<SidCreatMgr>.Instance.GetSid(), playerCard, ((PlayerFightObj)dieObj).teamIndex, ((PlayerFightObj)dieObj).standIndex,
						teamSkillId, teamSkillLv, null);
		((PlayerAI)fightObj.ai).selectTarget = ((PlayerAI)dieObj.ai).selectTarget;		
		// 设置坐标及朝向
		Vector3 pos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, birthPos);
		Vector3 angle = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, birthPos);
		
		// 创建阵营对应的伙伴
		Singleton<ObjectControlMgr>.Instance.AddObj(fightObj, dieObj.fightGroupType, true);

		// 刷新至UI
		Send.SendMsg(SendType.RefreshReserve, attackLineup);
		Send.SendMsg(SendType.RefreshPlayerView, fightObj.sid, fightObj.teamIndex, playerCard, dieObj.fightGroupType);
		Send.SendMsg(SendType.CreatPlayer, fightObj.sid, fightObj.cardId, fightObj.teamIndex, 
        									pos, dieObj.fightGroupType, angle);
		// 血量改变通知UI
		Send.SendMsg(SendType.HpChange, fightObj.sid, (int)fightObj.CurHP, (int)fightObj.MaxHP);
		fightObj.CurEnergy += PluginSingleton<GeneralDefine>.Instance.LineUpInitialEnergy;
		
		// 添加buffSkill
		List<int> skillList = new List<int>();
		List<int> levelList = new List<int>();

		// 添加无尽塔Buff
		if (entrance == TowerEntranceType.Normal)
		{
			// The entrance decides where buffs come from: Normal uses EndlessLevelMgr progress,
			// and any other entrance uses ActivityTowerMgr. Each buff is added at level 1, and ids
			// with no reference data are skipped.
			foreach (var buffId in Singleton<EndlessLevelMgr>.Instance.progressInfo.buffIds)
			{
				RefEndlessStarSkill buffInfo = RefEndlessStarSkill.GetRef(buffId);
				if (buffInfo != null)
				{
					skillList.Add(buffInfo.SkillId);
					levelList.Add(1);
				}
			}
		}
		else
		{
			foreach (var buffId in Singleton<ActivityTowerMgr>.Instance.progressInfo.buffIds)
			{
				RefEndlessStarSkill buffInfo = RefEndlessStarSkill.GetRef(buffId);
				if (buffInfo != null)
				{
					skillList.Add(buffInfo.SkillId);
					levelList.Add(1);
				}
			}
		}
		
		fightObj.skillInfoMng.AddSkillList(skillList, levelList);

		// 检测条件
		// 应该具有性别的类型
		GenderType type = (GenderType)System.Enum.Parse(typeof(GenderType), genderCcondition.refCondition.ArgumentList[0], true);
		int id = int.Parse(genderCcondition.refCondition.ArgumentList[1]);
		RefCard card = RefCard.GetCardData(fightObj.cardId);
		if (card == null)
			return;
			
		if (card.GenderType == type)
		{
			fightObj.skillInfoMng.AddOneSkill(id, 1);
		}
	}
}
