/*
 * Runs a guild-war PvE fight on top of NormalDungeon. The constructor takes the fight time limit
 * and the wave refresh delay from GeneralDefine, and InitLineUp builds the reserve from the normal
 * team. Start runs the base start, posts the reserve and leaves started false until StartBattle
 * turns on automatic skill casting and target selection. UpdateBattleTime counts whole seconds and
 * broadcasts two countdowns: one for this fight and one for the whole guild war, taken from
 * totalWarTimeLimit. OverFightHandle ends the fight by seals and lethal injuries on every
 * attacker.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using core;
using c2g;
using CrystalNetClient;
using ProtoEnum = core.ProtoEnum;
using System;

/// <summary>
/// 公会战pve副本
/// </summary>
public class GuildBattlePveDungeon : NormalDungeon
{
	/// <summary>
	/// Whole-war time budget, set from outside this class; the elapsed whole seconds are subtracted
	/// from it for the ChangeGuildWarTime countdown.
	/// </summary>
	public int totalWarTimeLimit;

	public GuildBattlePveDungeon()
	{
		dungeonType = DungeonType.GuildBattlePVE;
		limitTime = PluginSingleton<GeneralDefine>.Instance.GuildWarPVEFightTime;
		limitMobNum = 1;
		refreshWaveDelay = PluginSingleton<GeneralDefine>.Instance.TrailRefreshTime;
	}

	public override IEnumerator Start()
	{
		yield return CoDelegator.Coroutine(base.Start());
		Send.SendMsg(SendType.RefreshReserve, attackLineup);
        // Cleared only after the base start has finished; StartBattle sets it back to true.
        started = false;
    }

	protected override void InitLineUp()
	{
		// Copies the reserve so that RemoveAll below leaves the team's recordReserve unchanged.
		attackLineup = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.normalTeam.recordReserve);
		attackLineup.RemoveAll(Predicate);
	}
	
	public void StartBattle()
	{
		started = true;
		// The cast to PlayerAI assumes every attacker has a PlayerAI; any other AI type throws
		// InvalidCastException.
		foreach (BaseFightObj obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
		{
			obj.ai.autoCastSkill = true;
			((PlayerAI)obj.ai).autoSelect = true;
		}
	}

	protected override void UpdateBattleTime()
	{
		if (!startLimitTime) return;

		// Truncating to int makes the messages go out once per whole second, e.g. battleTime 4.98
		// to 5.01 gives oldTime 4 and newTime 5, and with limitTime 60 and totalWarTimeLimit 300
		// this sends 55 and 295.
		int oldTime = (int)battleTime;

		battleTime += Time.deltaTime;

		int newTime = (int)battleTime;
		if (limitTime > 0 && oldTime != newTime)
		{
			int curLastTime = limitTime - newTime;
			int totalLastTime = totalWarTimeLimit - newTime;
			Send.SendMsg(SendType.ChangeBattleTime, curLastTime);
			Send.SendMsg(SendType.ChangeGuildWarTime, totalLastTime);
			//超時勝利
			if (curLastTime <= 0)
			{
				LimitTimeEndHandle();
			}
		}

		// Unlike the countdowns above, this runs every frame while the elapsed whole seconds are
		// at or below WorldBossOverLimit, not only when a second changes.
		if ((int)battleTime <= PluginSingleton<GeneralDefine>.Instance.WorldBossOverLimit)
		{
			Send.SendMsg(SendType.ChangeWorldBossOverLimit, PluginSingleton<GeneralDefine>.Instance.WorldBossOverLimit - (int)battleTime);
		}
	}

	protected override void SendWinMsg()
	{
		//發送戰鬥結果
		Singleton<GuildWarMgr>.Instance.Send_CommitGuildWarFight(core.ProtoEnum.FightResult.FightResult_Win, checks);
	}

	protected override void SendLostMsg()
	{
		//發送戰鬥結果
		Singleton<GuildWarMgr>.Instance.Send_CommitGuildWarFight(core.ProtoEnum.FightResult.FightResult_Win, checks);
	}

    public void OverFightHandle()
    {
        KillPlayer();
    }

    private void KillPlayer()
    {
        // Iterates over a copy of the values, so changes to attackObjList while units are killed
        // cannot break the loop.
        List<BaseFightObj> attackList = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList.Values);

        foreach (var item in attackList)
        {
            AttackResultInfo huntInfo = new AttackResultInfo();
            huntInfo.result = AttackResult.Normal;
            // The injury equals the unit's whole current HP, so the CmdInjury message reports a
            // lethal hit before CurHP is forced to 0.
            huntInfo.resultValue = (int)item.CurHP;

            //先把技能封印
            foreach (var groupItem in item.skillInfoMng.skillActualInfoList.Values)
            {
                if (groupItem != null)
                {
                    groupItem.CanCast = false;
                }
            }

            Send.SendMsg(SendType.CmdInjury, item.sid, huntInfo, false);
            item.CurHP = 0;
        }
    }
}
