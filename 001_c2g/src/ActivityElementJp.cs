/*
 * Shows the element activity page: the time left, a recommended card portrait, four difficulty
 * toggles, the player's score and rank, the rank rewards and a ranking list. OnInitUIControlLogic
 * binds the prefab's controls once. OnPreOpen binds each toggle so that it requests the rank and
 * reward data for its level, and registers two reply handlers and a per-frame timer; OnPreClose
 * removes the handlers and the timer. OnOpen then switches on the toggle that matches the player's
 * team level, and each server reply redraws the panel from the values ElementLevelMgr holds at
 * that moment.
 */
using System.Collections.Generic;
using core;
using CrystalNetClient;
using UnityEngine;

/// <summary>
/// 页面：元素迷城活动详情
/// </summary>
public class ActivityElementJp : ActivitySubWindow
{
    UILabelEx time;
    UIButton rewardBtn;
    UIButton gotoTD;    // 前往塔防按钮
    UISprite sptPortrait;
    UIEventTrigger groupButton;

    /// <summary>
    /// Number of reward slots filled by the last RefreshPanel, from 0 up to rewardList.Length (4).
    /// </summary>
    int max;
    UIToggle tgeEasy;
    UIToggle tgeNormal;
    UIToggle tgeHard;
    UIToggle tgeExpert;
    UILabelEx score;
    UILabelEx rank;

    GameObject noRewardTips;
    RankRewardInfo rewardInfo;
    WrapRankAndReward rankRewardView = new WrapRankAndReward();
    /// <summary>
    /// Four fixed reward slots bound to Prefab_Reward0 through Prefab_Reward3, so a rank reward
    /// with more items shows only its first four.
    /// </summary>
    ItemGroup[] rewardList = new ItemGroup[4];
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        gotoTD = uiPrefab.GetChildControl<UIButton>("Information/Btn_Go");
        // Bound once at init, so the Go button opens the element level screen for the whole life
        // of the window.
        EventDelegate.Add(gotoTD.onClick, DefaultOpen.OpenElementLevel);


        score = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Score");
        rank = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Rank");
        noRewardTips = uiPrefab.GetChildControl<Transform>("Information/Lbl_NoRewardTip").gameObject;
        sptPortrait = uiPrefab.GetChildControl<UISprite>("Container_RecomendList/UISpr_Week/Spt_Portrait");
        // The click trigger sits on the portrait's parent, so the whole recommended-card frame
        // reacts to clicks; AddMissingComponent reuses a trigger that is already there instead of
        // adding a second one.
        groupButton = sptPortrait.parent.gameObject.AddMissingComponent<UIEventTrigger>();
        tgeEasy = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult1");
        tgeNormal = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult2");
        tgeHard = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult3");
        tgeExpert = uiPrefab.GetChildControl<UIToggle>("Tge_Diffcult4");
        uiUIPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankRewardView.Init(uiUIPanel, GameMessage.GetLang("$LimitDivination_Score"));

        for (int i = 0; i < rewardList.Length; i++)
        {
            if (rewardList[i] == null)
                rewardList[i] = new ItemGroup();
            rewardList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Information/RewardList/Prefab_Reward" + i).gameObject);
        }
        subUIPanels.Add(uiUIPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Levels for the activity's current element type. The toggles below index this list 0 to
        // 3, so it must hold at least four entries, and the closures capture the list as it was
        // when the window opened.
        List<RefElementLevel> gp = Singleton<ElementLevelMgr>.Instance.GetElementLevelList((ElementType)Singleton<ElementLevelMgr>.Instance.elementActivityInfo.type);

        // EventDelegate.Set replaces any earlier delegate, so reopening the window does not pile
        // up handlers. Each toggle acts only when it is switched on, and asks for the reward table
        // (0566) and the ranking (0565) of its level.
        EventDelegate.Set(tgeEasy.onChange, delegate () {
            if (tgeEasy.value)
            {
                Singleton<ElementLevelMgr>.Instance.Send_C0566_ElemLevelRankAwardPanel(gp[0].ID);
                Singleton<ElementLevelMgr>.Instance.Send_C0565_QueryElemLevelRank(gp[0].ID);
            }
        });
        EventDelegate.Set(tgeNormal.onChange, delegate () {
            if (tgeNormal.value)
            {
                Singleton<ElementLevelMgr>.Instance.Send_C0566_ElemLevelRankAwardPanel(gp[1].ID);
                Singleton<ElementLevelMgr>.Instance.Send_C0565_QueryElemLevelRank(gp[1].ID);
            }
        });
        EventDelegate.Set(tgeHard.onChange, delegate ()
        {
            if(tgeHard.value)
            {
                Singleton<ElementLevelMgr>.Instance.Send_C0566_ElemLevelRankAwardPanel(gp[2].ID);
                Singleton<ElementLevelMgr>.Instance.Send_C0565_QueryElemLevelRank(gp[2].ID);
            }
        });
        EventDelegate.Set(tgeExpert.onChange, delegate () {
            if(tgeExpert.value)
            {
                Singleton<ElementLevelMgr>.Instance.Send_C0566_ElemLevelRankAwardPanel(gp[3].ID);
                Singleton<ElementLevelMgr>.Instance.Send_C0565_QueryElemLevelRank(gp[3].ID);
            }
        });

        // Replies to 0x05/0x0065 and 0x05/0x0066 both redraw the panel. OnPreClose must unregister
        // them with the same arguments.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x05, 0x0065, S0565_QueryElemLevelRank);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(0x05, 0x0066, S0566_ElemLevelRankAwardPanel);
        // RefreshTime runs on every window-manager update while the window is open.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x05, 0x0065, S0565_QueryElemLevelRank);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(0x05, 0x0066, S0566_ElemLevelRankAwardPanel);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }
    

    protected override void OnOpen()
    {
        base.OnOpen();
        // Runs after OnPreOpen, so the toggle delegates and reply handlers are already in place
        // when Refresh switches a toggle on.
        Refresh();
    }

    private void Refresh()
    {
        RefCard refCard = RefCard.GetCardData(Singleton<ElementLevelMgr>.Instance.multipleCardId);
        RefIcon.SetSprite(sptPortrait, refCard.GetIconId());
        // Set replaces the previous click delegate, so a click opens the card from the latest
        // refresh.
        EventDelegate.Set(groupButton.onClick, delegate () {
            Singleton<CardListMgr>.Instance.PortraitClick(refCard);
        });
        int hardDifficulty = RefFactor.GetRefFactor("ElementLevelRankEasy").Value;
        int expertDifficulty = RefFactor.GetRefFactor("ElementLevelRankNormal").Value;
        int legendaryDifficulty = RefFactor.GetRefFactor("ElementLevelRankHard").Value;
        int depressionDifficulty = RefFactor.GetRefFactor("ElementLevelRankExpert").Value;
        // Each toggle is on only when teamLevel lies in its bracket: (0, first], (first, second],
        // (second, third], (third, fourth]. For example, with bounds 10, 20, 30, 40 and a team
        // level of 25, only tgeHard becomes true, and that requests the third level's data.
        tgeEasy.value = 0 < Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= hardDifficulty;
        tgeNormal.value = hardDifficulty < Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= expertDifficulty;
        tgeHard.value = expertDifficulty < Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= legendaryDifficulty;
        tgeExpert.value = legendaryDifficulty < Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel && Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel <= depressionDifficulty;

    }

    private void RefreshPanel()
    {
        score.text = Singleton<ElementLevelMgr>.Instance.myScore.ToString();
        // A rank of 0 shows the out-of-ranking text, with 50 as its argument; any other rank is
        // inserted into the in-rank text.
        rank.text = Singleton<ElementLevelMgr>.Instance.myRank == 0 ? GameMessage.GetLang("OutofTenRank", 50) : GameMessage.GetLang("SprintLevel_InRank", Singleton<ElementLevelMgr>.Instance.myRank);

        rewardInfo = ActivityMgr.GetRankReward(Singleton<ElementLevelMgr>.Instance.myRank, Singleton<ElementLevelMgr>.Instance.elementRankRewards);

        // Clamped to the slot count: 6 reward items give max 4. A null reward gives 0, which shows
        // the no-reward tip and hides all four slots.
        max = rewardInfo == null ? 0 : Mathf.Min(rewardInfo.rewardList.Count, rewardList.Length);

        noRewardTips.SetActive(max == 0);

        for (int i = 0; i < max; i++)
        {
            rewardList[i].SetGroupValue(rewardInfo.rewardList[i]);
            rewardList[i].UseItemTips(UIWidget.Pivot.Top);
        }
        // Slots past max are hidden so items from a previous rank do not linger on screen.
        for (int i = max; i < rewardList.Length; i++)
            rewardList[i].Show(false);

        rankRewardView.RefreshListView(Singleton<ElementLevelMgr>.Instance.elementRankList, Singleton<ElementLevelMgr>.Instance.elementRankRewards);
    }

    /// <summary>
    /// The packet body is not read; the panel is rebuilt from ElementLevelMgr's fields.
    /// </summary>
    void S0565_QueryElemLevelRank(NetworkPacket _msg)
    {
        RefreshPanel();
    }
    void S0566_ElemLevelRankAwardPanel(NetworkPacket _msg)
    {
        RefreshPanel();
    }

    void RefreshTime()
    {
        // Rewrites the remaining activity time on each update, from the activity's endTime.
        time.text = TimeUtil.GetActivityTime(Singleton<ElementLevelMgr>.Instance.elementActivityInfo.endTime);
    }
}
