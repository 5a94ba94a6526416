/*
 * Shows the score activity page whose data sits in ActivityMgr's std fields: a countdown, a
 * recommended card portrait, the player's score and rank, up to four expected rank rewards, and
 * the ranking list. On open it registers the my-rank reply, hooks the countdown to every frame and
 * sends the rank request. It also renders at once from cached ActivityMgr data, and the reply
 * renders again with whatever the manager then holds. Closing removes both hooks.
 */
using UnityEngine;
using System.Collections.Generic;

public class ActivityTD : ActivitySubWindow
{
    private UILabelEx time;

    private UIButton rewardBtn;
    private UIButton gotoTD;

    private WrapRankAndReward rankRewardView = new WrapRankAndReward();

    // 推荐卡牌头像
    private UISprite sptPortrait;
    private UIEventTrigger groupButton;
    // 个人积分
    private UILabelEx score;
    // 个人排名
    private UILabelEx rank;
    // 预计奖励
    private ItemGroup[] rewardList = new ItemGroup[4];
    private GameObject noRewardTips;

    private RankRewardInfo rewardInfo;
    private int max;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        time = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");

        gotoTD = uiPrefab.GetChildControl<UIButton>("Information/Btn_Go");
        gotoTD.onClick.Add(new EventDelegate(GoSTDWindow));
        rewardBtn = uiPrefab.GetChildControl<UIButton>("Information/Btn_Reward");
        rewardBtn.onClick.Add(new EventDelegate(() =>
        {
            BaseWindowWrapper<RewardViewWindow>.instance.OpenRewardView(
                PluginSingleton<ActivityMgr>.Instance.stdRewards,
                "ActivityTD_Score", "Icon_TDIntegration");
        }));

        sptPortrait = uiPrefab.GetChildControl<UISprite>("Container_RecomendList/UISpr_Week/Spt_Portrait");
        // The click trigger sits on the portrait's parent and is added only if that object lacks
        // one.
        groupButton = sptPortrait.parent.gameObject.AddMissingComponent<UIEventTrigger>();
        scrollPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankRewardView.Init(scrollPanel, GameMessage.GetLang("$LimitDivination_Score"));

        score = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Score");
        rank = uiPrefab.GetChildControl<UILabelEx>("Information/Lbl_Rank");
        noRewardTips = uiPrefab.GetChildControl<Transform>("Information/Lbl_NoRewardTip").gameObject;
        for (int i = 0; i < rewardList.Length; i++)
        {
            // Slots are created only when empty, so running init again reuses the same ItemGroup
            // objects.
            if (rewardList[i] == null)
            {
                rewardList[i] = new ItemGroup();
            }
            rewardList[i].InitGroup(uiPrefab.GetChildControl<Transform>(
                "Information/RewardList/Prefab_Reward" + i).gameObject);
        }

        subUIPanels.Add(scrollPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(
            12, 246, S0xf6_ScoreTDMineRank, false);
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        PluginSingleton<ActivityMgr>.Instance.Send_C0cf6_ScoreTDMineRank();
        RefreshPanel();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(
            12, 246, S0xf6_ScoreTDMineRank);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }

    private void GoSTDWindow()
    {
        // endTime is multiplied by 1000 into milliseconds for FromUTC; once that moment is earlier
        // than VersionMgr.Now, the page shows ActivityTimeOut and does not open.
        var time = TimeUtil.FromUTC(PluginSingleton<ActivityMgr>.Instance.stdInfo.endTime * 1000L);
        if ((time - PluginSingleton<VersionMgr>.Instance.Now).TotalHours < 0)
        {
            GameMessage.ShowMessage("ActivityTimeOut");
            return;
        }
        DefaultOpen.OpenActivityTDWindow();
    }

    /// <summary>
    /// 刷新面板数据
    /// </summary>
    private void RefreshPanel()
    {
        RefCard refCard = RefCard.GetCardData(PluginSingleton<ActivityMgr>.Instance.scoreCardId);
        RefIcon.SetSprite(sptPortrait, refCard.GetIconId());
        // Set replaces the earlier handler, so repeated refreshes keep a single click action bound
        // to the current card.
        EventDelegate.Set(groupButton.onClick, () =>
        {
            Singleton<CardListMgr>.Instance.PortraitClick(refCard);
        });

        var info = PluginSingleton<ActivityMgr>.Instance.stdInfo;
        score.text = PluginSingleton<ActivityMgr>.Instance.stdMyScore.ToString();
        // Rank 0 means unranked and shows the out-of-range text with info.rankShow; any other
        // value shows the rank number.
        rank.text = PluginSingleton<ActivityMgr>.Instance.stdMyRank == 0
            ? GameMessage.GetLang("OutofTenRank", info.rankShow)
            : GameMessage.GetLang("SprintLevel_InRank", PluginSingleton<ActivityMgr>.Instance.stdMyRank);
        
        rewardInfo = ActivityMgr.GetRankReward(
            PluginSingleton<ActivityMgr>.Instance.stdMyRank,
            PluginSingleton<ActivityMgr>.Instance.stdRankRewards);
        // The tier's reward list is cut to the four slots: 6 rewards show 4; 2 rewards fill slots
        // 0 and 1 and hide 2 and 3; no tier gives 0, so all slots are hidden and the no-reward tip
        // is shown.
        max = rewardInfo == null ? 0 : Mathf.Min(rewardInfo.rewardList.Count, rewardList.Length);
        noRewardTips.SetActive(max == 0);
        for (int i = 0; i < max; i++)
        {
            rewardList[i].SetGroupValue(rewardInfo.rewardList[i], false);
            rewardList[i].UseItemTips(UIWidget.Pivot.Top);
        }
        for (int i = max; i < rewardList.Length; i++)
        {
            rewardList[i].Show(false);
        }

        rankRewardView.RefreshListView(PluginSingleton<ActivityMgr>.Instance.stdRankList,
            PluginSingleton<ActivityMgr>.Instance.stdRankRewards);
    }

    private void S0xf6_ScoreTDMineRank(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshPanel();
    }

    private void RefreshTime()
    {
        // Runs every frame through onUpdate while the page is open.
        time.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.stdInfo.endTime);
    }
}
