/*
 * Turns broadcast messages into the next battle or town scene. Each handler registered with Send
 * unpacks a positional object array and builds a dungeon object of the matching type. It
 * initialises that dungeon from a level config row, stores it in DungeonMgr's nextDungeon and only
 * then asks StageMgr to load the row's scene. Some handlers also write boss data into CombatMgr
 * before the load, and the two return handlers set a start callback on the city or guild stage
 * instead of building a dungeon. Init must run before any of these messages are sent, and Clear
 * unregisters the same 23 message types.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

/// <summary>
/// Dungeon相关的广播发送
/// </summary>
public class DungeonCreatMgr : Singleton<DungeonCreatMgr>
{

    private static EventDelegate.Callback clickSure;
    private static EventDelegate.Callback clickCancel;

    public DungeonCreatMgr()
    {

    }

    /// <summary>
    /// Entry point that wires every handler below to Send; until it runs, none of these message
    /// types reach this class.
    /// </summary>
    public void Init()
    {

        InitMsg();
    }

    /// <summary>
    /// 登出清除数据
    /// </summary>
    public void Clear()
    {
        DestoryMsg();
    }

    /// <summary>
    /// Any handler added here needs a matching UnregisterMsg line in DestoryMsg with the same
    /// method, otherwise Clear leaves it attached.
    /// </summary>
    void InitMsg()
    {
        Send.RegisterMsg(SendType.CreatDungeon, OnCreatDungeon);
        Send.RegisterMsg(SendType.CreatArena, OnCreatArena);
        Send.RegisterMsg(SendType.CreatFriendArena, OnCreatFriendArena);
        Send.RegisterMsg(SendType.CreatBoss, OnCreatBoss);
        Send.RegisterMsg(SendType.CreatWorldBoss, OnCreatWorldBoss);
        Send.RegisterMsg(SendType.CreatTrail, OnCreatTrail);
        Send.RegisterMsg(SendType.CreatEndless, OnCreatEndless);
        Send.RegisterMsg(SendType.CreatTeachDungeon, OnCreatTeach);
        Send.RegisterMsg(SendType.CreatManualArena, OnCreatManualArena);
        Send.RegisterMsg(SendType.CreatElement, OnCreatElement);
        Send.RegisterMsg(SendType.CreateGuildDungeon, OnCreatGuildDungeon);
        Send.RegisterMsg(SendType.CreatTDDefenseDungeon, OnCreatTDDefense);
        Send.RegisterMsg(SendType.CreatTDAttackDungeon, OnCreatTDAttack);
        Send.RegisterMsg(SendType.CreatTourment, OnCreatTourment);
        Send.RegisterMsg(SendType.CreatGuildBattlePve, OnCreatGuildBattlePve);
        Send.RegisterMsg(SendType.CreatGuildBattlePvp, OnCreatGuildBattlePvp);

        Send.RegisterMsg(SendType.ReturnCity, OnReturnCity);
        Send.RegisterMsg(SendType.ReturnGuild, OnReturnGuild);
        Send.RegisterMsg(SendType.CreatBarrierArena, OnCreatBarrierArena);
        Send.RegisterMsg(SendType.CreatLadderDungeon, OnCreatLadderDungeon);
        Send.RegisterMsg(SendType.CreatHonorDungeon, OnCreatHonorDungeon);

        Send.RegisterMsg(SendType.CreatCostArena, OnCreatCostArena);
        Send.RegisterMsg(SendType.CreatSearch, OnCreatSearch);
    }

    /// <summary>
    /// Mirror of InitMsg: the order differs but the set of message types and handlers is the same,
    /// and both lists hold 23 entries.
    /// </summary>
    void DestoryMsg()
    {
        Send.UnregisterMsg(SendType.ReturnCity, OnReturnCity);
        Send.UnregisterMsg(SendType.CreateGuildDungeon, OnCreatGuildDungeon);
        Send.UnregisterMsg(SendType.CreatTDDefenseDungeon, OnCreatTDDefense);
        Send.UnregisterMsg(SendType.CreatTDAttackDungeon, OnCreatTDAttack);
        Send.UnregisterMsg(SendType.CreatFriendArena, OnCreatFriendArena);
        Send.UnregisterMsg(SendType.CreatArena, OnCreatArena);
        Send.UnregisterMsg(SendType.CreatBoss, OnCreatBoss);
        Send.UnregisterMsg(SendType.CreatWorldBoss, OnCreatWorldBoss);
        Send.UnregisterMsg(SendType.CreatTrail, OnCreatTrail);
        Send.UnregisterMsg(SendType.CreatEndless, OnCreatEndless);
        Send.UnregisterMsg(SendType.CreatManualArena, OnCreatManualArena);
        Send.UnregisterMsg(SendType.CreatElement, OnCreatElement);
        Send.UnregisterMsg(SendType.CreatTeachDungeon, OnCreatTeach);
        Send.UnregisterMsg(SendType.CreatTourment, OnCreatTourment);
        Send.UnregisterMsg(SendType.CreatGuildBattlePve, OnCreatGuildBattlePve);
        Send.UnregisterMsg(SendType.CreatGuildBattlePvp, OnCreatGuildBattlePvp);
        Send.UnregisterMsg(SendType.CreatDungeon, OnCreatDungeon);
        Send.UnregisterMsg(SendType.ReturnGuild, OnReturnGuild);
        Send.UnregisterMsg(SendType.CreatBarrierArena, OnCreatBarrierArena);
        Send.UnregisterMsg(SendType.CreatLadderDungeon, OnCreatLadderDungeon);
        Send.UnregisterMsg(SendType.CreatHonorDungeon, OnCreatHonorDungeon);

        Send.UnregisterMsg(SendType.CreatCostArena, OnCreatCostArena);
        Send.UnregisterMsg(SendType.CreatSearch, OnCreatSearch);
    }
    /// <summary>
    /// 自动创建地图
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatDungeon(params object[] _params)
    {
        // Expects the level row itself in slot 0; any other type makes the cast throw, and a null
        // row fails at the first property read below.
        RefLevel refLevel = (RefLevel)_params[0];
        NormalDungeon normalDungeon = new NormalDungeon();
        // Init takes the level ID, the static position and the birth position from the row, then
        // InitExtraSkill reads the same row; every handler built on RefLevel repeats this pair of
        // calls.
        normalDungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        normalDungeon.InitExtraSkill(refLevel);
        // nextDungeon is always assigned before LoadStage in these handlers, so the dungeon is
        // already in place when the Dungeon stage starts loading.
        Singleton<DungeonMgr>.Instance.nextDungeon = normalDungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName); ;
    }


    /// <summary>
    /// 加载竞技
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatArena(params object[] _params)
    {
        // Slot layout shared by the arena-style handlers: 0 left battle cards, 1 left reserve
        // cards, 2 left building level, 3 to 5 the same three for the right side. These lists are
        // handed to the dungeon as given, without copying.
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        // Every arena-style mode here (arena, honor, tournament, friend, manual, barrier, ladder,
        // cost) uses the fixed level row 100000 rather than one sent in the message.
        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        ArenaDungeon arena = new ArenaDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    /// <summary>
    /// 加载名人堂
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatHonorDungeon(params object[] _params)
    {
        // Unlike the other arena handlers, the two sides arrive as CardTeamData, and their
        // recordBattle and recordReserve lists are used as battle and reserve cards.
        CardTeamData cardInfo = (CardTeamData)_params[0];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[1];
        CardTeamData cardInfo2 = (CardTeamData)_params[2];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[3];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        HonorArenaDungeon arena = new HonorArenaDungeon(cardInfo.recordBattle, cardInfo.recordReserve
            , reLevel, cardInfo2.recordBattle, cardInfo2.recordReserve, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }


    /// <summary>
    /// 加载 电竞
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatTourment(params object[] _params)
    {
        // Same six-slot layout and fixed level row as OnCreatArena; only the dungeon type differs.
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        TournamentDungeon arena = new TournamentDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    void OnCreatGuildBattlePvp(params object[] _params)
    {
        // Each incoming list is copied, so the null removal and dead-card pruning below change
        // only these copies and leave the caller's lists untouched.
        List<CardInfo> cardInfo = new List<CardInfo>((List<CardInfo>)_params[0]);
        List<CardInfo> reserveCardInfo = new List<CardInfo>((List<CardInfo>)_params[1]);
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = new List<CardInfo>((List<CardInfo>)_params[3]);
        List<CardInfo> reserveCardInfo2 = new List<CardInfo>((List<CardInfo>)_params[4]);
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        // Slot 6 is the level ID for this battle and slot 7 is the hp table keyed by card sId,
        // which RemoveDeadCard reads and the dungeon also receives.
        int refLevelID = (int)_params[6];
        Dictionary<int, TDMineInfo.tdCardInfo> hpInfoDic = (Dictionary<int, TDMineInfo.tdCardInfo>)_params[7];
        RefLevel refLevel = RefLevel.GetRefLevel(refLevelID);
        //去掉info中的所有null的值
        cardInfo.RemoveAll(Predicate);
        // This first pass drops empty slots before counting, so the counts below are numbers of
        // real cards, not of slots.
        cardInfo2.RemoveAll(Predicate);
        reserveCardInfo.RemoveAll(Predicate);
        reserveCardInfo2.RemoveAll(Predicate);

        // Battle sizes are captured before dead cards are removed; they later decide how many
        // survivors go back into the battle list.
        int leftBattleCnt = cardInfo.Count;
        int leftReserveCnt = reserveCardInfo.Count;
        int rightBattleCnt = cardInfo2.Count;
        int rightReserveCnt = reserveCardInfo2.Count;

        //按卡指挥hp。去掉dead的卡
        RemoveDeadCard(cardInfo, hpInfoDic);
        // RemoveDeadCard only nulls out dead entries and keeps indexes stable, so the second
        // RemoveAll pass is what actually drops them.
        RemoveDeadCard(cardInfo2, hpInfoDic);
        RemoveDeadCard(reserveCardInfo, hpInfoDic);
        RemoveDeadCard(reserveCardInfo2, hpInfoDic);

        cardInfo.RemoveAll(Predicate);
        cardInfo2.RemoveAll(Predicate);
        reserveCardInfo.RemoveAll(Predicate);
        reserveCardInfo2.RemoveAll(Predicate);

        // Survivors are rejoined battle first, then reserve, and the first leftBattleCnt of them
        // become the new battle list. Example: battle [b1,b2,b3], reserve [r1,r2], b2 dead gives
        // [b1,b3,r1,r2], so battle becomes [b1,b3,r1] and reserve [r2]; reserves move forward to
        // fill lost battle slots.
        List<CardInfo> tottleLeftInfo = new List<CardInfo>();
        tottleLeftInfo.AddRange(cardInfo);
        tottleLeftInfo.AddRange(reserveCardInfo);

        List<CardInfo> tempLeft = new List<CardInfo>();
        List<CardInfo> tempLeft2 = new List<CardInfo>();
        // If fewer cards survive than leftBattleCnt, all of them land in the battle list and the
        // reserve list stays empty.
        for (int i = 0; i < tottleLeftInfo.Count; i++)
        {
            if (i < leftBattleCnt)
            {
                tempLeft.Add(tottleLeftInfo[i]);
            }
            else
            {
                tempLeft2.Add(tottleLeftInfo[i]);
            }
        }


        // The right side is rebuilt the same way, using rightBattleCnt as the split point.
        List<CardInfo> tottleRightInfo = new List<CardInfo>();
        tottleRightInfo.AddRange(cardInfo2);
        tottleRightInfo.AddRange(reserveCardInfo2);


        List<CardInfo> tempRight = new List<CardInfo>();
        List<CardInfo> tempRight2 = new List<CardInfo>();
        for (int i = 0; i < tottleRightInfo.Count; i++)
        {
            if (i < rightBattleCnt)
            {
                tempRight.Add(tottleRightInfo[i]);
            }
            else
            {
                tempRight2.Add(tottleRightInfo[i]);
            }
        }

        // The dungeon receives the rebuilt lists plus the same hp table used for pruning.
        GuildBattlePvpDungeon dungeon = new GuildBattlePvpDungeon(tempLeft, tempLeft2, reLevel, tempRight, tempRight2, reLevel2, hpInfoDic);
        dungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        dungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = dungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    /// <summary>
    /// 根据hplist将卡组中的死卡移除
    /// </summary>
    /// <param name="cardInfoList"></param>
    void RemoveDeadCard(List<CardInfo> cardInfoList, Dictionary<int, TDMineInfo.tdCardInfo> hpInfoList)
    {
        for (int i = 0; i < cardInfoList.Count; i++)
        {
            CardInfo info = cardInfoList[i];
            // Entries that are already null are skipped, so the method can run on lists that still
            // hold empty slots.
            if (info != null)
            {
                TDMineInfo.tdCardInfo hpInfo = null;
                // TryGetValue leaves hpInfo null on a miss, which is what sends the lookup on to
                // the second table.
                hpInfoList.TryGetValue(info.sId, out hpInfo);
                if (hpInfo == null)
                {
                    Singleton<GuildWarMgr>.Instance.teamHpList.TryGetValue(info.sId, out hpInfo);
                }
                if (hpInfo == null)
                {
                    continue;
                }
                if (hpInfo.curHp == 0)
                {
                    cardInfoList[i] = null;
                }
            }
        }
    }
    /// <summary>
    /// 加载友谊竞技
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatFriendArena(params object[] _params)
    {
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        FriendArenaDungeon arena = new FriendArenaDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    /// <summary>
    /// 加载BOSS
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatBoss(params object[] _params)
    {
        // Slot 0 picks the boss level row, while slots 1 and 2 are passed straight to BossDungeon.
        // This handler calls no InitExtraSkill, and it uses the row's ID field where the RefLevel
        // handlers use LevelID.
        int mapID = (int)_params[0];
        int id = (int)_params[1];
        int dunType = (int)_params[2];
        RefBossLevel refLevel = RefBossLevel.GetRefBossLevel(mapID);

        BossDungeon bossDungeon = new BossDungeon(id, dunType);

        bossDungeon.Init(refLevel.ID, refLevel.StaticPos, refLevel.BirthPos);
        Singleton<DungeonMgr>.Instance.nextDungeon = bossDungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    //世界BOSS
    void OnCreatWorldBoss(params object[] _params)
    {
        // Slot 0 selects the world boss row and slot 1 the boss index passed to the dungeon.
        int worldId = (int)_params[0];
        int bossIndex = (int)_params[1];
        //世界BOSS
        RefWorldBoss refLevel = RefWorldBoss.GetWorldBoss(worldId);

        WorldBossDungeon bossDungeon = new WorldBossDungeon(bossIndex);
        bossDungeon.Init(refLevel.ID, refLevel.StaticPos, refLevel.BirthPos);
        Singleton<DungeonMgr>.Instance.nextDungeon = bossDungeon;
        // The boss card ID comes from the world boss row and is stored in CombatMgr before the
        // stage loads.
        Singleton<CombatMgr>.Instance.bossRefID = refLevel.BOSSID;

        // The boss level is the current world boss grade when WorldBossMgr holds boss info, and 1
        // when it holds none.
        Singleton<CombatMgr>.Instance.bossLevel = Singleton<WorldBossMgr>.Instance.worldBossInfo != null ? Singleton<WorldBossMgr>.Instance.worldBossInfo.bossGrade : 1;

        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    void OnCreatTrail(params object[] _params)
    {
        int refLevelID = (int)_params[0];
        // Slot 1 arrives as an int and is converted to TrialLevelType: HideAndSeek builds
        // TrailExpDungeon and any other value builds TrailGoldDungeon, which the variable type
        // shows derives from TrailExpDungeon.
        TrialLevelType refLevelType = (TrialLevelType)(int)_params[1];
        RefLevel refLevel = RefLevel.GetRefLevel(refLevelID);

        TrailExpDungeon trailDungeon;
        if (refLevelType == TrialLevelType.HideAndSeek)
        {
            trailDungeon = new TrailExpDungeon();
        }
        else
        {
            trailDungeon = new TrailGoldDungeon();
        }
        trailDungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        trailDungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = trailDungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    void OnCreatGuildBattlePve(params object[] _params)
    {
        int map = (int)_params[0];
        // The boss ID is read from the level row and stored in CombatMgr before the dungeon is
        // built.
        RefLevel refLevel = RefLevel.GetRefLevel(map);
        Singleton<CombatMgr>.Instance.bossRefID = refLevel.BossID;
        GuildBattlePveDungeon guildDungeon = new GuildBattlePveDungeon();
        guildDungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        guildDungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = guildDungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }
    //无尽塔
    void OnCreatEndless(params object[] _params)
    {
        // Slot 0 is an ID in one of three tables, and slot 1 is the entrance type that chooses the
        // table: Normal uses RefEndlessLevel, ActivityThirdAnniversary uses RefAnniversaryLevel,
        // and any other value uses RefLevelTower.
        int endlessID = (int)_params[0];

        TowerEntranceType enterType = (TowerEntranceType)(int)_params[1];

        if (enterType == TowerEntranceType.Normal)
        {
            RefEndlessLevel refEndlessLevel = RefEndlessLevel.GetRef(endlessID);
            // An unknown ID ends the handler silently: no dungeon is stored and no stage is
            // loaded.
            if (refEndlessLevel == null)
            {
                return;
            }
            RefLevel refLevel = RefLevel.GetRefLevel(refEndlessLevel.LevelID);
            EndlessType model = RefEndlessLevel.GetEndlessType(refEndlessLevel.ID, refEndlessLevel.Group);
            EndlessDungeon endlessDun;
            // Curse, Hunt, Gender and Protect each map to their own dungeon class, and every other
            // type falls back to CombinationDungeon; the same mapping is repeated in all three
            // branches.
            switch (model)
            {
                case EndlessType.Curse:
                    endlessDun = new CurseDungeon();
                    break;
                case EndlessType.Hunt:
                    endlessDun = new HuntDungeon();
                    break;
                case EndlessType.Gender:
                    endlessDun = new GenderDungeon();
                    break;
                case EndlessType.Protect:
                    endlessDun = new ProtectDungeon();
                    break;
                default:
                    endlessDun = new CombinationDungeon();
                    break;
            }

            endlessDun.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
            endlessDun.InitExtraSkill(refLevel);
            // Conditions come from the tower row, not the level row, and carry the entrance type
            // on to the dungeon.
            endlessDun.SetCondition(refEndlessLevel.ConditionIDList, TowerEntranceType.Normal);

            Singleton<DungeonMgr>.Instance.nextDungeon = endlessDun;
            // bossRefID is written even when it is 0. bossLevel changes only when the ID is
            // non-zero and RefCard has data for it; otherwise it keeps whatever value CombatMgr
            // already held.
            Singleton<CombatMgr>.Instance.bossRefID = refLevel.BossID;
            if (refLevel.BossID != 0)
            {
                RefCard bossCardInfo = RefCard.GetCardData(Singleton<CombatMgr>.Instance.bossRefID);
                if (bossCardInfo != null)
                {
                    Singleton<CombatMgr>.Instance.bossLevel = bossCardInfo.CardLevel;
                }
            }
            Singleton<CombatMgr>.Instance.isEndlessBoss = refEndlessLevel.IsBoss;
            // The boss and singular flags are also read from the tower row, keyed by its ID and
            // Group.
            Singleton<CombatMgr>.Instance.isEndLessSingular = RefEndlessLevel.GetIsSingular(refEndlessLevel.ID, refEndlessLevel.Group);
            Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
        }
        else if (enterType == TowerEntranceType.ActivityThirdAnniversary)
        {
            RefAnniversaryLevel refEndlessLevel = RefAnniversaryLevel.GetRef(endlessID);
            if (refEndlessLevel == null)
            {
                return;
            }
            RefLevel refLevel = RefLevel.GetRefLevel(refEndlessLevel.LevelID);
            // The anniversary table resolves the dungeon type from the ID alone, while the
            // singular flag below still uses ID and Group.
            EndlessType model = RefAnniversaryLevel.GetEndlessType(refEndlessLevel.ID);
            EndlessDungeon endlessDun;
            switch (model)
            {
                case EndlessType.Curse:
                    endlessDun = new CurseDungeon();
                    break;
                case EndlessType.Hunt:
                    endlessDun = new HuntDungeon();
                    break;
                case EndlessType.Gender:
                    endlessDun = new GenderDungeon();
                    break;
                case EndlessType.Protect:
                    endlessDun = new ProtectDungeon();
                    break;
                default:
                    endlessDun = new CombinationDungeon();
                    break;
            }
            endlessDun.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
            endlessDun.InitExtraSkill(refLevel);
            endlessDun.SetCondition(refEndlessLevel.ConditionIDList, TowerEntranceType.ActivityThirdAnniversary);

            Singleton<DungeonMgr>.Instance.nextDungeon = endlessDun;
            Singleton<CombatMgr>.Instance.bossRefID = refLevel.BossID;
            if (refLevel.BossID != 0)
            {
                RefCard bossCardInfo = RefCard.GetCardData(Singleton<CombatMgr>.Instance.bossRefID);
                if (bossCardInfo != null)
                {
                    Singleton<CombatMgr>.Instance.bossLevel = bossCardInfo.CardLevel;
                }
            }
            Singleton<CombatMgr>.Instance.isEndlessBoss = refEndlessLevel.IsBoss;
            Singleton<CombatMgr>.Instance.isEndLessSingular = RefAnniversaryLevel.GetIsSingular(refEndlessLevel.ID, refEndlessLevel.Group);
            Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
        }
        else
        {
            // This fallback branch covers every entrance type other than Normal and
            // ActivityThirdAnniversary.
            RefLevelTower refEndlessLevel = RefLevelTower.GetRef(endlessID);
            if (refEndlessLevel == null)
            {
                return;
            }
            RefLevel refLevel = RefLevel.GetRefLevel(refEndlessLevel.LevelID);
            EndlessType model = RefLevelTower.GetEndlessType(refEndlessLevel.ID, refEndlessLevel.Group);
            EndlessDungeon endlessDun;
            switch (model)
            {
                case EndlessType.Curse:
                    endlessDun = new CurseDungeon();
                    break;
                case EndlessType.Hunt:
                    endlessDun = new HuntDungeon();
                    break;
                case EndlessType.Gender:
                    endlessDun = new GenderDungeon();
                    break;
                case EndlessType.Protect:
                    endlessDun = new ProtectDungeon();
                    break;
                default:
                    endlessDun = new CombinationDungeon();
                    break;
            }
            endlessDun.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
            endlessDun.InitExtraSkill(refLevel);
            // SetCondition always receives TowerEntranceType.Activity here, whatever value arrived
            // in slot 1.
            endlessDun.SetCondition(refEndlessLevel.ConditionIDList, TowerEntranceType.Activity);

            Singleton<DungeonMgr>.Instance.nextDungeon = endlessDun;
            Singleton<CombatMgr>.Instance.bossRefID = refLevel.BossID;
            if (refLevel.BossID != 0)
            {
                RefCard bossCardInfo = RefCard.GetCardData(Singleton<CombatMgr>.Instance.bossRefID);
                if (bossCardInfo != null)
                {
                    Singleton<CombatMgr>.Instance.bossLevel = bossCardInfo.CardLevel;
                }
            }
            Singleton<CombatMgr>.Instance.isEndlessBoss = refEndlessLevel.IsBoss;
            Singleton<CombatMgr>.Instance.isEndLessSingular = RefLevelTower.GetIsSingular(refEndlessLevel.ID, refEndlessLevel.Group);
            Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
        }
    }

    void OnCreatTeach(params object[] _params)
    {

        // Slot 0 is the level ID and slot 1 the teaching ID passed to TeachDungeon; an unknown
        // level ends the handler without loading anything.
        int refLevelID = (int)_params[0];
        int teachID = (int)_params[1];
        RefLevel refLevel = RefLevel.GetRefLevel(refLevelID);
        if (refLevel == null)
        {
            return;
        }
        TeachDungeon teachDungeon = new TeachDungeon(teachID);
        teachDungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        teachDungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = teachDungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);

    }

    void OnCreatManualArena(params object[] _params)
    {
        // Same six-slot layout and fixed level row as OnCreatArena, building a ManualArenaDungeon.
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        ManualArenaDungeon arena = new ManualArenaDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    void OnCreatElement(params object[] _params)
    {
        // Built like OnCreatDungeon, from a level row sent directly in slot 0, but as an
        // ElementDungeon.
        RefLevel refLevel = (RefLevel)_params[0];
        ElementDungeon dungeon = new ElementDungeon();
        dungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        dungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = dungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }



    void OnCreatGuildDungeon(params object[] _params)
    {
        // Slot 0 is the level ID, slot 1 chooses attack or defend, and slot 2 is the mob list,
        // which drives both the spawn point and the dungeon.
        int mapID = (int)_params[0];
        bool isAttack = (bool)_params[1];
        List<GuildLevelMobInfo> mobInfo = (List<GuildLevelMobInfo>)_params[2];
        RefLevel refLevel = RefLevel.GetRefLevel(mapID);
        BattleType dieType = isAttack ? BattleType.GuildDungeonAttack : BattleType.GuildDungeonDefend;
        // The level's birth positions are ';'-separated. A single entry is used as is; with
        // several, the entry is chosen by the lowest refresh group still alive.
        string[] birthPosArr = refLevel.BirthPos.Split(';');
        string birthPos = string.Empty;
        if (birthPosArr.Length == 1)
        {
            birthPos = birthPosArr[0];
        }
        else
        {
            // Starts at 100 so that any living mob's group replaces it. Null entries and mobs with
            // curHp 0 are ignored.
            int minGroup = 100;
            for (int i = 0; i < mobInfo.Count; i++)
            {
                GuildLevelMobInfo info = mobInfo[i];
                if (info == null)
                {
                    continue;
                }
                if (info.curHp == 0)
                {
                    continue;
                }
                minGroup = Mathf.Min(info.refreshData.Group, minGroup);
            }
            // Clamps to at least 1 so the index minGroup - 1 cannot go negative, and falls back to
            // the first entry when the group is past the list. Example: "p1;p2;p3" with living
            // groups 2 and 3 picks p2, while with every mob dead minGroup stays 100 and p1 is
            // used.
            minGroup = Mathf.Max(minGroup, 1);
            birthPos = (minGroup - 1) >= birthPosArr.Length ? birthPosArr[0] : birthPosArr[minGroup - 1];
        }
        //boss
        Singleton<CombatMgr>.Instance.bossRefID = refLevel.BossID;
        GuildDungeon guildDungeon = new GuildDungeon(dieType, mobInfo);
        // The computed birth position replaces the row's raw BirthPos string, which is only valid
        // as is when it holds one entry.
        guildDungeon.Init(refLevel.LevelID, refLevel.StaticPos, birthPos);
        guildDungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = guildDungeon;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    /// <summary>
    /// 塔防守阶段
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatTDDefense(params object[] _params)
    {
        // Slot 0 is the mine, slot 1 an array of at least three teams whose battle lists become
        // the dungeon's three groups, and slot 2 the entrance type sent as an int.
        TDMineInfo mineInfo = (TDMineInfo)_params[0];
        CardTeamData[] teamInfo = (CardTeamData[])_params[1];
        TDEntranceType entrancType = (TDEntranceType)(int)_params[2];

        // Without mine info the handler logs an error and stops before any state is written.
        if (mineInfo == null)
        {
            Debug.LogError("矿洞信息为空，无法正常开始");
            return;
        }
        // The mine ID is recorded in GuildTDMgr for the Normal entrance and in ActivityTDMgr for
        // any other entrance.
        if (entrancType == TDEntranceType.Normal)
        {
            Singleton<GuildTDMgr>.Instance.lastRefMineId = mineInfo.refTDMine.ID;
        }
        else
        {
            Singleton<ActivityTDMgr>.Instance.lastRefMineId = mineInfo.refTDMine.ID;
        }

        // The level row comes from the mine's config, and the mine's gate and mine ID go to the
        // dungeon.
        RefLevel refLevel = RefLevel.GetRefLevel(mineInfo.refTDMine.Level);
        DefenseTDDungeon defenseTD = new DefenseTDDungeon(mineInfo.refTDMine.Gate, teamInfo[0].recordBattle, teamInfo[1].recordBattle,
            teamInfo[2].recordBattle, mineInfo.mineId, entrancType);
        defenseTD.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        defenseTD.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = defenseTD;

        // The combat window is opened before the stage load is requested.
        WindowManager.Instance.OpenAndRecordAllOpen<TDCombatWindow>();

        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }
    /// <summary>
    /// 塔防攻击阶段
    /// </summary>
    /// <param name="_params"></param>
    void OnCreatTDAttack(params object[] _params)
    {
        // All five lists are copied so the pruning below leaves the caller's lists unchanged.
        // Slots 0 to 2 are the left battle, reserve and building level; 3, 4 and 5 are three
        // right-side card groups; 6 is the right building level; 7 the hp table by card sId; 8 the
        // entrance type.
        List<CardInfo> cardInfo = new List<CardInfo>((List<CardInfo>)_params[0]);
        List<CardInfo> reserveCardInfo = new List<CardInfo>((List<CardInfo>)_params[1]);
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = new List<CardInfo>((List<CardInfo>)_params[3]);
        List<CardInfo> reserveCardInfo2 = new List<CardInfo>((List<CardInfo>)_params[4]);
        List<CardInfo> cardInfo3 = new List<CardInfo>((List<CardInfo>)_params[5]);
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[6];
        Dictionary<int, TDDfenceHp> dfenceHpDic = (Dictionary<int, TDDfenceHp>)_params[7];
        TDEntranceType entrancType = (TDEntranceType)(int)_params[8];

        // The level row is fixed at 70011 for every attack, not taken from the message.
        RefLevel refLevel = RefLevel.GetRefLevel(70011);

        //先处理死卡
        for (int i = 0; i < cardInfo2.Count; i++)
        {
            CardInfo info = cardInfo2[i];
            if (info == null)
            {
                continue;
            }
            TDDfenceHp dfence = null;
            dfenceHpDic.TryGetValue(info.sId, out dfence);
            if (dfence == null)
            {
                continue;
            }
            if (dfence == null || dfence.curHp == 0)
            {
                cardInfo2[i] = null;
            }
        }
        for (int i = 0; i < reserveCardInfo2.Count; i++)
        {
            CardInfo info = reserveCardInfo2[i];
            if (info == null)
            {
                continue;
            }
            TDDfenceHp dfence = null;
            dfenceHpDic.TryGetValue(info.sId, out dfence);
            if (dfence == null)
            {
                continue;
            }
            if (dfence == null || dfence.curHp == 0)
            {
                reserveCardInfo2[i] = null;
            }
        }
        for (int i = 0; i < cardInfo3.Count; i++)
        {
            CardInfo info = cardInfo3[i];
            if (info == null)
            {
                continue;
            }
            TDDfenceHp dfence = null;
            dfenceHpDic.TryGetValue(info.sId, out dfence);
            if (dfence == null)
            {
                continue;
            }
            if (dfence.curHp == 0)
            {
                cardInfo3[i] = null;
            }
        }
        //去掉info中的所有null的值
        cardInfo2.RemoveAll(Predicate);
        reserveCardInfo2.RemoveAll(Predicate);
        cardInfo3.RemoveAll(Predicate);
        // The spawn point follows the first group that still has cards: group one gives "pos_100",
        // the reserve group "pos_200", the third group "pos_300". If all three are empty, a
        // message is shown and nothing is built or loaded.
        string birthPos = "pos_100";
        if (cardInfo2.Count > 0)
        {
            birthPos = "pos_100";
        }

        else if (reserveCardInfo2.Count > 0)
        {
            birthPos = "pos_200";
        }
        else if (cardInfo3.Count > 0)
        {
            birthPos = "pos_300";
        }
        else
        {
            GameMessage.ShowMessage("MineCannotFight");
            return;
        }
        // The dungeon receives the pruned right-side groups and the hp table, and uses the spawn
        // point chosen above instead of the row's BirthPos.
        AttackTDDungeon defenseTD = new AttackTDDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2,
            reserveCardInfo2, cardInfo3, reLevel2, dfenceHpDic, entrancType);
        defenseTD.Init(refLevel.LevelID, refLevel.StaticPos, birthPos);
        defenseTD.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = defenseTD;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);

    }

    /// <summary>
    /// 自定义删除IList中的null
    /// </summary>
    /// <param name="_card"></param>
    /// <returns></returns>
    protected bool Predicate(CardInfo _card)
    {
        return _card == null;
    }

    /// <summary>
    /// 回到城镇
    /// </summary>
    /// <param name="_params"></param>
    void OnReturnCity(params object[] _params)
    {
        // When a mercenary has been hired, the start callback wraps the optional callback from
        // slot 0 and then shows the add-friend prompt. That cast and null check run only when the
        // city starts, not now.
        if (Singleton<FriendMercenaryMgr>.Instance.selectHireInfo != null)
        {
            CityStage.OnStartCity = () =>
            {
                if (_params.Length > 0)
                {
                    System.Action guideEvent = (System.Action)_params[0];
                    if (guideEvent != null)
                    {
                        guideEvent.Invoke();
                    }
                }
                ShowAddFriendTip();
            };
        }
        else
        {
            // Without a hire, slot 0 becomes the start callback directly. With no parameters,
            // OnStartCity is left as it was, not cleared.
            if (_params.Length > 0)
            {
                CityStage.OnStartCity = (System.Action)_params[0];
            }
        }
        // The city always loads this fixed scene name, independent of any level row.
        Singleton<StageMgr>.Instance.LoadStage(GameStage.City, "TileSet097_Prefab00");
    }

    /// <summary>
    /// 回到公会
    /// </summary>
    /// <param name="_params"></param>
    void OnReturnGuild(params object[] _params)
    {
        // Same pattern as the city without the friend prompt: slot 0, if present, becomes the
        // guild's start callback, and the scene name is fixed.
        if (_params.Length > 0)
        {
            GuildStage.OnStartGuild = (System.Action)_params[0];
        }
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Guild, "TileSet098_Prefab00");
    }

    void OnCreatBarrierArena(params object[] _params)
    {
        // Same six-slot layout and fixed level row as OnCreatArena, building a
        // BarrierArenaDungeon.
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        BarrierArenaDungeon arena = new BarrierArenaDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    void OnCreatLadderDungeon(params object[] _params)
    {
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];
        // Ladder adds a seventh slot, the rank, which is passed on to the dungeon.
        int rank = (int)_params[6];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        LadderArenaDungeon arena = new LadderArenaDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2, rank);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    #region 显示加好友提示
    /// <summary>
    /// Offers to befriend the hired mercenary's owner. It does nothing when no hire is selected or
    /// when that owner is already a friend.
    /// </summary>
    void ShowAddFriendTip()
    {
        if (Singleton<FriendMercenaryMgr>.Instance.selectHireInfo == null)
        {
            return;
        }
        if (Singleton<FriendMgr>.Instance.IsFriend(Singleton<FriendMercenaryMgr>.Instance.selectHireInfo.cid)){
            return;
        }

        // The localized text is filled with the owner's name and level, in that order.
        string text = string.Format(GameMessage.GetLang("AddFriendCard"), Singleton<FriendMercenaryMgr>.Instance.selectHireInfo.friendName, Singleton<FriendMercenaryMgr>.Instance.selectHireInfo.level);
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(text, GameMessage.GetLang("FriendLeader_ApplyFriend_Cancel"), GameMessage.GetLang("FriendLeader_ApplyFriend_Sure"),
            () =>
            {
                // The first callback only clears the selection, so a later return to the city
                // takes the branch without the prompt.
                Singleton<FriendMercenaryMgr>.Instance.selectHireInfo = null;
            }, 
            () =>
            {
                // The request must be sent before the selection is cleared, because it reads the
                // friend name from that selection.
                Singleton<FriendMgr>.Instance.Send_RequestAddFriend(Singleton<FriendMercenaryMgr>.Instance.selectHireInfo.friendName);
                Singleton<FriendMercenaryMgr>.Instance.selectHireInfo = null;
            }, false);
    }
    #endregion

    void OnCreatCostArena(params object[] _params)
    {
        // Same six-slot layout and fixed level row as OnCreatArena, building a CostArenaDungeon.
        List<CardInfo> cardInfo = (List<CardInfo>)_params[0];
        List<CardInfo> reserveCardInfo = (List<CardInfo>)_params[1];
        RefGuildBuildingLevel reLevel = (RefGuildBuildingLevel)_params[2];
        List<CardInfo> cardInfo2 = (List<CardInfo>)_params[3];
        List<CardInfo> reserveCardInfo2 = (List<CardInfo>)_params[4];
        RefGuildBuildingLevel reLevel2 = (RefGuildBuildingLevel)_params[5];

        RefLevel refLevel = RefLevel.GetRefLevel(100000);
        CostArenaDungeon arena = new CostArenaDungeon(cardInfo, reserveCardInfo, reLevel, cardInfo2, reserveCardInfo2, reLevel2);
        arena.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        arena.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = arena;
        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }

    void OnCreatSearch(params object[] _params)
    {
        // Slot 0 is the level ID, slot 1 the mob list, slot 2 a boss card ID and slot 3 a delay
        // time ID; the last three are passed to SearchDungeon.
        int map = (int)_params[0];
        List<GuildLevelMobInfo> mobInfo = (List<GuildLevelMobInfo>)_params[1];
        int bossCardID = (int)_params[2];
        int delayTimeID = (int)_params[3];
        RefLevel refLevel = RefLevel.GetRefLevel(map);

        // CombatMgr's boss ID comes from the level row, separately from the boss card ID given to
        // the dungeon.
        Singleton<CombatMgr>.Instance.bossRefID = refLevel.BossID;
        SearchDungeon searchDungeon = new SearchDungeon(mobInfo, bossCardID, delayTimeID);
        searchDungeon.Init(refLevel.LevelID, refLevel.StaticPos, refLevel.BirthPos);
        searchDungeon.InitExtraSkill(refLevel);
        Singleton<DungeonMgr>.Instance.nextDungeon = searchDungeon;

        Singleton<StageMgr>.Instance.LoadStage(GameStage.Dungeon, refLevel.SceneName);
    }
}
