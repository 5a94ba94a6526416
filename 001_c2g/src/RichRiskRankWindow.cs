/*
 * Shows the activity's ranking screen. On open it registers a packet handler and asks ActivityMgr
 * for the rank list. When the reply arrives, it fills the player's score, rank, up to four rank
 * rewards and the scrolling rank list from data held by ActivityMgr. While the window is open, a
 * per-update callback keeps the remaining-time label current. The handler and the update hook are
 * added in OnPreOpen and removed in OnPreClose, so both live only while the window is shown.
 */
using CrystalNetClient;
using c2g;
using core.RichRisk;
using System;
using UnityEngine;

/// <summary>
/// 限时活动——排行榜界面
/// </summary>
public class RichRiskRankWindow : BaseWindowWrapper<RichRiskRankWindow>
{
    private UIButton btnClose;
    private UILabelEx lblTime;

    #region 信息
    private UILabelEx score;
    private UILabelEx rank;
    private GameObject noRewardTips;
    /// <summary>
    /// Four fixed reward slots, created once during init and bound to Prefab_Reward0 through
    /// Prefab_Reward3.
    /// </summary>
    private ItemGroup[] rewardList = new ItemGroup[4];
    #endregion

    private WrapRankAndReward rankRewardView = new WrapRankAndReward();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, OnReturn);

        lblTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");

        rankRewardView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel"), GameMessage.GetLang("$LimitDivination_Score"));
        // Starts the list empty, so nothing shows until the rank reply fills it.
        rankRewardView.wrapGrid.allItemCount = 0;

        score = uiPrefab.GetChildControl<UILabelEx>("Info/Lbl_Score");
        rank = uiPrefab.GetChildControl<UILabelEx>("Info/Lbl_Rank");
        noRewardTips = uiPrefab.GetChildControl<Transform>("Info/Lbl_NoRewardTip").gameObject;
        for (int i = 0; i < rewardList.Length; i++)
        {
            if (rewardList[i] == null)
            {
                rewardList[i] = new ItemGroup();
            }
            rewardList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Info/RewardList/Prefab_Reward" + i).gameObject);
        }


        subUIPanels.Add(rankRewardView.listPanel);
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Registered before the request below is sent, so a handler is already in place when the
        // reply arrives.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 74, S174a_RichRiskActivityRank);


        // RefreshTime runs on every window-manager update until OnPreClose removes it, rebuilding
        // the time text from endTime each time.
        EventDelegate.Add(WindowManager.Instance.onUpdate, RefreshTime);
        PluginSingleton<ActivityMgr>.Instance.Send_C174a_RichRiskRankList();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 74, S174a_RichRiskActivityRank);

        EventDelegate.Remove(WindowManager.Instance.onUpdate, RefreshTime);
    }
    protected override void OnClose()
    {
        base.OnClose();
    }

    private void RefreshTime()
    {
        var _actInfo = PluginSingleton<ActivityMgr>.Instance.richriskActInfo;
        lblTime.text = TimeUtil.GetActivityTime(_actInfo.endTime);
    }

    private void S174a_RichRiskActivityRank(NetworkPacket _msg)
    {
        var _actInfo = PluginSingleton<ActivityMgr>.Instance.richriskActInfo;
        if (_actInfo != null)
        {
            score.text = PluginSingleton<ActivityMgr>.Instance.richriskScore.ToString();
            // A rank of 0 counts as unranked and shows the out-of-range text with the activity's
            // rankLimit; any other value is shown as the player's place.
            rank.text = PluginSingleton<ActivityMgr>.Instance.richriskRank == 0
                ? GameMessage.GetLang("OutofTenRank", _actInfo.rankLimit)
                : GameMessage.GetLang("SprintLevel_InRank", PluginSingleton<ActivityMgr>.Instance.richriskRank);
        }

        RankRewardInfo _reward = ActivityMgr.GetRankReward(PluginSingleton<ActivityMgr>.Instance.richriskRank, PluginSingleton<ActivityMgr>.Instance.richriskRewards);
        // Shown rewards are capped at the slot count, so an entry with 6 items shows its first 4;
        // a null entry gives 0 and shows the no-reward tip.
        int _rewardCount = _reward == null ? 0 : Mathf.Min(_reward.rewardList.Count, rewardList.Length);
        noRewardTips.SetActive(_rewardCount == 0);
        for (int i = 0; i < _rewardCount; i++)
        {
            rewardList[i].Show(true);
            rewardList[i].SetGroupValue(_reward.rewardList[i]);
            rewardList[i].UseItemTips(UIWidget.Pivot.Top);
        }
        // Slots past the shown count are hidden so items from an earlier reply do not linger.
        for (int i = _rewardCount; i < rewardList.Length; i++)
        {
            rewardList[i].Show(false);
        }


        rankRewardView.RefreshListView(PluginSingleton<ActivityMgr>.Instance.richriskRankList, PluginSingleton<ActivityMgr>.Instance.richriskRewards);
    }
}
