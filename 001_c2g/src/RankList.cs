/*
 * Two more wrap-grid ranking lists for arena data, built on the same pattern. RefreshListView
 * copies and sorts the entries and sets the grid count. The grid's updateItem callback then binds
 * the entry at the current index to the row GameObject it passes in. ArenaRankList keeps one
 * ArenaRankGroup per index, while WrapHonorRankList makes a new HonorArenaRankProxy on each
 * callback.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class ArenaRankList
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;
    List<ArenaOpponentInfo> rankDatas = new List<ArenaOpponentInfo>();
    private List<ArenaRankGroup> rankListView = new List<ArenaRankGroup>();

    public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
    {
        // A null panel logs and stops before updateItem is set, so rows are never filled.
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }
        listPanel = _panel;
        wrapGrid = _wrapGrid;
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<ArenaOpponentInfo> _rankDatas)
    {
        rankDatas = new List<ArenaOpponentInfo>(_rankDatas);
        rankDatas.Sort(ArenaOpponentInfo.Sort);
        wrapGrid.allItemCount = rankDatas.Count;
        // The group cache only grows, leaving one group for every index the grid can ask for.
        for (int i = 0; i < _rankDatas.Count; i++)
        {
            if (i >= rankListView.Count)
            {
                var tmpRankGroup = new ArenaRankGroup();
                rankListView.Add(tmpRankGroup);
            }
        }
        wrapGrid.ResetPosition();
    }

    void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        // Indexes past the sorted data are ignored.
        if (_curIndex >= rankDatas.Count) return;
        var tmpGroup = rankListView[_curIndex];
        var arenaInfo = rankDatas[_curIndex];

        tmpGroup.InitGroup(_item);
        tmpGroup.SetGroupValue(arenaInfo);
    }
}


public class WrapHonorRankList
{
    public UIPanel listPanel;
    public UIWrapItem wrapGrid;
    List<ArenaOpponentInfo> rankDatas = new List<ArenaOpponentInfo>();

    public void Init(UIPanel _panel, UIWrapItem _wrapGrid)
    {
        if (_panel == null)
        {
            Debug.LogError("列表panel不存在或查找层级错误");
            return;
        }
        listPanel = _panel;
        wrapGrid = _wrapGrid;
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<ArenaOpponentInfo> _rankDatas)
    {
        rankDatas = new List<ArenaOpponentInfo>(_rankDatas);
        rankDatas.Sort(ArenaOpponentInfo.Sort);
        wrapGrid.allItemCount = rankDatas.Count;
        // No group cache here, so refreshing only copies, sorts, sets the count and resets the
        // scroll position.
        wrapGrid.ResetPosition();
    }

    void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        if (_curIndex >= rankDatas.Count) return;
        // A new proxy is made and bound for every row update rather than kept per index.
        var honorProxy = new HonorArenaRankProxy();
        var EquipmentInfo = rankDatas[_curIndex];
        honorProxy.InitGroup(_item);
        honorProxy.SetData(EquipmentInfo);
    }
}
