/*
 * Maintains the rows of an achievement list inside a scroll view. It creates one row per
 * achievement ID from a hidden template and caches the row by ID for reuse. Refresh(TaskType)
 * refreshes every achievement of that type known to AchivementMgr, then resets the scroll
 * position. Refresh(int) creates or updates a single row and asks the table to reposition. After
 * each reposition, every cached row's get button is sent out with a FocusAchieve message. Both
 * Refresh overloads do nothing while GetRewardWindow is open.
 */
using System.Collections.Generic;
using UnityEngine;
using c2g;
using core;

public class AchieveWinProxy
{
    /// <summary>
    /// Rows keyed by achievement ID. A row is reused across refreshes until ClearCache destroys it.
    /// </summary>
    public Dictionary<int, AchieveUIGroup> cacheAchieveList = new Dictionary<int, AchieveUIGroup>();
    private UIScrollViewEx sv;
    private UITable achieveTable;
    private GameObject achieveTemp;

    public AchieveWinProxy(GameObject _go)
    {
        achieveTable = _go.GetChildControl<UITable>("Container_Achieve/UISv_Achieve/Panel/UIGrid");
        sv = _go.GetChildControl<UIScrollViewEx>("Container_Achieve/UISv_Achieve/Panel");
        achieveTemp = _go.GetChildControl<UnityEngine.Transform>("Container_Achieve/Prefab_Achieve").gameObject;
        achieveTemp.SetActive(false);

        // NGUI's alphabetic sorting orders the table's children by their object names.
        achieveTable.sorting = UITable.Sorting.Alphabetic;
        // Runs after each layout pass that Refresh requests through repositionNow.
        achieveTable.onReposition = RefreshCallBack;
    }

    public void Refresh(int achieveID)
    {
        if (BaseWindowWrapper<GetRewardWindow>.instance.hasOpen)
        {
            return;
        }
        AchievementInfo _info = null;
        // An unknown ID is logged and skipped, and no row is created for it.
        if (!PluginSingleton<AchivementMgr>.Instance.achieves.TryGetValue(achieveID, out _info))
        {
            Debug.LogError("AchieveWinProxy Refresh achieveID not exist: " + achieveID);
            return;
        }

        AchieveUIGroup _group = null;
        if (!cacheAchieveList.TryGetValue(achieveID, out _group))
        {
            GameObject tempAchieve = NGUITools.AddChild(achieveTable.gameObject, achieveTemp);
            _group = new AchieveUIGroup();
            _group.InitGroup(tempAchieve);
            // The new row is cached so that later refreshes update it in place instead of cloning
            // again.
            cacheAchieveList.Add(_info.refData.ID, _group);
        }
        // Re-activated on every refresh, so a row hidden earlier shows again when refreshed.
        _group.SetActive(true);
        _group.SetData(_info);
        // The layout is deferred to the table, which then calls RefreshCallBack.
        achieveTable.repositionNow = true;
    }

    private void RefreshCallBack()
    {
        foreach (var item in cacheAchieveList)
        {
            // Sent for every cached row after every reposition, including rows that were not
            // refreshed this time.
            WinMsg.SendMsg(WinMsgType.FocusAchieve,item.Key,item.Value.btn_Get.gameObject);
        }
    }

    public void Refresh(TaskType _taskType)
    {
        if (BaseWindowWrapper<GetRewardWindow>.instance.hasOpen)
        {
            return;
        }
        List<AchievementInfo> achieves = PluginSingleton<AchivementMgr>.Instance.GetAchievements(_taskType);
        foreach (AchievementInfo _info in achieves)
        {
            Refresh(_info.refData.ID);
        }
        // Resets the scroll position once, after all rows of the type are updated.
        sv.ResetPosition();
    }

    public void OnGetRewardCallBack(TaskType _taskType, int _achieveId)
    {
        AchieveUIGroup _group = null;
        cacheAchieveList.TryGetValue(_achieveId, out _group);
        // No cached row means no animation and no refresh.
        if (_group==null)
        {
            return;
        }
        // The whole task type is refreshed only after the disappear animation completes.
        _group.DispearGroup(() =>
        {
            Refresh(_taskType);
        });
    }
    public void ClearCache()
    {
        foreach (AchieveUIGroup group in cacheAchieveList.Values)
        {
            // Destroys each row's root object, then empties the cache so later refreshes clone new
            // rows.
            group.parent.Destroy();
        }
        cacheAchieveList.Clear();
    }
}
