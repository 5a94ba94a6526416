/*
 * Fills a table with item slots for one reward id's list. Slots are keyed by position in the
 * caller's dictionary so later calls reuse them. Unused slots are hidden, and the table
 * repositions on its next update.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows a task's reward as item slots under a table, one a kind, reusing the slots already made.
/// </summary>
public static class TaskRewardUtilty
{
    public static void SetTaskRewardData(UITable _table, int _rewardId, ref Dictionary<int, ItemGroup> _groups, bool _showTips)
    {
        List<RewardStruct> rewards = RefReward.GetRewardList(_rewardId);
        for (int i = 0; i < rewards.Count; i++)
        {
            ItemGroup group;
            // Slot i is created only the first time a reward list has an i-th entry.
            if (!_groups.TryGetValue(i, out group))
            {
                group = new ItemGroup();
                group.InitGroup(NGUITools.AddChild(_table.gameObject, Singleton<CommonControlMgr>.Instance.PrefabItem));
                _groups[i] = group;
            }
            group.parent.SetActive(true);
            group.SetGroupValue(rewards[i]);
            if (_showTips)
            {
                group.UseItemTips(UIWidget.Pivot.Top);
            }
        }
        foreach (KeyValuePair<int, ItemGroup> item in _groups)
        {
            // Slots beyond this reward's count stay in the dictionary but hidden.
            if (item.Key >= rewards.Count)
            {
                item.Value.parent.SetActive(false);
            }
        }
        _table.repositionNow = true;
    }
}
