/*
 * Lists the cost-arena rewards in two tables, cloning a template row once per entry from
 * CostArenaMgr: grade rewards in list order and rank rewards in reverse order. The rows are built
 * only at init, and the tables are re-laid-out on every open. The close button and the return key
 * both close the window.
 */
using UnityEngine;
using System.Collections.Generic;

public class CostArenaRewardRuleWindow : BaseWindowWrapper<CostArenaRewardRuleWindow>
{
    UIButton btnClose;

    UITable tableDaliy;
    UITable tableWeekly;

    UIPanel panel;

    GameObject rewardTemp;

    protected override void OnInitUIControlLogic()
    {
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");

        // The return key is hooked to DoClose in OnPreOpen and unhooked in OnPreClose.
        EventDelegate.Add(btnClose.onClick, DoClose);

        tableDaliy = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        tableWeekly = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIRankGrid");
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");
        subUIPanels.Add(panel);
        rewardTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Panel/Container_Reward").gameObject;

        tableDaliy.sorting = UITable.Sorting.Alphabetic;
        tableWeekly.sorting = UITable.Sorting.Alphabetic;

        RefreshDaliy();
        RefreshWeekly();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

	protected override void OnOpen()
	{
		base.OnOpen();

        // repositionNow asks each table to re-lay-out its rows, which were added at init while the
        // window may not have been shown.
        tableDaliy.repositionNow = true;
        tableWeekly.repositionNow = true;
	}

    private void RefreshDaliy()
    {
        List<core.ArenacostActivityInfo.gradeData> datas = Singleton<CostArenaMgr>.Instance.gradeRewards;
        for(int i =0;i<datas.Count;i++)
        {
            core.ArenacostActivityInfo.gradeData data = datas[i];
            // Each row is a clone of the template placed under the table. The group object only
            // fills the row and is not kept.
            GameObject g = NGUITools.AddChild(tableDaliy.gameObject, rewardTemp);
            g.SetActive(true);
                     
            CostArenaRewardGroup group = new CostArenaRewardGroup();
            group.InitGroup(g);
            group.SetData(data);
        }
    }

    private void RefreshWeekly()
    {
        List<core.ArenacostActivityInfo.rankData> datas = Singleton<CostArenaMgr>.Instance.rankRewards;
        // Iterates from the last entry down, so with three entries the rows are added as indexes
        // 2, 1, then 0.
        for (int i = datas.Count-1; i >=0; i--)
        {
            core.ArenacostActivityInfo.rankData data = datas[i];
            GameObject g = NGUITools.AddChild(tableWeekly.gameObject, rewardTemp);
            g.SetActive(true);

            CostArenaRewardGroup group = new CostArenaRewardGroup();
            group.InitGroup(g);
            group.SetData(data);
        }
    }
}
