/*
 * Shows the team ladder arena activity page. Init binds the controls, the button actions and four
 * reward slots. OnPreOpen sets the difficulty toggle handlers, registers a rank-list reply handler
 * and a per-frame time update, then requests arena info and the Easy rank list. Refresh turns on
 * the toggle that matches the player's team level and requests that difficulty's list.
 * RefreshPanel rebuilds score, rank text, reward slots and the rank/reward list from
 * LadderArenaMgr and ActivityMgr state, and the rank-list reply calls it again. OnPreClose removes
 * the handler and the update hook that OnPreOpen added, so the two calls must stay paired.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using CrystalNetClient;

public class ActivityTeamArena : ActivitySubWindow
{
    private UILabelEx time;
    private UIButton rule;
    private UIButton goBtn;
    private UILabelEx score;
    private UILabelEx rank;
    private UIButton dailyReward;
    private UIButton lastRank;
    private GameObject noRewardTips;

    private RankRewardInfo rewardInfo;
    private WrapRankAndReward rankRewardView = new WrapRankAndReward();
    /// <summary>
    /// Fixed set of four reward slots; RefreshPanel fills as many as the player's rank reward has
    /// entries and hides the rest.
    /// </summary>
    private ItemGroup[] rewardList = new ItemGroup[4];
    private UIToggle tgeEasy;
    private UIToggle tgeNormal;
    private UIToggle tgeHard;

    /// <summary>
    /// Slot count used by the last RefreshPanel: the smaller of the reward entry count and the slot
    /// count, or zero when no reward matched.
    /// </summary>
    private int max;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        rule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        dailyReward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        lastRank = uiPrefab.GetChildControl<UIButton>("Btn_RankLast");
        goBtn = uiPrefab.GetChildControl<UIButton>("Information/Btn_Go");

        // EventDelegate.Set clears the callback list before adding, so each button runs only its
        // one action.
        EventDelegate.Set(rule.onClick, OpenRule);
        EventDelegate.Set(dailyReward.onClick, TeamArenaRewardRuleWindow.Open);
        EventDelegate.Set(lastRank.onClick, TeamArenaRankWindow.Open);
        EventDelegate.Set(goBtn.onClick, DefaultOpen.OpenLadderArenaWindow);

        tgeEasy = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult1");
        tgeNormal = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult2");
        tgeHard = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult3");

        score = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Score");
        rank = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Rank");
        noRewardTips = uiPrefab.GetChildControl<Transform>("Information/Lbl_NoRewardTip").gameObject;

        this.scrollPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankRewardView.Init(scrollPanel, GameMessage.GetLang("$LimitDivination_Score"));

        // A slot object is created only when its entry is null, then bound to the prefab child
        // Prefab_Reward0 to Prefab_Reward3 by index.
        for (int i = 0; i < rewardList.Length; i++)
        {
            if (rewardList[i] == null)
                rewardList[i] = new ItemGroup();
            rewardList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Information/RewardList/Prefab_Reward" + i).gameObject);
        }
        subUIPanels.Add(this.scrollPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Each handler sends a query only when its toggle turns on, so the toggle being switched
        // off sends nothing; Set replaces the handler on every open.
        EventDelegate.Set(tgeEasy.onChange, delegate()
        {
            if (tgeEasy.value)
                PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Easy);
        });
        EventDelegate.Set(tgeNormal.onChange, delegate()
        {
            if (tgeNormal.value)
                PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Normal);
        });
        EventDelegate.Set(tgeHard.onChange, delegate()
        {
            if (tgeHard.value)
                PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Hard);
        });
        // The reply handler only redraws, and it must be unregistered in OnPreClose with the same
        // ids and method.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 192, S0bc0_LadderArenaRankList, false);
        // RefreshTime runs on every WindowManager update while the page is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);

        PluginSingleton<LadderArenaMgr>.Instance.Send_QueryLadderArenaInfo();
        // Easy is requested first; Refresh may then request another difficulty, depending on the
        // player's team level.
        PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Easy);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 192, S0bc0_LadderArenaRankList);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }

    protected override void Refresh()
    {
        base.Refresh();
        // 根据等级指定默认显示的tab
        var easyLvLimit = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Easy);
        var normalLvLimit = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Normal);
        var hardLvLimit = RefLadderLevelLimit.GetLadderLevelLimit(LadderDifficultyType.Hard);
        // Each toggle is on when team level lies inside that difficulty's inclusive bounds; for
        // example level 40 with Easy 1 to 30 and Normal 31 to 60 turns on only Normal. The chain
        // below queries the first toggle that is on, in Easy, Normal, Hard order, and sends
        // nothing when none match.
        tgeEasy.value = easyLvLimit.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel &&
            Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= easyLvLimit.LevelUpperLimit;
        tgeNormal.value = normalLvLimit.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel &&
            Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= normalLvLimit.LevelUpperLimit;
        tgeHard.value = hardLvLimit.LevelLowerLimit <= Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel &&
            Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= hardLvLimit.LevelUpperLimit;
        if (tgeEasy.value) PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Easy);
        else if (tgeNormal.value) PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Normal);
        else if (tgeHard.value) PluginSingleton<LadderArenaMgr>.Instance.Send_QueryRankList(LadderDifficultyType.Hard);
        // Draws right away from cached manager data; the rank-list reply redraws once fresh data
        // arrives.
        RefreshPanel();
    }

    private void RefreshPanel()
    {
        List<RankRewardInfo> allRankList = new List<RankRewardInfo>();
        // Uses the same Easy, Normal, Hard priority as Refresh; with no toggle on the list stays
        // empty, so no reward is found.
        if (tgeEasy.value)
            allRankList.AddRange(PluginSingleton<ActivityMgr>.Instance.ladderRewardEasy);
        else if (tgeNormal.value)
            allRankList.AddRange(PluginSingleton<ActivityMgr>.Instance.ladderRewardNormal);
        else if (tgeHard.value)
            allRankList.AddRange(PluginSingleton<ActivityMgr>.Instance.ladderRewardHard);

        score.text = PluginSingleton<LadderArenaMgr>.Instance.curScore.ToString();
        // A curRank of 0 means not ranked, which shows the out-of-rank text with 50 as its
        // argument.
        rank.text = PluginSingleton<LadderArenaMgr>.Instance.curRank != 0 ? GameMessage.GetLang("SprintLevel_InRank", PluginSingleton<LadderArenaMgr>.Instance.curRank) : GameMessage.GetLang("OutofTenRank", 50);
        rewardInfo = ActivityMgr.GetRankReward(PluginSingleton<LadderArenaMgr>.Instance.curRank, allRankList);
        // For example, 6 reward entries fill all 4 slots, while 2 entries fill slots 0 and 1 and
        // the loop below hides slots 2 and 3.
        max = rewardInfo == null ? 0 : Mathf.Min(rewardInfo.rewardList.Count, rewardList.Length);
        noRewardTips.SetActive(max == 0);
        for (int index = 0; index < max; index++)
        {
            rewardList[index].SetGroupValue(rewardInfo.rewardList[index]);
            rewardList[index].UseItemTips(UIWidget.Pivot.Top);
        }

        for (int i = max; i < rewardList.Length; i++)
            rewardList[i].Show(false);
        // The manager's rank entries are copied into a new list before they are handed to the
        // view.
        List<ArenaOpponentInfo> rankList = new List<ArenaOpponentInfo>();
        foreach (var info in PluginSingleton<LadderArenaMgr>.Instance.rankList)
            rankList.Add(info);
        rankRewardView.RefreshListView(rankList, allRankList);
    }

    /// <summary>
    /// The packet is not read; the panel redraws from the manager's fields.
    /// </summary>
    void S0bc0_LadderArenaRankList(NetworkPacket _msg)
    {
        RefreshPanel();
    }

    private void RefreshTime()
    {
        // Recomputes the remaining-time text every frame from the arena's end time.
        time.text = TimeUtil.GetActivityTime(PluginSingleton<LadderArenaMgr>.Instance.ladderInfo.endTime);
    }

    private void OpenRule()
    {
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.Ladder);
    }
}
