/*
 * Fills an NGUI window with a scrollable list of reward rows, reusing row objects between
 * openings. Initialization looks up the controls once and hides the row template, and
 * OpenRewardView opens the window before filling the rows. Extra rows from a longer earlier list
 * are hidden rather than removed.
 */
using SpecialRewardGroup = SpecialDivinationRewardWindow.SpecialRewardGroup;
using System.Collections.Generic;
using UnityEngine;


public class RewardViewWindow : BaseWindowWrapper<RewardViewWindow>
{
    private UIPanel rewardPanel;
    private UITable rewardTable;
    private UIScrollView rewardScroll;
    private GameObject rewardPrefab;
    private UIButton btnClose;

    /// <summary>
    /// Pooled row wrappers, one per cloned row, so its length is the largest reward count shown so
    /// far.
    /// </summary>
    private List<SpecialRewardGroup> rewardGroups = new List<SpecialRewardGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rewardPanel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        rewardTable = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        rewardScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_RankList/Panel");
        rewardPrefab = uiPrefab.GetChildControl<Transform>("UISv_RankList/Prefab_Reward").gameObject;
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");

        EventDelegate.Set(btnClose.onClick, Close);

        // The template stays hidden so only its clones under the table appear as rows.
        rewardPrefab.SetActive(false);

        subUIPanels.Add(rewardPanel);

        rewardGroups.Clear();

    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    public void OpenRewardView(List<SpecialRewardInfo> rewards, string rewardName, string rewardIcon = "")
    {
        Open();
        RefreshRewardView(rewards, rewardName, rewardIcon);
    }

    private void RefreshRewardView(List<SpecialRewardInfo> rewards, string rewardName, string rewardIcon)
    {
        // With 3 pooled rows and 5 rewards, rows 0–2 are refilled and rows 3–4 are cloned; a later
        // call with 2 rewards hides rows 2–4.
        for (int i = 0; i < rewards.Count; i++)
        {
            if (i >= rewardGroups.Count)
            {
                var group = NGUITools.AddChild(rewardTable.gameObject, rewardPrefab);
                var rewardGroup = new SpecialRewardGroup();
                rewardGroup.InitGroup(group);

                rewardGroups.Add(rewardGroup);
            }
            rewardGroups[i].SetGroupValue(rewards[i]);
            rewardGroups[i].SetOtherValue(rewardName, rewardIcon);
            rewardGroups[i].parent.SetActive(true);
        }
        for (int i = rewards.Count; i < rewardGroups.Count; i++)
        {
            rewardGroups[i].parent.SetActive(false);
        }
        // Layout runs after every row's visibility is set, so hidden rows leave no gaps, and the
        // scroll view then returns to its start.
        rewardTable.Reposition();
        rewardScroll.ResetPosition();
    }
}
