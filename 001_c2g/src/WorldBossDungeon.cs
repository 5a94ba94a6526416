/*
 * World boss version of the boss dungeon. The boss comes from the RefWorldBoss row for dungeonId,
 * with its HP taken from the constructor and raised to at least 1. Every attacker's AI is set to
 * auto-cast and auto-select, and matching heroes get the weekly or daily skill. Once battleTime
 * reaches WorldBossTotalTime, the boss AI's commands are replaced once by the preloaded list. A
 * CmdKillPlayer message or OverFightHandle kills every attacker. A win shows the end window only
 * when the boss is dead, and a loss opens it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WorldBossDungeon : BossDungeon
{
    // 最终指令  
    public bool isReplaceCommand = false;
    /// <summary>
    /// Replaced in the constructor by the RefBossAI list with id 1000.
    /// </summary>
    List<RefBossAI> finalCommandList = new List<RefBossAI>();

    public WorldBossDungeon( int _curBossHp ) : base( _curBossHp, 1 )
    {
        dungeonType = DungeonType.WorldBoss;
        finalCommandList = RefBossAI.GetBossAIList( 1000 );
        extraNum = 1;
    }

    public override IEnumerator Start()
    {
        yield return CoDelegator.Coroutine( base.Start() );
        // Registered after base Start and removed in OnEnd after base.OnEnd.
        Send.RegisterMsg( SendType.CmdKillPlayer, OnKillPlayer );
        // Stays false until BossDungeonStart sets it and resets battleTime.
        started = false;
    }

    public override void OnEnd()
    {
        base.OnEnd();
        Send.UnregisterMsg( SendType.CmdKillPlayer, OnKillPlayer );
    }
    
    protected override void GetBossId()
    {
        RefWorldBoss refWorldBoss = RefWorldBoss.GetWorldBoss( dungeonId );
        bossId = refWorldBoss.BOSSID;
    }

    protected override void CreatBoss()
    {
        RefWorldBoss refWorldBoss = RefWorldBoss.GetWorldBoss( dungeonId );
        BossFightObj bossObj = new BossFightObj();
        bossObj.Init( Singleton<SidCreatMgr>.Instance.GetSid(), refWorldBoss.BOSSID );
        bossObj.isBoss = true;
        Vector3 birthPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID( dungeonId, refWorldBoss.BossBirthPos );
        Vector3 birthEular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID( dungeonId, refWorldBoss.BossBirthPos );
        Singleton<ObjectControlMgr>.Instance.AddObj( bossObj, FightGroupType.Defender );
        Send.SendMsg( SendType.CreatMob, bossObj.sid, bossObj.cardId, birthPos, true, birthEular );
        // Example: a stored HP of 0 becomes 1, and it is written back to curBossHp before being
        // given to the boss.
        curBossHp = Mathf.Max( curBossHp, 1 );
        bossObj.CurHP = curBossHp;
        // SendWinMsg, SendLostMsg and UpdateBattleTime use this reference, and both send methods
        // log and stop when it is null.
        this.bossObj = bossObj;
    }

    protected override IEnumerator CreatBattleTeam( List<CardInfo> players, FightGroupType _groupType )
    {
        yield return CoDelegator.Coroutine( base.CreatBattleTeam( players, _groupType ) );

        // After the base builds the team, every attacker is switched to automatic play, whatever
        // group was passed. The cast requires each attacker's AI to be a PlayerAI.
        foreach (var obj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            ((PlayerAI)obj.ai).autoCastSkill = true;
            ((PlayerAI)obj.ai).autoSelect = true;
        }
    }

    protected override void AddDoubleDamage( BaseFightObj obj )
    {
        RefCard refcard = RefCard.GetCardData( obj.cardId );
        if (refcard == null)
        {
            return;
        }

        // Matching works as in the trial dungeon, but the hero ids come from WorldBossMgr.
        if (obj.cardId == Singleton<WorldBossMgr>.Instance.worldBossInfo.weeklyHeroRefId || refcard.ConnectionID == Singleton<WorldBossMgr>.Instance.worldBossInfo.weeklyHeroRefId)
        {
            int skillId = Singleton<ChallengeMgr>.Instance.GetWeeklySkillId(Singleton<WorldBossMgr>.Instance.worldBossInfo.weeklyHeroRefId);
            obj.skillInfoMng.AddOneSkill(skillId, 1);
            obj.skillInfoMng.CreatBrithBuff(skillId, 1);
        }

        if (obj.cardId == Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_1 ||
           obj.cardId == Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_2 ||
           obj.cardId == Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_3 ||
           refcard.ConnectionID == Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_1 ||
           refcard.ConnectionID == Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_2 ||
           refcard.ConnectionID == Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_3)
        {
            int skillId = Singleton<ChallengeMgr>.Instance.GetDailySkillId(Singleton<WorldBossMgr>.Instance.worldBossInfo.dailyHeroRefId_1);
            obj.skillInfoMng.AddOneSkill(skillId, 1);
            obj.skillInfoMng.CreatBrithBuff(skillId, 1);
        }
    }

    protected override void SendWinMsg()
    {
        if (bossObj == null)
        {
            Debug.LogError("bossObj is null");
            return;
        }
        // The end window's BackBoss is called only when WorldBossMgr reports the boss dead.
        if (Singleton<WorldBossMgr>.Instance.worldBossInfo.isBossDead)
        {   
            BaseWindowWrapper<WorldBossEndWindow>.instance.BackBoss();
        }
    }

    protected override void SendLostMsg()
    {
        if (bossObj == null)
        {
            Debug.LogError("bossObj is null");
            return;
        }
        BaseWindowWrapper<WorldBossEndWindow>.Open();
    }

    public void OverFightHandle()
    {
        KillPlayer();
    }

    public override void BossDungeonStart()
    {
        base.BossDungeonStart();
        started = true;
        battleTime = 0;
    }

    public override void Process()
    {
        base.Process();
    }

    protected override void UpdateBattleTime()
    {
        base.UpdateBattleTime();
        // Sends the remaining whole seconds. For example, with a limit of 30 and battleTime 12.7
        // it sends 18, and once battleTime reaches 31 it sends nothing.
        if ((int)battleTime <= PluginSingleton<GeneralDefine>.Instance.WorldBossOverLimit)
        {
            Send.SendMsg(SendType.ChangeWorldBossOverLimit, PluginSingleton<GeneralDefine>.Instance.WorldBossOverLimit - (int)battleTime);
        }
        // isReplaceCommand makes the replacement happen only once.
        if (battleTime >= PluginSingleton<GeneralDefine>.Instance.WorldBossTotalTime && !isReplaceCommand)
        {
            ((BossAI)bossObj.ai).ReplaceCommand( finalCommandList );
            isReplaceCommand = true;
        }
    }

    void OnKillPlayer( object[] _objs )
    {
        KillPlayer();
    }
    
    void KillPlayer()
    {
        // Iterates over a copy, so the loop is unaffected if the attacker dictionary changes while
        // the injury messages are handled.
        List<BaseFightObj> objectList = new List<BaseFightObj>( Singleton<ObjectControlMgr>.Instance.attackObjList.Values );
        foreach (BaseFightObj obj in objectList)
        {
            AttackResultInfo info = new AttackResultInfo();
            info.result = AttackResult.Normal;
            // Each attacker takes an injury equal to its current HP truncated to int, has all its
            // skills disabled, and is then set to 0 HP.
            info.resultValue = (int)obj.CurHP;
            foreach (SkillActualInfo skill in obj.skillInfoMng.skillActualInfoList.Values)
            {
                if (skill == null)
                {
                    continue;
                }
                skill.CanCast = false;                
            }
            Send.SendMsg( SendType.CmdInjury, obj.sid, info, false );
            obj.CurHP = 0;
        }
    }
}
