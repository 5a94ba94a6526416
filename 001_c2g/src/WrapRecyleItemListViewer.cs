/*
 * Builds the list of recyclable things of one kind and drives a UIWrapItem grid with it. Setting
 * ViewType calls RefreshListView, which fetches the entries through GetItemDataList, makes one
 * group per entry, resets the grid and runs RefreshCallback. Only after that is onViewTypeChanged
 * raised. The grid calls UpdateScrollView when a cell is reused for another index, binding that
 * index's group to it. Init must run first to hook the grid.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scrolling grid of a recycling tab: what the player holds of the kind the tab shows
/// (ViewType: cards, unworn equipment, runes or guardians), one group per thing, bound to a cell
/// when the cell shows it. Setting ViewType rebuilds the list; RefreshCallback runs after each
/// rebuild.
/// </summary>
public class WrapRecyleItemListViewer<T> where T : RecyleItemBase, new()
{
    public UIPanel itemListPanel;
    public UIWrapItem wrapGrid;
    public delegate void ItemGroupNotify(T _group, RecyleItemData _itemData, int _index);
    public ItemGroupNotify ItemWrapOutEvent;
    public ItemGroupNotify ItemWrapEnterEvent;
    public ItemGroupNotify ItemClickEvent;
    public List<EventDelegate> RefreshCallback = new List<EventDelegate>();
    public List<RecyleItemData> wrapData = new List<RecyleItemData>();
    public List<T> wrapCardList = new List<T>();
    public Recyle_Type recyleType = Recyle_Type.None;

    /// <summary>
    /// Raised when a list of this kind is set to show another kind of thing.
    /// </summary>
    public static System.Action onViewTypeChanged;

    Recyle_ViewType viewType = Recyle_ViewType.None;

    public Recyle_ViewType ViewType
    {
        get { return viewType; }
        set
        {
            // Setting the same kind again still rebuilds the list and raises the event.
            viewType = value;
            RefreshListView();
            if (onViewTypeChanged != null)
            {
                onViewTypeChanged();
            }
        }
    }

    public void Init(UIPanel _panel)
    {
        itemListPanel = _panel;
        wrapGrid = _panel.gameObject.GetComponentInChildrenFast<UIWrapItem>();
        wrapGrid.updateItem = UpdateScrollView;
    }

    public void RefreshListView()
    {
        wrapData = GetItemDataList(viewType);
        wrapCardList = new List<T>();
        for (int i = 0; i < wrapData.Count; i++)
        {
            wrapCardList.Add(new T());
        }
        wrapGrid.allItemCount = wrapData.Count;
        wrapGrid.ResetPosition();
        // RefreshCallback runs after the grid is reset, so callbacks see the new wrapData and item
        // count.
        EventDelegate.Execute(RefreshCallback);
    }

    /// <summary>
    /// What the player holds of that kind: every card, the equipment no card wears, the runes
    /// held with their counts, every guardian.
    /// </summary>
    public static List<RecyleItemData> GetItemDataList(Recyle_ViewType _viewType)
    {
        // Any other kind, such as None, leaves the list empty.
        List<RecyleItemData> list = new List<RecyleItemData>();
        switch (_viewType)
        {
        case Recyle_ViewType.Card:
            foreach (CardInfo card in Singleton<CardListMgr>.Instance.cardList)
            {
                // Cards, equipment and guardians each give their entry their own sid.
                list.Add(new RecyleItemData { itemType = Recyle_ItemType.Card, item = new RewardStruct(PrizeType.Card, card.cardData.ID), sid = card.sId });
            }
            break;
        case Recyle_ViewType.Equip:
            foreach (EquipInfo equip in Singleton<ItemMgr>.Instance.equipList)
            {
                if (equip.equipCardId == 0)
                {
                    list.Add(new RecyleItemData { itemType = Recyle_ItemType.Equip, item = new RewardStruct(PrizeType.Equip, equip.refId), sid = equip.sId });
                }
            }
            break;
        case Recyle_ViewType.Rune:
            foreach (int runeId in Singleton<ItemMgr>.Instance.GetRuneIdList())
            {
                // Runes give their rune ID as sid instead, with one entry per rune ID carrying the
                // held count.
                list.Add(new RecyleItemData { itemType = Recyle_ItemType.Rune, item = new RewardStruct(PrizeType.Rune, runeId, Singleton<ItemMgr>.Instance.GetRuneCount(runeId)), sid = runeId });
            }
            break;
        case Recyle_ViewType.Guardian:
            foreach (GuardianInfo guardian in PluginSingleton<GuardianMgr>.Instance.guardianList)
            {
                list.Add(new RecyleItemData { itemType = Recyle_ItemType.Guardian, item = new RewardStruct(PrizeType.Guardian, guardian.data.guardianId), sid = guardian.data.sid });
            }
            break;
        }
        return list;
    }

    public T GetItemGroup(RecyleItemData _itemData)
    {
        int index = wrapData.IndexOf(_itemData);
        // The result is null unless the entry is in the grid's shown range, from FirstItemIndex up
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
        RecyleItemData enterItem = wrapData[_curIndex];
        T group = wrapCardList[_curIndex];
        // The group is rebound to the reused cell before it is filled.
        group.InitGroup(_item);
        group.SetGroupValue(enterItem);
        group.SetOnClickCall(() => { ClickItem(enterItem); }, false);

        // This notice is raised after the cell already shows the entering entry; an old index past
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

    public void ClickItem(RecyleItemData _itemData)
    {
        // A missing entry reports index -1 and a null group.
        int index = wrapData.IndexOf(_itemData);
        if (ItemClickEvent != null)
        {
            ItemClickEvent(index < 0 ? null : wrapCardList[index], _itemData, index);
        }
    }
}
