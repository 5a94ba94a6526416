/*
 * Runs a wave battle in three modes chosen by entrance: Normal and Activity, which load their own
 * saved teams and star buffs, and a third anniversary mode that carries each card's HP between
 * fights. The Init methods build the fighting team and the reserve queue from CardTeamMgr. The
 * Creat coroutines then spawn fighters and mobs and apply buffs, HP or stat overrides. When a
 * fighter dies, the head of the reserve takes its place. A timeout or the last mob's death runs
 * CheckCondition, which picks victory or failure and counts stars. The result reaches the server
 * through SendBattleMsg, which the hasSend flag limits to one commit per battle.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
public class EndlessDungeon : NormalDungeon
{
    /// <summary>
    /// Spawn-point name given to MobRefreshMgr for both the portal's position and its rotation.
    /// </summary>
    private const string PortalCreatPos = "pos_888";    
    /// <summary>
    /// Read by the ProtectHpMore condition without a null check.
    /// </summary>
    public PlayerFightObj protectFightObj;
    /// <summary>
    /// SetCondition only raises this, to the largest Kill argument seen, and never lowers it.
    /// </summary>
    protected int maxKillNum;
    private PortalObj portal;
    /// <summary>
    /// Rebuilt by each CheckCondition run and sent with the Normal and Activity commits.
    /// </summary>
    protected int totalStar;

    /// <summary>
    /// Cleared in Start and set by the first SendBattleMsg, so later win or loss calls send
    /// nothing.
    /// </summary>
    public bool hasSend;

    /// <summary>
    /// Filled by SetCondition and evaluated in list order by CheckCondition.
    /// </summary>
    public List<DungeonCondition> conditionList = new List<DungeonCondition>();
    /// <summary>
    /// Snapshot of the attackers taken in EndHandle, so GetBattleResult can still read their HP and
    /// energy after the battle.
    /// </summary>
    public List<BaseFightObj> recordAttackObjList = new List<BaseFightObj>();
    /// <summary>
    /// Every mode-specific branch in this class tests this value: team source, buffs, HP restore,
    /// mob stats and commit call.
    /// </summary>
    public TowerEntranceType entrance = TowerEntranceType.Normal;

    /// <summary>
    /// Set only in CreatMob for the anniversary mode; the anniversary commit sends its HP, or 0
    /// while it is null.
    /// </summary>
    private MobFightObj bossFightObj = null;
    /// <summary>
    /// Card sId mapped to HP to report. An empty battle slot i is stored under key 100 + i with 0,
    /// and an empty reserve slot after those, so every slot still yields one value. Only the
    /// anniversary branches fill it.
    /// </summary>
    public Dictionary<int, int> recordObjDic = new Dictionary<int, int>();

    public EndlessDungeon()
    {
        // Tags the dungeon so shared code can tell this mode apart.
        dungeonType = DungeonType.Endless;
    }

    public override IEnumerator Start()
    {
        // Runs the base start-up to completion before refreshing the reserve display and creating
        // the portal.
        yield return CoDelegator.Coroutine(base.Start());
        Send.SendMsg(SendType.RefreshReserve, attackLineup);
        Send.SendMsg(SendType.ChangeBattleCondition);
        CreatPortal();
        // Reset here so each new battle can commit its result once.
        hasSend = false;
    }
    protected override IEnumerator CreatPlayer()
    {
        yield return CoDelegator.Coroutine(base.CreatPlayer());

        // Only the Activity mode gives the featured card its passive; the other modes use just the
        // base creation.
        if (entrance == TowerEntranceType.Activity)
        {
            // 新城争霸  增益类 Buff
            foreach (var fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
            {
                // Fighters with no card data are skipped, because the ConnectionID test below
                // needs it.
                RefCard refcard = RefCard.GetCardData(fightObj.cardId);
                if(refcard == null)
                {
                    continue;
                }
                // A fighter qualifies when either its own card id or its card's ConnectionID
                // equals the featured card.
                if (fightObj.cardId == Singleton<ActivityTowerMgr>.Instance.towerInfo.multipleCard ||
                    refcard.ConnectionID == Singleton<ActivityTowerMgr>.Instance.towerInfo.multipleCard)
                {
                    // 被动 1
                    int skillId = 0;
                    // skillId stays 0 when no featured card is set; the 0 is still passed on to
                    // AddOneSkill and CreatBrithBuff.
                    if (Singleton<ActivityTowerMgr>.Instance.towerInfo.multipleCard != 0)
                    {
                        skillId = GetDamageSkillID(fightObj, refcard, Singleton<ActivityTowerMgr>.Instance.towerInfo.multipleNum);
                    }
                    fightObj.skillInfoMng.AddOneSkill(skillId, 1);
                    fightObj.skillInfoMng.CreatBrithBuff(skillId, 1);
                }
            }
        }
    }

    protected override void InitBattleTeam()
    {
        if (entrance == TowerEntranceType.Normal)
        {
            // Each branch copies the manager's list, so removals below leave the saved team as it
            // was.
            battleTeam = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.endlessTeam.recordBattle);
        }
        else if(entrance == TowerEntranceType.Activity)
        {
            battleTeam = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.towerTeam.recordBattle);
        }
        else //  周年庆
        {
            battleTeam = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle);
            // The loop reads the manager's list, not the copy, so Remove calls on battleTeam
            // cannot shift the indexes it walks. Example: slots [A hp 500, null, B hp 0] leave
            // battleTeam as [A] and record A→500, key 101→0 and B→0.
            for (int i = 0; i < Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle.Count; ++i)
            {
                if (Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle[i] != null)
                {
                    // A card already at 0 HP is left out of the fight but still recorded with 0,
                    // so its value is still reported.
                    if (Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle[i].anniversaryHp == 0)
                    {
                        battleTeam.Remove(Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle[i]);
                    }
                    recordObjDic[Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle[i].sId] = (int)Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle[i].anniversaryHp;
                }
                else
                {
                    // Remove(null) drops the first empty slot from the copy, so no null card goes
                    // into battle.
                    battleTeam.Remove(Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle[i]);

                    recordObjDic[100+i] = 0;
                }
            }
        }
        // 先将上赛季boss 阵亡的卡从出战卡中移出
        battleTeam.RemoveAll(Predicate);
    }

    protected override void InitLineUp()
    {
        // Normal and Activity reserves are used as saved; only the anniversary branch refills the
        // team from the reserve below.
        if (entrance == TowerEntranceType.Normal)
        {
            attackLineup = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.endlessTeam.recordReserve);
        }
        else if( entrance == TowerEntranceType.Activity)
        {
            attackLineup = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.towerTeam.recordReserve);
        }
        else
        {
            attackLineup = new List<CardInfo>(Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve);
            // The same pass as in InitBattleTeam, over the reserve. It needs InitBattleTeam to
            // have run first, because it reads battleTeam and the battle count.
            for (int i = 0; i < Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve.Count; ++i)
            {
                if (Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve[i] != null)
                {
                    if (Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve[i].anniversaryHp == 0)
                    {
                        attackLineup.Remove(Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve[i]);
                    }
                    recordObjDic[Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve[i].sId] = (int)Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve[i].anniversaryHp;

                }
                else
                {
                    attackLineup.Remove(Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordReserve[i]);
                    // Reserve placeholders use keys after the battle placeholders. Example: with 4
                    // battle slots, an empty reserve slot 1 is stored under 100 + 4 + 1 = 105,
                    // which keeps it apart from battle keys 100–103.
                    recordObjDic[100 + Singleton<CardTeamMgr>.Instance.anniversaryTeam.recordBattle.Count + i] = 0;
                }
            }
            // 将 出战英雄从预备英雄中移出
            int removeIndex = 0;
            // Moves cards from the front of the reserve into the team until the team holds 4 or
            // the reserve runs out. Example: team [A, B] and reserve [C, D, E] give team [A, B, C,
            // D], removeIndex 2 and reserve [E].
            for (int i = battleTeam.Count; i < 4 && removeIndex < attackLineup.Count; i++, removeIndex++)
            {
                battleTeam.Add(attackLineup[removeIndex]);
            }
            // Removes only the cards copied above, so no card is both fighting and waiting in
            // reserve.
            attackLineup.RemoveRange(0, removeIndex);
        }
        // 先将上赛季boss 阵亡的卡从预备卡中移出
        attackLineup.RemoveAll(Predicate);
    }
    protected override void LimitTimeEndHandle()
    {
        // When time runs out, the conditions decide the result instead of the battle failing at
        // once.
        CheckCondition();
    }
    protected virtual void CheckCondition()
    {
        // Stars are counted fresh on each call, so a second evaluation does not add to the first.
        totalStar = 0;
        foreach (var condition in conditionList)
        {
            var isAchieve = false;
            switch (condition.refCondition.Condition)
            {
                case LevelCondition.Kill:
                    // The first argument must parse as an integer; int.Parse throws otherwise.
                    var needKill = int.Parse(condition.refCondition.ArgumentList[0]);
                    isAchieve = killMobNum >= needKill;
                    break;
                // Alive, KillAll and Gender conditions are skipped here: they neither give a star
                // nor fail the battle.
                case LevelCondition.Alive:
                    continue;
                case LevelCondition.LimitTime:
                    var needTime = int.Parse(condition.refCondition.ArgumentList[0]);
                    // Strictly less than: with a limit of 60, a battle time of exactly 60 does not
                    // meet the condition.
                    isAchieve = battleTime < needTime;
                    break;
                case LevelCondition.KillAll:
                    continue;
                case LevelCondition.ProtectHpMore:
                    // The argument is in ten-thousandths, so 5000 means at least half of the
                    // protected fighter's max HP.
                    var needHpPer = int.Parse(condition.refCondition.ArgumentList[0]) / 10000f;
                    var nowHpPer = protectFightObj.CurHP / protectFightObj.MaxHP;
                    isAchieve = nowHpPer >= needHpPer;
                    break;
                case LevelCondition.Gender:
                    continue;

                default:
                    // An unknown condition is logged and then treated as not achieved, so it fails
                    // the battle if it is marked as a fail condition.
                    Debug.LogError("未知的枚举：" + condition.refCondition.Condition);
                    break;
            }

            if (isAchieve)
            {
                if (condition.refCondition.GiveStar)
                {
                    totalStar++;
                }
            }
            else if (condition.refCondition.FailCondition)
            {
                // The first unmet fail condition ends the evaluation, so later conditions are not
                // checked and VictoryHandle is not called.
                FailHandle();
                return;
            }
        }
        if (battleType == BattleType.Combination)
        {
            // Combination battles that get this far always report the full 3 stars, whatever was
            // counted.
            totalStar = 3;
        }
        // Reaching here means no fail condition was missed, so the battle is won even with zero
        // stars.
        VictoryHandle();
    }
    private void CreatPortal()
    {
        // Boss fights get no portal; VictoryHandle checks the same flag before it uses portal.
        if(Singleton<CombatMgr>.Instance.isEndlessBoss)
        {
            return;
        }
        var creatPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByName(PortalCreatPos);
        var creatEular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, PortalCreatPos);
        portal = PortalObj.Create<PortalObj>();
        portal.gameObject.transform.position = creatPos;
        portal.gameObject.transform.eulerAngles = creatEular;
    }
    public virtual void SetCondition(List<int> conditionIdList, TowerEntranceType _entrance)
    {
        // The entrance stored here is the value the Init, Creat and send methods branch on later.
        entrance = _entrance;
        conditionList.Clear();
        foreach (var id in conditionIdList)
        {
            var condition = new DungeonCondition(id);
            // Entries with no condition data are dropped, so CheckCondition can read refCondition
            // without a null check.
            if (condition == null || condition.refCondition == null)
            {
                continue;
            }
            conditionList.Add(condition);
            if (condition.refCondition.Condition == LevelCondition.LimitTime)
            {
                // With LimitTime arguments 90 and 120, limitTime becomes 120, unless it was
                // already larger.
                limitTime = Mathf.Max(limitTime, int.Parse(condition.refCondition.ArgumentList[0]));
            }
            if (condition.refCondition.Condition == LevelCondition.Kill)
            {
                maxKillNum = Mathf.Max(maxKillNum, int.Parse(condition.refCondition.ArgumentList[0]));
            }
        }
    }
    protected override void EndHandle()
    {
        // The snapshot is taken before the base end handling, so the attackers' state is kept for
        // GetBattleResult.
        recordAttackObjList.Clear();
        recordAttackObjList = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList.Values);
        // Writes the anniversary HP values back before the base end handling runs.
        ResetHpList();
        base.EndHandle();
    }

    protected override void SendWinMsg()
    {
        // 0 marks a win in the commit call.
        SendBattleMsg(0);
    }

    protected override void SendLostMsg()
    {
        // 1 marks a loss in the commit call.
        SendBattleMsg(1);
    }

    private void SendBattleMsg(int res)
    {
        // The victory callback and the 6-second fallback both call SendWinMsg; this check lets
        // only the first of them send.
        if (hasSend)
        {
            return;
        }
        hasSend = true;
        if (entrance == TowerEntranceType.Normal)
        {
            Singleton<CombatMgr>.Instance.Send_CommitEndlessFight(res, (int)battleTime, checks, totalStar, checkBossId, checkBossHp);
        }
        else if (entrance == TowerEntranceType.Activity)
        {
            Singleton<CombatMgr>.Instance.Send_CommitTowerFight(res, (int)battleTime, checks, totalStar, checkBossId, checkBossHp);
        }
        else //  周年庆
        {
            // The anniversary commit sends the recorded HP values in the dictionary's enumeration
            // order, without their keys, plus the boss's remaining HP.
            Singleton<CombatMgr>.Instance.QueryThirdAnniversaryCommit(res, checks, dungeonId, recordObjDic.Values.ToList(), bossFightObj == null ? 0 : (int)bossFightObj.CurHP);
        }
    }
    private EndLessResult GetBattleResult(int cardSid)
    {
        // Result for a card that was not in the end snapshot. A card found in the snapshot gets
        // its HP, energy and 0 instead.
        EndLessResult endResult = new EndLessResult(0, 0, 1);
        foreach (var attackObj in recordAttackObjList)
        {
            if (((PlayerFightObj)attackObj).GetCardSid() == cardSid)
            {
                endResult = new EndLessResult((int)attackObj.CurHP, (int)attackObj.CurEnergy, 0);
                break;
            }
        }
        // A card still waiting in reserve gets null, even if the snapshot loop matched it.
        foreach (var card in attackLineup)
        {
            if (card.sId == cardSid)
            {
                endResult = null;
                break;
            }
        }
        return endResult;
    }
    protected override void CheckDefenderDie(BaseFightObj obj)
    {
        // Runs only once every mob is killed and the battle has not ended yet, so extra deaths do
        // not evaluate the conditions again.
        if (killMobNum == totalMobNum && !ended)
        {
            if(Singleton<CombatMgr>.Instance.isEndlessBoss)
            {
                // In boss fights the view is told which defender died before the result is
                // decided.
                Send.SendMsg(SendType.CmdShowKillBoss, obj.sid);
            }
            CheckCondition();
        }
    }
    protected override void CheckAttackerDie(BaseFightObj obj)
    {
        deadCount++;
        totalAttackerNum--;
        // When the last attacker dies the battle fails, and no replacement is made.
        if (totalAttackerNum <= 0 && !ended)
        {
            FailHandle();
            return;
        }
        // The replacement is added before ChangeLeader runs, so it is already on the field when a
        // new leader is picked.
        CreatLineup(obj);
        if ((obj as PlayerFightObj).IsLeader && !ended)
        {
            ChangeLeader();
        }
    }
    protected override IEnumerator CreatBattleTeam(List<CardInfo> players, FightGroupType _groupType)
    {
        // The base team creation must finish first, because the code below looks up the spawned
        // fighters.
        yield return CoDelegator.Coroutine(base.CreatBattleTeam(players, _groupType));
        List<int> skillIdList = new List<int>();
        List<int> skillLvList = new List<int>();
        if (entrance == TowerEntranceType.Normal)
        {
            foreach (var starId in Singleton<EndlessLevelMgr>.Instance.progressInfo.buffIds)
            {
                // Star ids with no skill data are skipped; each valid skill is added at level 1.
                var refSkill = RefEndlessStarSkill.GetRef(starId);
                if (refSkill != null)
                {
                    skillIdList.Add(refSkill.SkillId);
                    skillLvList.Add(1);
                }
            }
        }
        else if (entrance == TowerEntranceType.Activity)
        {
            foreach (var starId in Singleton<ActivityTowerMgr>.Instance.progressInfo.buffIds)
            {
                var refSkill = RefEndlessStarSkill.GetRef(starId);
                if (refSkill != null)
                {
                    skillIdList.Add(refSkill.SkillId);
                    skillLvList.Add(1);
                }
            }
        }
        else
        {
            for (int i = 0; i < players.Count; ++i)
            {
                BaseFightObj fightObj =  Singleton<ObjectControlMgr>.Instance.GetObjectByCardSid(players[i].sId);
                // An anniversaryHp of -1 leaves the fighter at the HP it was created with; any
                // other value replaces it.
                if (fightObj != null && players[i].anniversaryHp != -1 )
                {
                    fightObj.CurHP = players[i].anniversaryHp;
                }
            }
        }
        // In the anniversary mode both lists are empty, so this adds no skills.
        foreach (var fightObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            fightObj.skillInfoMng.AddSkillList(skillIdList, skillLvList, false);
        }
    }
    protected virtual void CreatLineup(BaseFightObj dieObj)
    {
        // With no reserve left, the dead fighter is simply not replaced.
        if (attackLineup.Count <= 0)
        {
            return;
        }
        var cardInfo = attackLineup[0];
        attackLineup.RemoveAt(0);
        var selcSkillId = Singleton<ObjectControlMgr>.Instance.GetTeamSkillId(dieObj.fightGroupType);
        var seleSkillLv = Singleton<ObjectControlMgr>.Instance.GetTeamSkillLv(dieObj.fightGroupType);
        var lastData = new PlayerFightObj();
        // The replacement gets a new sid but keeps the dead fighter's team index, stand index and
        // team skill, and takes over its AI target on the next line.
        lastData.Init(Singleton<SidCreatMgr>.Instance.GetSid(), cardInfo, (dieObj as PlayerFightObj).teamIndex, (dieObj as PlayerFightObj).standIndex, selcSkillId, seleSkillLv, null);
        (lastData.ai as PlayerAI).selectTarget = (dieObj.ai as PlayerAI).selectTarget;
        // Replacements spawn at the dungeon's birth point, not where the dead fighter stood.
        var creatPos = PluginSingleton<MobRefreshMgr>.Instance.GetPosByID(dungeonId, birthPos);
        var creatEular = PluginSingleton<MobRefreshMgr>.Instance.GetEularByID(dungeonId, birthPos);
        Singleton<ObjectControlMgr>.Instance.AddObj(lastData, dieObj.fightGroupType, true);
        // Saved anniversary HP is applied after AddObj, so the HpChange message below already
        // shows it.
        if (entrance == TowerEntranceType.ActivityThirdAnniversary && cardInfo.anniversaryHp != -1)
        {
            lastData.CurHP = cardInfo.anniversaryHp;
        }

        Send.SendMsg(SendType.RefreshReserve, attackLineup);
        Send.SendMsg(SendType.RefreshPlayerView, lastData.sid, lastData.teamIndex, cardInfo, dieObj.fightGroupType);
        Send.SendMsg(SendType.CreatPlayer, lastData.sid, lastData.cardId, lastData.teamIndex, creatPos, dieObj.fightGroupType, creatEular);
        Send.SendMsg(SendType.ShowTeamSkillDesc, lastData.sid, lastData.TeamSkillDesc());
        Send.SendMsg(SendType.HpChange, lastData.sid, (int)lastData.CurHP, (int)lastData.MaxHP);
        // The line-up energy bonus is added on top of whatever energy Init gave the fighter.
        lastData.CurEnergy += PluginSingleton<GeneralDefine>.Instance.LineUpInitialEnergy;
        var skillIdList = new List<int>();
        var skillLvList = new List<int>();
        // Repeats the star-buff lookup from CreatBattleTeam, so replacements get the same buffs as
        // the first team.
        if (entrance == TowerEntranceType.Normal)
        {
            foreach (var starId in Singleton<EndlessLevelMgr>.Instance.progressInfo.buffIds)
            {
                var refSkill = RefEndlessStarSkill.GetRef(starId);
                if (refSkill != null)
                {
                    skillIdList.Add(refSkill.SkillId);
                    skillLvList.Add(1);
                }
            }
        }
        else if (entrance == TowerEntranceType.Activity)
        {
            foreach (var starId in Singleton<ActivityTowerMgr>.Instance.progressInfo.buffIds)
            {
                var refSkill = RefEndlessStarSkill.GetRef(starId);
                if (refSkill != null)
                {
                    skillIdList.Add(refSkill.SkillId);
                    skillLvList.Add(1);
                }
            }
        }
        lastData.skillInfoMng.AddSkillList(skillIdList, skillLvList, false);
    }
    protected override IEnumerator CreatMob()
    {
        // Mobs must already exist before the boss can be found and its HP set.
        yield return CoDelegator.Coroutine(base.CreatMob());

        if (entrance == TowerEntranceType.ActivityThirdAnniversary)
        {
            bossFightObj = null;
            foreach (var defender in Singleton<ObjectControlMgr>.Instance.defendObjList.Values)
            {
                if ((defender is MobFightObj))
                {
                    var mob = (MobFightObj)defender;
                    // Holds the boss, or the last MobFightObj iterated when there is no boss.
                    if (bossFightObj == null || !bossFightObj.isBoss)
                    {
                        bossFightObj = mob;
                    }
                    if (mob.isBoss)
                    {
                        // A saved core-boss HP of 0 leaves the boss at the HP it was created with.
                        int bossHp = Singleton<ThirdAnniversaryMgr>.Instance.GetCoreBossHp(Singleton<ThirdAnniversaryMgr>.Instance.levelID);
                        if (bossHp != 0)
                        {
                            mob.CurHP = (float)bossHp;
                        }
                    }
                }
            }
        }
    }

    protected override void VictoryHandle()
    {
        // Boss fights end through the base victory, without the portal walk-out.
        if(Singleton<CombatMgr>.Instance.isEndlessBoss)
        {
            base.VictoryHandle();
            return;
        }
        DelSummon();
        Singleton<GFXPlay>.Instance.Play(portal.gameObject, "Portal");
        // The attackers are copied here before they are sent toward the portal.
        extraObjList = new Dictionary<int, BaseFightObj>(Singleton<ObjectControlMgr>.Instance.attackObjList);
        foreach (var attackObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            // Anniversary fighters keep their damage, so ResetHpList can save their real HP; the
            // other modes are healed to full.
            if (entrance != TowerEntranceType.ActivityThirdAnniversary)
            {
                attackObj.CurHP = attackObj.MaxHP;
            }
            // Buffs, queued commands and any skill being cast are cleared, so the stop and move
            // commands below run without interruption.
            attackObj.buffMgr.ClearAllBuff();
            attackObj.commandMng.Clear();
            attackObj.skillInfoMng.castSkillId = 0;
            attackObj.commandMng.Push(new Command.Stop(0.5f));
            Send.SendMsg(SendType.SpeedChange, attackObj.sid, (int)(1f * 700));
            attackObj.commandMng.Push(new Command.SpeedUpMove(portal.gameObject.transform.position, PluginSingleton<GeneralDefine>.Instance.AutoBattleSpeedUp));

        }
        // The win commit is pushed behind the stop and move commands on the player's queue;
        // EndlessProtectTime covers the case where it never runs.
        playerFightObj.commandMng.Push(new Command.CallBack(() =>
        {
            SendWinMsg();
            SoundManager.instance.StopMusic(true);
        }));
        Launch.Coroutine(ExtraHandle());
        Launch.Coroutine(EndlessProtectTime());

        // The loop walks a copy, so it stays valid if FocusDeadHandle removes defenders from the
        // live list.
        List<BaseFightObj> nolist = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values);
        foreach (var defenseObj in nolist)
        {
            defenseObj.FocusDeadHandle();
        }
        // EndHandle runs after the healing above, so the attacker snapshot reflects the
        // post-victory state.
        EndHandle();
        // The camera is pointed at the player's view object and starts following it.
        OrbitFollowCameraCtrl.inst.traceTarget = Singleton<ObjectViewMgr>.Instance.GetObject(playerFightObj.sid).gameObject.transform;
        OrbitFollowCameraCtrl.inst.start = true;
    }

    private void ResetHpList()
    {
        // Only cards with an entry in recordObjDic are updated, so in the non-anniversary modes
        // this loop and the next change nothing.
        foreach (var attackObj in Singleton<ObjectControlMgr>.Instance.attackObjList.Values)
        {
            if (attackObj is PlayerFightObj)
            {
                PlayerFightObj obj = (PlayerFightObj)attackObj;
                if (recordObjDic.ContainsKey(obj.cardInfo.sId))
                {
                    recordObjDic[obj.cardInfo.sId] = (int)obj.CurHP;
                    Singleton<CardTeamMgr>.Instance.anniversaryTeam.SetAnniversaryHP(obj.cardInfo.sId, obj.CurHP);
                }
            }
        }
        // Dead fighters are handled after the living ones, so a card found in both ends with 0 HP.
        foreach (var deadObj in Singleton<ObjectControlMgr>.Instance.DeadObjList.Values)
        {
            if (deadObj is PlayerFightObj)
            {
                PlayerFightObj obj = (PlayerFightObj)deadObj;
                if (recordObjDic.ContainsKey(obj.cardInfo.sId))
                {
                    recordObjDic[obj.cardInfo.sId] = 0;
                    Singleton<CardTeamMgr>.Instance.anniversaryTeam.SetAnniversaryHP(obj.cardInfo.sId, 0);
                }
            }
        }
    }

    private IEnumerator EndlessProtectTime()
    {
        // Six-second fallback: commits the win if the queued callback has not done so by then.
        yield return new WaitForSeconds(6f);
        if (hasSend)
        {
            yield break;
        }
        SendWinMsg();
        SoundManager.instance.StopMusic(true);
    }

    // 重置 血量
    #region---
    protected override void MobExtraHandle(MobFightObj mobObj)
    {
        // In the Activity mode a mob's stats are rebuilt from its card as base plus growth times
        // the tower level's MonsterLevel. If the card or level data is missing, the base values
        // stay.
        base.MobExtraHandle(mobObj);
        if (entrance == TowerEntranceType.Activity)
        {
            RefCard card = RefCard.GetCardData(mobObj.cardId);
            if (card == null)
            {
                return;
            }
            var level = RefLevelTower.GetRef(Singleton<CombatMgr>.Instance.currentLevelID);
            if(level == null) 
            {
                return;
            }
            // Example: Attack 100, GrowAttack 5 and MonsterLevel 10 give a base attack of 150.
            mobObj.baseAtk = card.Attack + (float)card.GrowAttack * level.MonsterLevel;
            mobObj.baseDef = card.Defense + (float)card.GrowDefense * level.MonsterLevel;
            mobObj.baseMaxHP = card.MaxHp + (float)card.GrowMaxHp * level.MonsterLevel;
            // Rates are stored in ten-thousandths: Dodge 500 plus DodgeUp 20 at level 10 gives 700
            // / 10000 = 0.07.
            mobObj.doDge = (card.Dodge + (float)card.DodgeUp * level.MonsterLevel) / 10000;
            mobObj.percision = (card.Percision + (float)card.PercisionUp * level.MonsterLevel) / 10000;
            mobObj.parry = (card.Parry + (float)card.ParryUp * level.MonsterLevel) / 10000;
            mobObj.breakParry = (card.BreakParry + (float)card.BreakParryUp * level.MonsterLevel) / 10000;
            mobObj.critRate = (card.CritRate + (float)card.CritRateUp * level.MonsterLevel) / 10000;
            mobObj.critResistRate = (card.CritResistRate + (float)card.CritResistRateUp * level.MonsterLevel) / 10000;
            // Max HP adds the mob's percentage bonus, and the mob then starts at full HP.
            mobObj.maxHP = mobObj.baseMaxHP * (1 + mobObj.maxHpPer);
            mobObj.CurHP = mobObj.maxHP;
        }
    }
    #endregion
}
