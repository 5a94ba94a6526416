/*
 * Reward list window: on each pre-open it reads the activity manager's new-reward view list and
 * binds each entry to a SpecialRewardGroup cloned from a hidden prefab under the wrap grid. Groups
 * are reused across openings, and extra ones are hidden when the list gets shorter.
 */
using SpecialRewardGroup = SpecialDivinationRewardWindow.SpecialRewardGroup;
using UnityEngine;
using core;
using System.Collections.Generic;

public class ActivityNewDivinationRewardWindow : BaseWindowWrapper<ActivityNewDivinationRewardWindow>
{
    UnityEngine.GameObject rewardScorePrefab;
    UIWrapItem wrapItem;

    private UIPanel rewardPanel;
    private UIButton close;

    WrapRankAndReward rankRewardView = new WrapRankAndReward();

    /// <summary>
    /// Pool that only grows; entries past the current list length are kept but hidden.
    /// </summary>
    private List<SpecialRewardGroup> rewardGroups = new List<SpecialRewardGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        wrapItem = uiPrefab.GetChildControl<UIWrapItem>("UISv_Rank/Panel/UIGrid");
        rewardScorePrefab = uiPrefab.GetChildControl<Transform>("UISv_Rank/Prefab_RewardScore").gameObject;
        rewardScorePrefab.SetActive(false);
        rewardPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
        rankRewardView.Init(rewardPanel, GameMessage.GetLang("$LimitDivination_Score"));
        close = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(close.onClick, DoClose);
        subUIPanels.Add(rewardPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        Refresh();
    }

    private void Refresh()
    {
        for (int i = 0; i < PluginSingleton<ActivityMgr>.Instance.newRewardViewList.Count; i++)
        {
            if (i >= rewardGroups.Count)
            {
                GameObject rewardScoreGo = NGUITools.AddChild(wrapItem.gameObject, rewardScorePrefab);
                SpecialRewardGroup rewardScoreGroup = new SpecialRewardGroup();
                rewardScoreGroup.InitGroup(rewardScoreGo);
                rewardGroups.Add(rewardScoreGroup);
            }
            // Unlike the avatar list, every visible row is bound again on each refresh, so changed
            // reward data shows on reopen.
            rewardGroups[i].SetGroupValue(PluginSingleton<ActivityMgr>.Instance.newRewardViewList[i]);
            rewardGroups[i].parent.SetActive(true);
        }
        for (int i = PluginSingleton<ActivityMgr>.Instance.newRewardViewList.Count; i < rewardGroups.Count; i++)
        {
            rewardGroups[i].parent.SetActive(false);
        }

        // The wrap grid is told the list length and scrolled back to its start on each refresh.
        wrapItem.allItemCount = PluginSingleton<ActivityMgr>.Instance.newRewardViewList.Count;
        wrapItem.ResetPosition();

    }
}
