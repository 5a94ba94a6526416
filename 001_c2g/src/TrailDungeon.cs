/*
 * Trial dungeons built on NormalDungeon. TrailExpDungeon takes its time, mob and wave limits from
 * GeneralDefine, and keeps started false until WaitStart's delay ends. It gives matching attackers
 * the weekly or daily skill and birth buff, adds each killed defender's CardExp to the score, and
 * submits battle time and score on win or loss. TrailGoldDungeon spawns chest mobs whose gold
 * depends on team level, and submits the score scaled by TrialScoreDamageFactor while keeping the
 * raw score in curTrailDamage.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 纪念关。通过传入关卡ID，动态生成Monster，并判断状态以获取关卡是否结束
/// </summary>

public class TrailExpDungeon : NormalDungeon
{
    /// <summary>
    /// Changed through Score so that each change is broadcast.
    /// </summary>
    protected float score;

    public TrailExpDungeon()
    {
        dungeonType = DungeonType.Trail;
        battleType = BattleType.Exp;
        limitTime = PluginSingleton<GeneralDefine>.Instance.TrailExpLimitTime;
        limitMobNum = PluginSingleton<GeneralDefine>.Instance.TrailMaxMonsterNum;

        refreshWaveDelay = PluginSingleton<GeneralDefine>.Instance.TrailRefreshTime;

        score = 0;
    }

    public override IEnumerator Start()
    {
        yield return CoDelegator.Coroutine(base.Start());
        // Cleared after base Start and set again by Wait, TrailWaitTime seconds after WaitStart is
        // called.
        started = false;
    }

    protected override IEnumerator CreatPlayer()
    {
        yield return CoDelegator.Coroutine(base.CreatPlayer());
        // Each attacker is matched by its cardId or its card's ConnectionID. A card missing from
        // the table is skipped.
        foreach (BaseFightObj fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            RefCard refcard = RefCard.GetCardData(fightObj.cardId);
            if (refcard == null)
            {
                continue;
            }

            if (fightObj.cardId == Singleton<ChallengeMgr>.Instance.trialHeroInfo.weeklyHeroRefId || refcard.ConnectionID == Singleton<ChallengeMgr>.Instance.trialHeroInfo.weeklyHeroRefId)
            {
                // A hero matching both the weekly id and a daily id receives both skills and both
                // buffs.
                int skillId = Singleton<ChallengeMgr>.Instance.GetWeeklySkillId(Singleton<ChallengeMgr>.Instance.trialHeroInfo.weeklyHeroRefId);
                fightObj.skillInfoMng.AddOneSkill(skillId, 1);
                fightObj.skillInfoMng.CreatBrithBuff(skillId, 1);
            }

            if (fightObj.cardId == Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_1 ||
                fightObj.cardId == Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_2 ||
                fightObj.cardId == Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_3 ||
                refcard.ConnectionID == Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_1 ||
                refcard.ConnectionID == Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_2 ||
                refcard.ConnectionID == Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_3)
            {
                int skillId = Singleton<ChallengeMgr>.Instance.GetDailySkillId(Singleton<ChallengeMgr>.Instance.trialHeroInfo.dailyHeroRefId_1);
                fightObj.skillInfoMng.AddOneSkill(skillId, 1);
                fightObj.skillInfoMng.CreatBrithBuff(skillId, 1);
            }
        }
    }

    protected override void CheckDefenderDie(BaseFightObj obj)
    {
        RefCard card = RefCard.GetCardData(obj.cardId);

        // Example: two kills worth 20 CardExp each broadcast 20 and then 40.
        Score += card.CardExp;

        //最后一波所有敌人都死完了
        if (killMobNum == totalMobNum && !ended)
        {
            Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
            VictoryHandle();
        }
    }

    public void WaitStart()
    {
        Launch.Coroutine(Wait());
    }

    IEnumerator Wait()
    {
        yield return new WaitForSeconds(PluginSingleton<GeneralDefine>.Instance.TrailWaitTime);
        started = true;
        yield break;
    }

    protected override void SendWinMsg()
    {
        // Score is truncated to int for submission.
        Singleton<CombatMgr>.Instance.Send_CommitTrialFight((int)battleTime, (int)score, checks);
    }

    protected override void SendLostMsg()
    {
        Singleton<CombatMgr>.Instance.Send_CommitTrialFight((int)battleTime, (int)score, checks);
    }

    public float Score
    {
        get { return score; }
        set
        {
            score = value;
            // Both branches broadcast the truncated score.
            if (battleType == BattleType.Exp)
            {
                Send.SendMsg(SendType.BattleScoreChange, (int)score);
            }
            else
            {
                Send.SendMsg(SendType.BattleScoreChange, (int)score);
            }
        }
    }
}

public class TrailGoldDungeon : TrailExpDungeon
{
    public TrailGoldDungeon()
    {
        // The base constructor runs first, so the mob limit and wave delay come from it, and only
        // the type and time limit change.
        dungeonType = DungeonType.Trail;
        battleType = BattleType.Gold;
        limitTime = PluginSingleton<GeneralDefine>.Instance.TrailGoldLimitTime;
    }

    protected override void CreatOneMob(RefRefreshMob temp)
    {
        ChestFightObj mob = new ChestFightObj();
        // A mob id and a spawn point are picked at random per spawn; Range's integer upper bound
        // is exclusive.
        int cardId = temp.MobID[UnityEngine.Random.Range(0, temp.MobID.Count)];
        string temppos = temp.Pos[UnityEngine.Random.Range(0, temp.Pos.Count)];
        bool isBoss = bossId == cardId;
        mob.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardId);
        // Example: TrailDropGoldFactor 10 at team level 30 passes 300, and with TrailGoldFactor
        // 1.5 the second value is 450 after truncation.
        mob.InitGoldInfo(PluginSingleton<GeneralDefine>.Instance.TrailDropGoldFactor * Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel, (int)(PluginSingleton<GeneralDefine>.Instance.TrailDropGoldFactor * Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel * PluginSingleton<GeneralDefine>.Instance.TrailGoldFactor));
        mob.group = temp.Group;
        mob.isBoss = isBoss;
        mob.RefreshId = temp.ID;
        Vector3 birthPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(temp.DungeonID, temppos);
        Vector3 birthEular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(temp.DungeonID, temppos);

        // The mob is registered as a defender before CreatMob is sent, and its birth position is
        // handed to its MobAI afterwards.
        Singleton<ObjectControlMgr>.Instance.AddObj(mob, FightGroupType.Defender);

        Send.SendMsg(SendType.CreatMob, mob.sid, mob.cardId, birthPos, bossId == mob.cardId, birthEular);
        ((MobAI)mob.ai).SetBirthPos(birthPos);
    }

    protected override void SendWinMsg()
    {
        Singleton<CombatMgr>.Instance.curTrailDamage = (int)score;
        // curTrailDamage keeps the raw score, while the submitted value is scaled. For example, a
        // score of 1000 with factor 0.5 submits 500.
        Singleton<CombatMgr>.Instance.Send_CommitTrialFight((int)battleTime, (int)(score * PluginSingleton<GeneralDefine>.Instance.TrialScoreDamageFactor), checks);
    }

    protected override void SendLostMsg()
    {
        Singleton<CombatMgr>.Instance.curTrailDamage = (int)score;
        Singleton<CombatMgr>.Instance.Send_CommitTrialFight((int)battleTime, (int)(score * PluginSingleton<GeneralDefine>.Instance.TrialScoreDamageFactor), checks);
    }
}
