/*
 * Shows the tower activity page: remaining time, score, rank, a featured card portrait, reward
 * slots for the player's rank and a rank/reward list. OnPreOpen registers the ranking-list reply
 * handler and a per-frame time update, requests the endless ranking list and draws at once from
 * ActivityTowerMgr; the reply redraws. The go button opens the tower window only if the activity
 * end time hasn't passed, and the reward button opens the climb reward window at the current
 * level. OnPreClose removes the handler and the update hook.
 */
using UnityEngine;
using System;
using CrystalNetClient;
using System.Collections.Generic;

public class ActivityTower : ActivitySubWindow
{

    private UILabelEx time;
    private UIButton rewardBtn;
    private UIButton gotoTD;
    private UISprite sptPortrait;
    private UIEventTrigger groupButton;
    private UILabelEx score;
    private UILabelEx rank;
    private GameObject noRewardTips;

    private RankRewardInfo rewardInfo;
    private WrapRankAndReward rankRewardView = new WrapRankAndReward();
    /// <summary>
    /// Four reward slots; RefreshPanel fills those covered by the rank reward and hides the rest.
    /// </summary>
    private ItemGroup[] rewardList = new ItemGroup[4];

    private int max;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");

        gotoTD = uiPrefab.GetChildControl<UIButton>("Information/Btn_Go");
        rewardBtn = uiPrefab.GetChildControl<UIButton>("Information/Btn_Reward");
        EventDelegate.Add(gotoTD.onClick, GoTowerWindow);
        // currentLevel is read when the button is clicked, not when it is bound.
        EventDelegate.Add(rewardBtn.onClick, delegate { BaseWindowWrapper<ClimbRewardJpWindow>.instance.OpenWnd(Singleton<ActivityTowerMgr>.Instance.progressInfo.data.currentLevel); });

        score = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Score");
        rank = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Rank");
        noRewardTips = uiPrefab.GetChildControl<Transform>("Information/Lbl_NoRewardTip").gameObject;

        sptPortrait = uiPrefab.GetChildControl<UISprite>("Container_RecomendList/UISpr_Week/Spt_Portrait");
        // AddMissingComponent adds a UIEventTrigger to the portrait's parent only if it has none,
        // which makes the portrait group clickable.
        groupButton = sptPortrait.parent.gameObject.AddMissingComponent<UIEventTrigger>();

        this.scrollPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankRewardView.Init(scrollPanel, GameMessage.GetLang("TowerLayer"));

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
        // The reply handler only redraws and must be unregistered with the same ids in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 134, OnS0586_QueryLevelTowerRankingList, false);
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);

        Singleton<ActivityTowerMgr>.Instance.Send_QueryEndlessRankingList();
        // Draws from cached data now; the ranking reply redraws after the request returns.
        RefreshPanel();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 134, OnS0586_QueryLevelTowerRankingList);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }

    private void GoTowerWindow()
    {
        // The 1000L literal makes the scaling to milliseconds a long multiplication.
        System.DateTime nowDate = TimeUtil.FromUTC(Singleton<ActivityTowerMgr>.Instance.towerInfo.endTime * 1000L); // 活动结束时间换算成UTC时间
        double hoursDiff = (nowDate - PluginSingleton<VersionMgr>.Instance.Now).TotalHours; // 当前时间与活动结束时间差值
        
        // A negative gap means the end time has passed; for example 2.5 hours left opens the
        // window, while -0.1 shows the timeout message.
        if (hoursDiff < 0)
        {
            GameMessage.ShowMessage("ActivityTimeOut");
            return;
        }
        DefaultOpen.OpenActivityTowerWindow();
    }

    private void RefreshPanel()
    {
        RefCard firstCard = RefCard.GetCardData(Singleton<ActivityTowerMgr>.Instance.towerInfo.multipleCard);

        sptPortrait.SetSprite(firstCard.GetIconId());
        // Set replaces the click handler on each refresh, so clicking always opens the card shown
        // now.
        EventDelegate.Set(groupButton.onClick, () => { Singleton<CardListMgr>.Instance.PortraitClick(firstCard); });

        score.text = Singleton<ActivityTowerMgr>.Instance.myScore.ToString();
        // Rank 0 means not ranked, which shows the out-of-rank text with ActivityMaxReward as its
        // argument.
        rank.text = Singleton<ActivityTowerMgr>.Instance.myRank != 0 ? GameMessage.GetLang("SprintLevel_InRank", Singleton<ActivityTowerMgr>.Instance.myRank) : GameMessage.GetLang("OutofTenRank", PluginSingleton<GeneralDefine>.Instance.ActivityMaxReward);

        rewardInfo = ActivityMgr.GetRankReward(Singleton<ActivityTowerMgr>.Instance.myRank, Singleton<ActivityTowerMgr>.Instance.towerRewards);
        // For example, 3 reward entries fill slots 0 to 2 and slot 3 is hidden; a null reward
        // gives 0 and shows the no-reward tip.
        max = rewardInfo == null ? 0 : Mathf.Min(rewardInfo.rewardList.Count, rewardList.Length);
        noRewardTips.SetActive(max == 0);

        for (int i = 0; i < max; i++)
        {
            rewardList[i].SetGroupValue(rewardInfo.rewardList[i]);
            rewardList[i].UseItemTips(UIWidget.Pivot.Top);
        }

        for (int i = max; i < rewardList.Length; i++)
            rewardList[i].Show(false);

        // The list gets the manager's rank list and reward table directly, with no copy.
        rankRewardView.RefreshListView(Singleton<ActivityTowerMgr>.Instance.towerRankList, Singleton<ActivityTowerMgr>.Instance.towerRewards);
    }

    void OnS0586_QueryLevelTowerRankingList(NetworkPacket _msg)
    {
        // The packet is not read; RefreshPanel reads ActivityTowerMgr's fields.
        RefreshPanel();
    }

    void RefreshTime()
    {
        // Runs every frame to recompute the remaining time from the tower's end time.
        time.text = TimeUtil.GetActivityTime(Singleton<ActivityTowerMgr>.Instance.towerInfo.endTime);
    }
}
