/*
 * Drives a UIWrapItem grid from a list of RewardStruct that the caller supplies. RefreshListView
 * stores the list and makes one BagItemGroup per entry. The grid calls UpdateScrollView when a
 * cell is reused for another index, and that binds the index's group to the cell. Init must run
 * first to hook the grid.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A scrolling grid of items (bag, selection): one BagItemGroup per item, bound to a cell when
/// the cell shows it; clicks and cells coming in and out are reported with the item and index.
/// </summary>
public class WrapItemListViewer
{
    public UIPanel itemPanel;
    public UIWrapItem wrapGrid;
    public delegate void ItemGroupNotify(BagItemGroup _group, RewardStruct _item, int _index);
    public ItemGroupNotify ItemWrapOutEvent;
    public ItemGroupNotify ItemWrapEnterEvent;
    public ItemGroupNotify ItemClickEvent;
    public List<RewardStruct> wrapData = new List<RewardStruct>();
    public List<BagItemGroup> wrapCardList = new List<BagItemGroup>();
    // A press on a cell shows the item's tip.
    public bool isShowTip = false;

    public void Init(UIPanel _panel)
    {
        itemPanel = _panel;
        wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView(List<RewardStruct> _items)
    {
        // The caller's list is kept, not copied, so after changing it the caller must call
        // RefreshListView again, or wrapData and wrapCardList stop matching in length.
        wrapData = _items;
        wrapCardList = new List<BagItemGroup>();
        for (int i = 0; i < wrapData.Count; i++)
        {
            wrapCardList.Add(new BagItemGroup());
        }
        wrapGrid.allItemCount = wrapData.Count;
        wrapGrid.ResetPosition();
    }

    public BagItemGroup GetItemGroup(RewardStruct _item)
    {
        int index = wrapData.IndexOf(_item);
        // The result is null unless the item is in the grid's shown range, from FirstItemIndex up
        // to but not including LastItemIndex.
        if (index < wrapGrid.FirstItemIndex || index >= wrapGrid.LastItemIndex)
        {
            return null;
        }
        return wrapCardList[index];
    }

    void UpdateScrollView(GameObject _item, int _oldIndex, int _curIndex)
    {
        if (_curIndex >= wrapData.Count)
        {
            return;
        }
        RewardStruct enterItem = wrapData[_curIndex];
        BagItemGroup group = wrapCardList[_curIndex];
        // The group is rebound to the reused cell before it is filled.
        group.InitGroup(_item);
        group.SetData(enterItem, false);
        if (isShowTip)
        {
            group.UseItemTips(UIWidget.Pivot.Top);
        }
        group.SetOnClickCall(() => { ClickItem(enterItem); }, false);

        // This notice is raised after the cell already shows the entering item; an old index past
        // the list end is skipped.
        if (ItemWrapOutEvent != null && _oldIndex < wrapData.Count)
        {
            ItemWrapOutEvent(wrapCardList[_oldIndex], wrapData[_oldIndex], _oldIndex);
        }
        if (ItemWrapEnterEvent != null)
        {
            ItemWrapEnterEvent(group, enterItem, _curIndex);
        }
    }

    public void ClickItem(RewardStruct _item)
    {
        // IndexOf finds the first equal entry, so among equal items a click reports the first
        // one's index; a missing item reports index -1 and a null group.
        int index = wrapData.IndexOf(_item);
        if (ItemClickEvent != null)
        {
            ItemClickEvent(index < 0 ? null : wrapCardList[index], _item, index);
        }
    }
}
