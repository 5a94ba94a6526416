/*
 * Lists the chest divination awards held by ActivityMgr in a scrolled table, rebuilt each time the
 * window opens. Row objects are cloned from a template and kept in cdGroup for reuse. When the
 * award list shrinks, the extra rows are hidden rather than destroyed. A return click closes the
 * window only while it is open.
 */
using System.Collections.Generic;
using UnityEngine;

public class MailRewardTipWindow : BaseWindowWrapper<MailRewardTipWindow>
{
    UIPanel panel;
    UITable table;
    GameObject tempPrefab;

    List<ChestDivinationGroup> cdGroup = new List<ChestDivinationGroup>();
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Reward/Panel");
        table = uiPrefab.GetChildControl<UITable>("UISv_Reward/Panel/UIGrid");
        tempPrefab = uiPrefab.GetChildControl<Transform>("UISv_Reward/Prefab_Reward").gameObject;
        // Alphabetic sorting relies on the row names assigned in RefreshRewardView.
        table.sorting = UITable.Sorting.Alphabetic;
        subUIPanels.Add(panel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        RefreshRewardView();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void RefreshRewardView()
    {
        for (int i = 0; i < ActivityMgr.Instance.chestDivinationAwards.Count; ++i)
        {
            // New rows are cloned only when there are more awards than rows built on earlier
            // opens.
            if (i >= cdGroup.Count)
            {
                GameObject rank = NGUITools.AddChild(table.gameObject, tempPrefab);
                ChestDivinationGroup group = new ChestDivinationGroup();
                group.InitGroup(rank);
                cdGroup.Add(group);
            }
            cdGroup[i].SetGroupValue(ActivityMgr.Instance.chestDivinationAwards[i], true);
            cdGroup[i].parent.SetActive(true);
            // Padding to eight digits makes alphabetic order match numeric rank. Rank 2 becomes
            // "00000002", which sorts before rank 10 as "00000010", whereas an unpadded "2" would
            // sort after "10".
            cdGroup[i].parent.name = ActivityMgr.Instance.chestDivinationAwards[i].rank.ToString("D8");
        }
        for (int i = ActivityMgr.Instance.chestDivinationAwards.Count; i < cdGroup.Count; ++i)
        {
            cdGroup[i].parent.SetActive(false);
        }
        // Asks the table to lay its rows out again after rows were shown, hidden or renamed.
        table.repositionNow = true;
    }
}
