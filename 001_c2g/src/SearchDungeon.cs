/*
 * Runs a fight against monsters whose HP carries over from earlier attempts, with the team's
 * losses tracked against a shared HP budget. The constructor takes saved mob records and the
 * budget values remainHp and totalHp. CreatOneMob skips mobs saved at 0 HP, and MobExtraHandle
 * restores the others to their saved HP. Each HpChange event recomputes the budget with
 * GetRemainHp and broadcasts it. Win and loss reports both carry the HP used and a snapshot of the
 * defenders.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SearchDungeon : NormalDungeon
{
	List<BaseFightObj> battleMobList;
	List<GuildLevelMobInfo> allMobList;
	int remainHp;
	int totalHp;

	int curRemainHp;

	int deadPlayerHp;

	int creatAliveMob;

	public SearchDungeon (List<GuildLevelMobInfo> _allMobList, int _remainHp, int _totalHp)
	{
		dungeonType = DungeonType.SearchDungeon;
		allMobList = _allMobList;
		remainHp = _remainHp;
		totalHp = _totalHp;

		// curRemainHp starts equal to the budget, so the first ChangeRemainHp broadcast shows
		// nothing used yet.
		curRemainHp = remainHp;
	}

	public override IEnumerator Start ()
	{
		yield return CoDelegator.Coroutine(base.Start());
		Send.SendMsg(SendType.ChangeRemainHp, curRemainHp, totalHp);
	}

	protected override void EndDungeon ()
	{
		base.EndDungeon ();
	}

	protected override void InitMsg ()
	{
		base.InitMsg ();
		Send.RegisterMsg(SendType.HpChange, OnHpChange);
	}

	protected override void ClearMsg ()
	{
		base.ClearMsg ();
		Send.UnregisterMsg(SendType.HpChange, OnHpChange);
	}

	protected override void InitBattleTeam ()
	{
		// The list is copied, so RemoveAll leaves the team manager's recorded team untouched.
		battleTeam = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.Normal).recordBattle);
		battleTeam.RemoveAll(Predicate);
	}

	protected override void CreatOneMob (RefRefreshMob temp)
	{
		for (int i = 0; i < allMobList.Count; i++) 
		{
			GuildLevelMobInfo mobInfo = allMobList[i];
			if(mobInfo == null)continue;
			// A saved record at 0 HP means the mob is not spawned and not counted. Refresh entries
			// with no saved record spawn normally.
			if(mobInfo.refreshData.ID == temp.ID && mobInfo.curHp == 0)
			{
				return;
			}
		}
		// Counts only the mobs actually spawned. CheckDefenderDie compares kills against this
		// count.
		creatAliveMob++;
		base.CreatOneMob (temp);
	}

	protected override void MobExtraHandle (MobFightObj mobObj)
	{
		base.MobExtraHandle (mobObj);
		for (int i = 0; i < allMobList.Count; i++) 
		{
			GuildLevelMobInfo mobInfo = allMobList[i];
			if(mobInfo == null)continue;
			// If several records share the refresh id, the last one wins.
			if(mobInfo.refreshData.ID == mobObj.RefreshId)
			{
				mobObj.BaseMaxHp = mobInfo.maxHp;
				mobObj.CurHP = mobInfo.curHp;
			}
		}
	}

	void OnHpChange (params object[] _objs)
	{
		curRemainHp = GetRemainHp();
		Send.SendMsg(SendType.ChangeRemainHp, curRemainHp, totalHp);
	}

	protected override void CheckAttackerDie(BaseFightObj obj)
	{
		// Added before the base handler runs, so a dead attacker's full MaxHP is charged to the
		// budget.
		deadPlayerHp += (int)obj.MaxHP;
		base.CheckAttackerDie (obj);
	}

	public int GetRemainHp()
	{
		int hpNum = 0;
		List<BaseFightObj> list = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList.Values);
		for (int i = 0; i < list.Count; i++) {
			BaseFightObj fightObj = list[i];
			if(fightObj == null)continue;
			if(fightObj.roleType != RoleType.Normal)continue;
			hpNum += (int)(fightObj.MaxHP - fightObj.CurHP);
		}
		// Example: budget 1000, two living Normal attackers missing 100 and 50 HP, and one dead
		// attacker with MaxHP 300 give 1000 - 150 - 300 = 550.
		return remainHp - hpNum - deadPlayerHp;
	}

	protected override void VictoryHandle ()
	{
		// Snapshot taken before delegating. SendWinMsg and SendLostMsg report this list.
		battleMobList = new List<BaseFightObj> (Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
		base.VictoryHandle ();
		
	}

	protected override void FailHandle ()
	{
		battleMobList = new List<BaseFightObj> (Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
		base.FailHandle ();
	}

	protected override void SendWinMsg ()
	{
		// The first argument is 0 here and 1 in SendLostMsg. The second argument is the HP used
		// from the budget.
		Singleton<CombatMgr>.Instance.Send_SearchFight(0, remainHp - curRemainHp, battleMobList, checks);
	}

	protected override void SendLostMsg ()
	{
		Singleton<CombatMgr>.Instance.Send_SearchFight(1,  remainHp - curRemainHp, battleMobList, checks);
	}

	protected override void CheckDefenderDie (BaseFightObj obj)
	{
		// Replaces the base check. Victory comes once kills reach the spawned count, and the ended
		// flag stops a repeat.
		if(killMobNum == creatAliveMob && !ended)
		{
			Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
			VictoryHandle();
		}
	}

}
