/*
 * Builds a reward reference window with two NGUI tables: daily rewards per arena grade and weekly
 * rewards per rank range. Both tables are filled once from the SQL reference data when the
 * controls are initialised. Each row is cloned from a template and filled by GradeRewardGroup or
 * RankRewardGroup. Those groups also rename the row, so the tables' alphabetic sorting sets the
 * display order. Opening the window only asks the tables to reposition, and the return hook is
 * added on pre-open and removed on pre-close so the two stay paired.
 */
using System.Collections.Generic;
using UnityEngine;

public class ArenaRewardRuleWindow : BaseWindowWrapper<ArenaRewardRuleWindow>
{
    UIButton btnClose;
    UITable tableDaliy;
    UITable tableWeekly;
    UIPanel panel;
    GameObject rewardTemp;
    GameObject rankTemp;
    protected override void OnInitUIControlLogic()
    {
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Add(btnClose.onClick, DoClose);

        tableDaliy = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIGrid");
        tableWeekly = uiPrefab.GetChildControl<UITable>("UISv_RankList/Panel/UIRankGrid");
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_RankList/Panel");

        subUIPanels.Add(panel);

        rewardTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Panel/Container_Reward").gameObject;
        rankTemp = uiPrefab.GetChildControl<Transform>("UISv_RankList/Panel/Container_Rank").gameObject;
        // Alphabetic sorting orders rows by GameObject name, so the display order comes from the
        // names the row groups assign, not from creation order.
        tableDaliy.sorting = UITable.Sorting.Alphabetic;
        tableWeekly.sorting = UITable.Sorting.Alphabetic;

        // Rows are built only here, during window setup; later opens do not rebuild them.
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

        // Triggers a fresh layout and sort of the rows on every open.
        tableDaliy.repositionNow = true;
        tableWeekly.repositionNow = true;
    }

    private void RefreshDaliy()
    {
        var myEnum = SQLDataBase<int, RefArenaScoreGrade>.GetAll();
        List<RefArenaScoreGrade> elements = new List<RefArenaScoreGrade>(myEnum);
        // Walking backwards changes only the creation order; the table still re-sorts the rows by
        // name.
        for (int i = elements.Count - 1; i >= 0; i--)
        {
            var grade = elements[i];

            GameObject obj = NGUITools.AddChild(tableDaliy.gameObject, rewardTemp);
            // Activated explicitly so the clone shows whatever the template's own active state.
            obj.SetActive(true);

            GradeRewardGroup gradeGroup = new GradeRewardGroup();
            gradeGroup.InitGroup(obj);
            gradeGroup.SetData(grade);
        }
    }

    private void RefreshWeekly()
    {
        var myEnum = SQLDataBase<int, RefArenaRankingPrize>.GetAll();
        List<RefArenaRankingPrize> elements = new List<RefArenaRankingPrize>(myEnum);
        for (int i = 0; i < elements.Count; i++)
        {
            var rank = elements[i];

            GameObject obj = NGUITools.AddChild(tableWeekly.gameObject, rankTemp);
            obj.SetActive(true);

            RankRewardGroup rankGroup = new RankRewardGroup();
            rankGroup.InitGroup(obj);
            rankGroup.SetData(rank);
        }
    }
}
