/*
 * Main ladder arena screen: it shows the player's season grade, three team slots, and buttons for
 * rules, rank, log, shop, team change and challenge. Opening registers handlers for six server
 * replies and queries arena info. Each reply only redraws from LadderArenaMgr, and closing
 * unregisters the handlers. The sort toggle switches every slot between index view and swap view.
 * The challenge checks end time and team fullness, then asks ArenaCombatMgr to search in relaxed
 * or ranked mode.
 */
using System;
using UnityEngine;

public class TeamArenaWindow : BaseWindowWrapper<TeamArenaWindow>
{
    // 功能按钮部分
    private UIButton rewardRule;
    private UIButton btnRank;
    private UIButton btnRecord;
    private UIButton btnShop;
    private UIButton changeTeam;
    private UIToggle sorting;

    // 当前赛季部分
    private UIToggle relaxedMode;
    private UILabelEx totalWin;
    private UIToggle arenaMode;
    private GameObject gradeContainer;
    private UILabelEx grade;
    private UISprite gradeIcon;
    private UITexture gradeTex;
    private UIBasicSprite progress;
    private UILabelEx proValue;
    private UILabelEx gradeScore;
    private GameObject legendContainer;
    private UILabelEx legendScore;
    private UILabelEx legendRank;
    private UIButton challenge;

    // 队伍组
    private LadderTeamGroup[] teamList = new LadderTeamGroup[3];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rewardRule = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        rewardRule.onClick.Add(new EventDelegate(TeamArenaRewardRuleWindow.Open));
        btnRank = uiPrefab.GetChildControl<UIButton>("Btn_Rank");
        btnRank.onClick.Add(new EventDelegate(TeamArenaRankWindow.Open));
        btnRecord = uiPrefab.GetChildControl<UIButton>("Btn_Log");
        btnRecord.onClick.Add(new EventDelegate(TeamArenaLogWindow.Open));
        btnShop = uiPrefab.GetChildControl<UIButton>("Btn_Shop");
        btnShop.onClick.Add(new EventDelegate(()=>{ShopStaticWindow.instance.OpenWindow(StoreType.WorldStore);}));
        changeTeam = uiPrefab.GetChildControl<UIButton>("Btn_Change");
        changeTeam.onClick.Add(new EventDelegate(TeamArenaTeamWindow.Open));
        sorting = uiPrefab.GetChildControl<UIToggle>("Btn_Sort");
        // Changing the sort toggle re-applies the slot view mode and re-evaluates the challenge
        // button.
        sorting.onChange.Add(new EventDelegate(SortPointTeam));
		
        // 初始化队伍组
        for (int i = 0; i < teamList.Length; i++)
        {
            teamList[i] = new LadderTeamGroup();
            // Slot i is bound to the child named Prafab_Temp(i+1), so slot 0 uses Prafab_Temp1.
            teamList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Prafab_Temp" + (i + 1)).gameObject);
        }

        relaxedMode = uiPrefab.GetChildControl<UIToggle>("Tge_Leisure");
        // Both mode toggles call RefreshSeasonState, since the challenge rule differs between
        // relaxed and ranked mode.
        relaxedMode.onChange.Add(new EventDelegate(RefreshSeasonState));
        totalWin = uiPrefab.GetChildControl<UILabelEx>("Spt_Leisure/Lbl_Content");
        arenaMode = uiPrefab.GetChildControl<UIToggle>("Tge_Qualifying");
        arenaMode.onChange.Add(new EventDelegate(RefreshSeasonState));
        gradeContainer = uiPrefab.GetChildControl<Transform>("Spt_Qualifying/Spt_Phase").gameObject;
        grade = uiPrefab.GetChildControl<UILabelEx>("Spt_Qualifying/Spt_Phase/Lbl_Level");
        gradeIcon = uiPrefab.GetChildControl<UISprite>("Spt_Qualifying/Spt_Phase/Spt_Icon");
        gradeTex = uiPrefab.GetChildControl<UITexture>("Spt_Qualifying/Spt_Phase/Texture_Level");
        progress = uiPrefab.GetChildControl<UIBasicSprite>("Spt_Qualifying/Spt_Phase/Spt_Progress");
        proValue = uiPrefab.GetChildControl<UILabelEx>("Spt_Qualifying/Spt_Phase/Lbl_Progress");
        gradeScore = uiPrefab.GetChildControl<UILabelEx>("Spt_Qualifying/Spt_Phase/Lbl_Integral");
        legendContainer = uiPrefab.GetChildControl<Transform>("Spt_Qualifying/Spt_Legend").gameObject;
        legendScore = uiPrefab.GetChildControl<UILabelEx>("Spt_Qualifying/Spt_Legend/Lbl_Integral");
        legendRank = uiPrefab.GetChildControl<UILabelEx>("Spt_Qualifying/Spt_Legend/Lbl_Rank");
        challenge = uiPrefab.GetChildControl<UIButton>("Btn_Open");
        challenge.onClick.Add(new EventDelegate(CheckFight));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, new EventDelegate.Callback(OnReturn));
        // These handlers exist only while the window is open. OnPreClose unregisters the same six,
        // so later replies do not reach this window's widgets.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0B, 0xa0, S0ba0_LadderArenaInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0B, 0xa1, S0ba1_UpdatePlayerLadderInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0B, 0xa2, S0ba2_UpdateLadderSeasonInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0B, 0xa7, S0ba7_UpdateSelectFreeCard, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0B, 0xb0, S0bb0_GetLadderTeamList, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x0B, 0xb1, S0bb1_SaveLadderTeamList, false);
        // The query's reply reaches S0ba0_LadderArenaInfo, which redraws season, grade and
        // free-card state.
        PluginSingleton<LadderArenaMgr>.Instance.Send_QueryLadderArenaInfo();
        PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.LadderArena);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Draws from whatever LadderArenaMgr already holds; the server replies redraw again once
        // fresh data arrives.
        RefreshGradeInfo();
        CheckFreeCardCount();
        RefreshTeamList();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        // Turning sorting off here means the window next opens in index view, and sorting does not
        // block the challenge rule.
        sorting.value = false;
        EventDelegate.Remove(Launch.OnClickReturn, new EventDelegate.Callback(OnReturn));
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0B, 0xa0, S0ba0_LadderArenaInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0B, 0xa1, S0ba1_UpdatePlayerLadderInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0B, 0xa2, S0ba2_UpdateLadderSeasonInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0B, 0xa7, S0ba7_UpdateSelectFreeCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0B, 0xb0, S0bb0_GetLadderTeamList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x0B, 0xb1, S0bb1_SaveLadderTeamList);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    // 当前赛季状态刷新
    private void RefreshSeasonState()
    {
        // Relaxed mode needs a first battle record in every team and sorting off. Ranked mode also
        // needs season state 1. With neither toggle on, the button keeps its last state.
        if (relaxedMode.value)
            challenge.isEnabled = PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[0].recordBattle[0] != null
                && PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[1].recordBattle[0] != null
                && PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[2].recordBattle[0] != null
                && !sorting.value;
        else if (arenaMode.value)
            challenge.isEnabled = PluginSingleton<LadderArenaMgr>.Instance.ladderSeason.state == 1
                && PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[0].recordBattle[0] != null
                && PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[1].recordBattle[0] != null
                && PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[2].recordBattle[0] != null
                && !sorting.value;

        // Season state 0 shows a prompt whose confirm callback leaves the window through OnReturn.
        if (PluginSingleton<LadderArenaMgr>.Instance.ladderSeason.state == 0)
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("$Win_WorldBoss_FightcEndTip"), new EventDelegate.Callback(OnReturn), null, false);
        }
    }

    // 赛季信息刷新
    private void RefreshGradeInfo()
    {
        totalWin.text = PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.totalWin.ToString();
        // gradeProgress counts 10000 per level, starting from level 1; e.g. 23500 gives 23500 /
        // 10000 + 1 = level 3.
        int level = PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.gradeProgress / 10000 + 1;
        int limitLevel = 0;
        limitLevel = SQLDataBase<int, RefLadderGrade>.Count();
        // Reaching the number of RefLadderGrade rows switches to the legend view, which shows
        // score and ranking instead of a progress bar. For example, with 10 rows a progress of
        // 90000 gives level 10 and the legend view.
        if (level >= limitLevel)
        {
            gradeContainer.SetActive(false);
            legendContainer.SetActive(true);
            legendScore.text = GameMessage.GetLang("$Win_TeamArena_Record") + PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.score;
            var rank = PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.ranking;
            // A ranking of 0 or less shows the out-of-rank text instead of a number.
            legendRank.text = rank > 0 ? GameMessage.GetLang("$Win_ArenaPrepare_Ranking") + rank : GameMessage.GetLang("Rank_OutRan");
        }
        else
        {
            gradeContainer.SetActive(true);
            legendContainer.SetActive(false);
            var easyLevel = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Easy);
            var normalLevel = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Normal);
            var hardLevel = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Hard);
            // Difficulty comes from the player's team level. The ranges are tested in the order
            // Easy, Normal, Hard, and the first match wins. A level outside all three ranges stays
            // Easy.
            LadderDifficultyType type = LadderDifficultyType.Easy;
            if (easyLevel.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= easyLevel.LevelUpperLimit)
                type = LadderDifficultyType.Easy;
            else if (normalLevel.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= normalLevel.LevelUpperLimit)
                type = LadderDifficultyType.Normal;
            else if (hardLevel.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= hardLevel.LevelUpperLimit)
                type = LadderDifficultyType.Hard;
            var refgrade = RefLadderGrade.GetLadderGrade(level, type);
            grade.text = refgrade.GetName();
            RefIcon.SetSprite(gradeIcon, refgrade.Icon);
            var mat = Singleton<LocalAssetMgr>.Instance.Load_UIAsset<Material>(refgrade.Material + ".mat");
            // The texture is replaced only when the material loads; otherwise the previous texture
            // stays.
            if (mat != null)
                gradeTex.mainTexture = mat.mainTexture;
            // Progress within the current level: for 23500 at level 3, 23500 - 20000 = 3500, so
            // the fill is 0.35 and the label shows it as a percentage without decimals.
            int gradeUpLevel = PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.gradeProgress - (level - 1) * 10000;
            progress.fillAmount = (float)gradeUpLevel / (float)10000;
            proValue.text = GameMessage.GetLang("Ladder_Process") + ":" + string.Format("{0:P0}", progress.fillAmount);
            gradeScore.text = GameMessage.GetLang("$Win_TeamArena_Record") + PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.score;
        }
    }

    // 免费积分卡更新检查
    private void CheckFreeCardCount()
    {
        int count = PluginSingleton<LadderArenaMgr>.Instance.selectFreeCard.Count;
        // The choose window opens while fewer free cards are selected than LadderArenaFreeCount
        // and nextFreeCard still has entries. For example, a limit of 3, one selected card and a
        // non-empty nextFreeCard opens it.
        if (count < PluginSingleton<GeneralDefine>.Instance.LadderArenaFreeCount && PluginSingleton<LadderArenaMgr>.Instance.nextFreeCard.Count > 0)
        {
            TeamArenaChooseWindow.Open();
        }
    }

    // 队伍组刷新
    private void RefreshTeamList()
    {
        for (int i = 0; i < teamList.Length; i++)
        {
            // Slot i always shows ladderTeamList[i], so after a swap is saved the S0bb1 reply
            // redraws the slots in the new order.
            teamList[i].SetGroupValue(PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[i]);
        }
        // SortPointTeam re-applies the view mode, which clears any pending swap selection in
        // LadderTeamGroup.
        SortPointTeam();
        RefreshSeasonState();
    }

    // 积分排序
    private void SortPointTeam()
    {
        // Each ChangeViewMode call resets the shared static selection, so switching either way
        // drops a half-made swap.
        if (sorting.value)
        {
            for (int i = 0; i < teamList.Length; i++)
            {
                teamList[i].ChangeViewMode(ViewMode.ViewSorting);
            }
        }
        else
        {
            for (int i = 0; i < teamList.Length; i++)
            {
                teamList[i].ChangeViewMode(ViewMode.ViewIndex);
            }
        }
        RefreshSeasonState();
    }
    

    /// <summary>
    /// Called by a slot on its first swap tap. It plays every slot's sort-button rotation forward,
    /// and only while the sort toggle is on.
    /// </summary>
    public void RotateSort()
    {
        if (sorting.value)
            for (int i = 0; i< teamList.Length; i++)
                teamList[i].rotateSort.PlayForward();
    }

    // 开始战斗
    private void CheckFight()
    {
        // endTime is multiplied by 1000 before FromUTC, so it is held in seconds. A negative hour
        // difference from VersionMgr's now means the activity has ended.
        var endTime = TimeUtil.FromUTC(PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.endTime * 1000L);
        if ((endTime - PluginSingleton<VersionMgr>.Instance.Now).TotalHours < 0)
        {
            GameMessage.ShowMessage("ActivityTimeOut");
            return;
        }
        // If any team reports not full, a confirm prompt opens. Its first callback does nothing,
        // and the second proceeds to BeginFight.
        if (PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[0].CheckTeamNotFull() ||
            PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[1].CheckTeamNotFull() ||
            PluginSingleton<LadderArenaMgr>.Instance.ladderTeamList[2].CheckTeamNotFull())
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringNotFull"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                new EventDelegate.Callback(UnityEngineExtends.DoNothing), new EventDelegate.Callback(BeginFight), false);
        }
        else
        {
            BeginFight();
        }
    }

    private void BeginFight()
    {
        // Per-fight state is reset before the search: round 1, empty damage records, give-up flag
        // off.
        Singleton<ArenaCombatMgr>.Instance.fightRound = 1;
        PluginSingleton<LadderArenaMgr>.Instance.damageRecordList.Clear();
        PluginSingleton<LadderArenaMgr>.Instance.giveUp = false;
        if (relaxedMode.value)
        {
            // Relaxed mode sends search type 1 and ranked mode type 2; with neither toggle on,
            // nothing is sent.
            Singleton<ArenaCombatMgr>.Instance.Send_BeginSearchLadderOpponent(1);
        }
        else if (arenaMode.value)
        {
            // A ranked search is blocked in the last 10 minutes of the season. For example, if the
            // season ends in 8 minutes, the message shows and nothing is sent.
            if ((PluginSingleton<LadderArenaMgr>.Instance.ladderSeason.endTime - DateTime.Now).TotalMinutes < 10)
            {
                GameMessage.ShowMessage("LadderArena_Calculate");
                return;
            }
            Singleton<ArenaCombatMgr>.Instance.Send_BeginSearchLadderOpponent(2);
        }
    }

    /// <summary>
    /// The packet argument is not read; this handler and the ones below redraw only from manager
    /// state.
    /// </summary>
    private void S0ba0_LadderArenaInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshSeasonState();
        RefreshGradeInfo();
        CheckFreeCardCount();
    }

    private void S0ba1_UpdatePlayerLadderInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshGradeInfo();
    }

    private void S0ba2_UpdateLadderSeasonInfo(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshSeasonState();
    }

    private void S0ba7_UpdateSelectFreeCard(CrystalNetClient.NetworkPacket _msg)
    {
        CheckFreeCardCount();
    }
    private void S0bb0_GetLadderTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeamList();
    }

    private void S0bb1_SaveLadderTeamList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshTeamList();
    }
}
