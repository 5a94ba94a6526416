/*
 * Rich-risk ranking page of the activity window. On pre-open it registers the 23/74 rank handler
 * and a per-frame countdown and sends a rank-list request. OnOpen and each 23/74 packet call
 * RefreshPanel, which redraws the daily score, the player's score and rank, up to four reward
 * slots for the current rank, the ranking list, the daily-reward tag and the red flag from manager
 * data. OnPreClose removes the handler and the timer. The Go button opens the event only while
 * time remains.
 */
using System;
using System.Collections.Generic;
using core;
using CrystalNetClient;
using UnityEngine;

public class ActivityRichRiskJp : ActivitySubWindow
{
    private UILabelEx lblTime;
    private UIButton btnRule;
    
    private UIButton btnGo;              // 参加活动
    
    private WrapRankAndReward rankRewardView = new WrapRankAndReward();
    /// <summary>
    /// Four fixed slots that match the prefab children Prefab_Reward0 to Prefab_Reward3.
    /// </summary>
    private ItemGroup[] rewardList = new ItemGroup[4];
    private UIButton btnDaily;
    private UILabelEx dailyTag;
    private UILabelEx dailyScore;

    private UILabelEx score;
    private UILabelEx rank;
    private GameObject noRewardTips;
    
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        lblTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Add(btnRule.onClick, delegate
        {
            BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.RichRisk);
        });

        btnGo = uiPrefab.GetChildControl<UIButton>("Btn_Go");
        EventDelegate.Set(btnGo.onClick, OnOpenRichRiskWindow);

        rankRewardView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel"), GameMessage.GetLang("$LimitDivination_Score"));
        // The list starts empty until RefreshPanel supplies rank data.
        rankRewardView.wrapGrid.allItemCount = 0;

        btnDaily = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
        dailyScore = uiPrefab.GetChildControl<UILabelEx>("Btn_Reward/Lbl_Info");
        dailyTag = uiPrefab.GetChildControl<UILabelEx>("Btn_Reward/Lbl_Tag");
        EventDelegate.Add(btnDaily.onClick, BaseWindowWrapper<RichRiskRewardWindow>.Open);

        score = uiPrefab.GetChildControl<UILabelEx>("Info/Lbl_Score");
        rank = uiPrefab.GetChildControl<UILabelEx>("Info/Lbl_Rank");
        noRewardTips = uiPrefab.GetChildControl<Transform>("Info/Lbl_NoRewardTip").gameObject;

        // Array slots start null; a slot is created once and then bound to its prefab child by
        // index.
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
        // Must match the UnregisterHandler call in OnPreClose with the same ids and method.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(23, 74, S174a_RichRiskActivityRank);

        EventDelegate.Add(WindowManager.Instance.onUpdate, new EventDelegate.Callback(RefreshTime));

        // OnOpen draws the cached data first, and the reply redraws the panel through the 23/74
        // handler.
        PluginSingleton<ActivityMgr>.Instance.Send_C174a_RichRiskRankList();
    }

    protected override void OnOpen()
    {
        base.OnOpen();


        RefreshPanel();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(23, 74, S174a_RichRiskActivityRank);

        EventDelegate.Remove(WindowManager.Instance.onUpdate, new EventDelegate.Callback(RefreshTime));
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    private void OnOpenRichRiskWindow()
    {
        // endTime in seconds is scaled to milliseconds as a long; an int product would overflow,
        // for example 3,000,000 times 1000 is past int.MaxValue. The cast truncates, so 0.9
        // seconds left gives 0 and shows the timeout message.
        int seconds = (int)(TimeUtil.FromUTC(PluginSingleton<ActivityMgr>.Instance.richriskActInfo.endTime * 1000L) - DateTime.Now).TotalSeconds;
        if (seconds > 0)
        {
            DefaultOpen.OpenRichRiskWindow();
        }
        else
        {
            GameMessage.ShowMessage("ActivityTimeOut");
        }
    }

    private void RefreshTime()
    {
        lblTime.text = TimeUtil.GetActivityTime(PluginSingleton<ActivityMgr>.Instance.richriskActInfo.endTime);
    }

    private void RefreshPanel()
    {
        dailyScore.text = GameMessage.GetLang("RichRiskScore", PluginSingleton<RichRiskMgr>.Instance.score);

        core.RichRisk.ActivityInfo activityInfo = PluginSingleton<ActivityMgr>.Instance.richriskActInfo;
        // With no activity info the score and rank labels keep their previous text.
        if (activityInfo != null)
        {
            score.text = PluginSingleton<ActivityMgr>.Instance.richriskScore.ToString();
            // A rank of 0 means not ranked, so the text shows the rank limit; otherwise it shows
            // the player's rank number.
            rank.text = PluginSingleton<ActivityMgr>.Instance.richriskRank == 0 ? 
                GameMessage.GetLang("OutofTenRank", activityInfo.rankLimit) : 
                GameMessage.GetLang("SprintLevel_InRank", PluginSingleton<ActivityMgr>.Instance.richriskRank);
        }

        RankRewardInfo rewardInfo = ActivityMgr.GetRankReward(PluginSingleton<ActivityMgr>.Instance.richriskRank, PluginSingleton<ActivityMgr>.Instance.richriskRewards);
        // Reward slots are capped by the array: 6 rewards show 4, and no reward info gives 0,
        // which shows the no-reward tip and hides every slot.
        int count = rewardInfo == null ? 0 : Mathf.Min(rewardInfo.rewardList.Count, rewardList.Length);
        noRewardTips.SetActive(count == 0);
        for (int i = 0; i < count; i++)
        {
            rewardList[i].SetGroupValue(rewardInfo.rewardList[i], false);
            rewardList[i].UseItemTips(UIWidget.Pivot.Top);
        }
        for (int i = count; i < rewardList.Length; i++)
        {
            rewardList[i].Show(false);
        }
        
        rankRewardView.RefreshListView(PluginSingleton<ActivityMgr>.Instance.richriskRankList, PluginSingleton<ActivityMgr>.Instance.richriskRewards);
        // The tag appears only when at least one daily reward can be fetched.
        dailyTag.gameObject.SetActive(PluginSingleton<RichRiskMgr>.Instance.CanFetchRewardCount() > 0);

        PluginSingleton<RichRiskMgr>.Instance.RefreshRedFlag();
    }

    /// <summary>
    /// The packet contents are ignored; the panel is redrawn from the manager's data.
    /// </summary>
    private void S174a_RichRiskActivityRank(NetworkPacket _msg)
    {
        RefreshPanel();
    }
}
