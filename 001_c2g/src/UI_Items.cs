/*
 * Drives two bag screens: a filtered, scrolling item list with a detail panel, and a popup that
 * merges fragments into whole items. BagItemProxy rebuilds its list from ItemMgr whenever a type
 * toggle turns on or the bag changes, and keeps one selected entry in curSelectItem with a
 * highlight sprite that follows it as recycled list cells scroll. BagMergeWindow is filled by
 * SetData, works out how many merges the fragments and gold allow, and sends the matching
 * synthesis request. On a success reply it plays an effect, then shows the reward and closes; its
 * network handlers exist only between the pre-open and pre-close steps.
 */
using System.Collections.Generic;
using UnityEngine;
using core;
using core.ProtoEnum;
using c2g;

/// <summary>
/// Binds the bag screen: six type toggles choose which ItemMgr lists feed the wrapped list view,
/// and the detail panel (itemOperateProxy) shows whichever entry is selected. A curSelectItem with
/// count 0 means nothing is selected; RefreshBag and TryDelItem set it that way.
/// </summary>
public class BagItemProxy
{
    public UIToggle tgeAll;
    public UIToggle tgeRune;
    public UIToggle tgeItem;
    public UIToggle tgeChip;
    public UIToggle tgeEquip;
    public UIToggle tgeGem;
    /// <summary>
    /// Highlight sprite that is reparented onto whichever list cell currently shows curSelectItem,
    /// so it scrolls with that cell.
    /// </summary>
    public UISprite sptSelect;
    UILabelEx lblTip;
    UILabelEx lblGemCoun;
    UIButton btnAddGemLimit;

    public WrapItemListViewer bagItemList = new WrapItemListViewer();
    /// <summary>
    /// The entry whose detail panel is open; compared by UniformID for the highlight and by ItemID
    /// in RefreshItem and TryDelItem.
    /// </summary>
    public RewardStruct curSelectItem = new RewardStruct();
    public ItemOperateProxy itemOperateProxy;
    /// <summary>
    /// Slide tweens for the detail container and the list container; playing them forward hides the
    /// detail side, reverse brings it back.
    /// </summary>
    TweenPosition tweenPosLeft;
    TweenPosition tweenPosRight;

    public BagItemProxy(GameObject _go)
    {
        // The list's three callbacks must be wired before any refresh, since Refresh clicks an
        // entry and scrolling raises the enter and out events.
        bagItemList.Init(_go.GetChildControl<UIPanel>("Container_BG/UISv_Bag/Panel"));
        bagItemList.ItemWrapOutEvent = OnItemOutList;
        bagItemList.ItemWrapEnterEvent = OnItemEnterList;
        bagItemList.ItemClickEvent = OnClickItem;

        tgeAll = _go.GetChildControl<UIToggle>("Container_BG/UISv_Bag/Type/Btn_All");
        tgeRune = _go.GetChildControl<UIToggle>("Container_BG/UISv_Bag/Type/Btn_Material");
        tgeItem = _go.GetChildControl<UIToggle>("Container_BG/UISv_Bag/Type/Btn_Use");
        tgeChip = _go.GetChildControl<UIToggle>("Container_BG/UISv_Bag/Type/Btn_Piece");
        tgeEquip = _go.GetChildControl<UIToggle>("Container_BG/UISv_Bag/Type/Btn_Equip");
        tgeGem= _go.GetChildControl<UIToggle>("Container_BG/UISv_Bag/Type/Btn_ElementStone");
        sptSelect = _go.GetChildControl<UISprite>("Container_BG/UISv_Bag/Spt_Select");

        lblTip = _go.GetChildControl<UILabelEx>("Container_BG/Lbl_Tip");
        // The empty-bag tip starts visible and is switched by Refresh and the Try methods once
        // data is known.
        lblTip.gameObject.SetActive(true);

        tweenPosLeft = _go.GetChildControl<TweenPosition>("Container_ItemDetial");
        tweenPosRight = _go.GetChildControl<TweenPosition>("Container_BG");

        GameObject itemOperate = _go.GetChildControl<Transform>("Container_ItemDetial").gameObject;
        itemOperateProxy = new ItemOperateProxy(itemOperate);

        // Each toggle handler acts only when its toggle becomes true, so the toggle being switched
        // off in the same change does not trigger a second rebuild.
        EventDelegate.Set(tgeAll.onChange, () =>
        {
            if (tgeAll.value)
            {
                RefreshData();
            }
        });

        EventDelegate.Set(tgeRune.onChange, () =>
        {
            if (tgeRune.value)
            {
                RefreshData();
            }
        });

        EventDelegate.Set(tgeItem.onChange, () =>
        {
            if (tgeItem.value)
            {
                RefreshData();
            }
        });

        EventDelegate.Set(tgeChip.onChange, () =>
        {
            if (tgeChip.value)
            {
                RefreshData();
            }
        });

        EventDelegate.Set(tgeEquip.onChange, () =>
        {
            if (tgeEquip.value)
            {
                RefreshData();
            }
        });

        EventDelegate.Set(tgeGem.onChange, () => 
        {
            if (tgeGem.value)
            {
                RefreshData();
            }
        });

        lblGemCoun = _go.GetChildControl<UILabelEx>("Lbl_EquipNum");
        btnAddGemLimit = _go.GetChildControl<UIButton>("Lbl_EquipNum/Btn_Add");
        EventDelegate.Set(btnAddGemLimit.onClick, OnAddGemLimit);
    }

    /// <summary>
    /// Setting the toggle to true raises its onChange, which rebuilds through RefreshData; when it
    /// is already true, setting it again is not relied on, so the list is refreshed directly here.
    /// </summary>
    public void SelectMaterial()
    {
        if (tgeItem.value)
        {
            Refresh(ItemMgr.Instance.GetItemList());
        }
        else
        {
            tgeItem.value = true;
        }
    }

    public void SelectChip()
    {
        if (tgeChip.value)
        {
            // This direct path puts card chips first, while RefreshData puts item chips first, so
            // the entry selected first can differ between the two paths.
            List<RewardStruct> combineList = new List<RewardStruct>();
            combineList.AddRange(ItemMgr.Instance.GetCardChipList());
            combineList.AddRange(ItemMgr.Instance.GetRuneChipList());
            combineList.AddRange(ItemMgr.Instance.GetEquipChipList());
            combineList.AddRange(ItemMgr.Instance.GetItemChipList());
            Refresh(combineList);
        }
        else
        {
            tgeChip.value = true;
        }
    }

    /// <summary>
    /// Shows dataList and decides the selection: an empty list hides the detail side; otherwise
    /// either the first entry is clicked, or the previous selection is clicked again when its count
    /// is not 0. With _selectFirst false and no prior selection, nothing is clicked and the detail
    /// side stays as it was.
    /// </summary>
    void Refresh(List<RewardStruct> dataList, bool _selectFirst = true)
    {
        bagItemList.RefreshListView(dataList);

        if (dataList.Count == 0)
        {
            HideHandle();
        }
        else
        {
            if (_selectFirst)
            {
                // ClickItem routes back through ItemClickEvent into OnClickItem and then
                // SelectItem.
                bagItemList.ClickItem(dataList[0]);
            }
            else
            {
                if (curSelectItem.count != 0)
                {
                    bagItemList.ClickItem(curSelectItem);
                }
            }
        }

        // Uses wrapData, the list actually held by the viewer, rather than the dataList argument.
        lblTip.gameObject.SetActive(bagItemList.wrapData.Count == 0);
    }

    /// <summary>
    /// Cells are recycled while scrolling; when the selected entry leaves the visible range, its
    /// highlight is hidden instead of staying on a cell that will show another item.
    /// </summary>
    void OnItemOutList(BagItemGroup _group, RewardStruct _item, int _index)
    {
        if (_item.UniformID == curSelectItem.UniformID)
        {
            sptSelect.enabled = false;
        }
    }

    /// <summary>
    /// When the selected entry scrolls back in, the highlight is moved onto its new cell. If a
    /// different entry lands in the cell that still holds the highlight, the highlight is hidden so
    /// it does not mark the wrong item.
    /// </summary>
    void OnItemEnterList(BagItemGroup _group, RewardStruct _item, int _index)
    {
        if (_item.UniformID == curSelectItem.UniformID)
        {
            sptSelect.enabled = true;
            sptSelect.transform.parent = _group.parent.transform;
            sptSelect.transform.localPosition = Vector3.zero;
        }
        else
        {
            if (sptSelect.transform.parent == _group.parent.transform)
            {
                sptSelect.enabled = false;
            }
        }
    }

    void OnClickItem(BagItemGroup _group, RewardStruct _item, int _index)
    {
        // Clicks that are not backed by a visible cell carry no group and are ignored.
        if (_group == null) return;

        SelectItem(_group.parent, _item);
    }

    /// <summary>
    /// Slides both containers to the hidden side; the detail panel itself is switched off only when
    /// the left tween finishes, through HideOperate.
    /// </summary>
    public void HideHandle()
    {
        tweenPosLeft.PlayForward();
        tweenPosRight.PlayForward();
        // EventDelegate.Set replaces earlier handlers, so repeated hides leave only one pending
        // HideOperate.
        EventDelegate.Set(tweenPosLeft.onFinished, HideOperate);

        sptSelect.enabled = false;
    }

    void HideOperate()
    {
        itemOperateProxy.Show(false);
    }

    /// <summary>
    /// Clears the selection first so the rebuild with _selectFirst false reselects nothing, then
    /// hides the detail side.
    /// </summary>
    public void RefreshBag()
    {
        curSelectItem.count = 0;
        RefreshData(false);
        HideHandle();
    }

    /// <summary>
    /// The info argument is not read; the whole list for the active tab is rebuilt while keeping
    /// the current selection.
    /// </summary>
    public void AddItem(RewardStruct info)
    {
        RefreshData(false);
    }

    /// <summary>
    /// Gathers the lists for the first toggle that is on, in the fixed order all, rune, item, chip,
    /// equip, gem; if none is on, an empty list is shown. The gem counter is updated on every
    /// rebuild so it follows the active tab.
    /// </summary>
    void RefreshData(bool _selectFirst = true)
    {
        List<RewardStruct> dataList = new List<RewardStruct>();
        if (tgeAll.value)
        {
            dataList.AddRange(ItemMgr.Instance.GetItemList());
            dataList.AddRange(ItemMgr.Instance.GetRuneList());
            dataList.AddRange(ItemMgr.Instance.GetEquipList());

            dataList.AddRange(ItemMgr.Instance.GetCardChipList());
            dataList.AddRange(ItemMgr.Instance.GetItemChipList());
            dataList.AddRange(ItemMgr.Instance.GetRuneChipList());
            dataList.AddRange(ItemMgr.Instance.GetEquipChipList());
            dataList.AddRange(ItemMgr.Instance.GetGemsList());
        }
        else if (tgeRune.value)
        {
            dataList.AddRange(ItemMgr.Instance.GetRuneList());
        }
        else if (tgeItem.value)
        {
            dataList.AddRange(ItemMgr.Instance.GetItemList());
        }
        else if (tgeChip.value)
        {
            dataList.AddRange(ItemMgr.Instance.GetItemChipList());
            dataList.AddRange(ItemMgr.Instance.GetCardChipList());
            dataList.AddRange(ItemMgr.Instance.GetRuneChipList());
            dataList.AddRange(ItemMgr.Instance.GetEquipChipList());
        }
        else if (tgeEquip.value)
        {
            dataList.AddRange(ItemMgr.Instance.GetEquipList());
        }
        else if (tgeGem.value)
        {
            dataList.AddRange(ItemMgr.Instance.GetGemsList());
        }
        Refresh(dataList, _selectFirst);
        RefreshGemCount();
    }

    /// <summary>
    /// Updates the entry in place when it is already listed, else falls back to a full rebuild; the
    /// tip is re-evaluated in both cases.
    /// </summary>
    public void TryAddItem(RewardStruct info)
    {
        if (!RefreshItem(info))
        {
            AddItem(info);
        }
        lblTip.gameObject.SetActive(bagItemList.wrapData.Count == 0);
    }

    //Refresh in the range
    public bool RefreshItem(RewardStruct info)
    {
        int index_first = bagItemList.wrapGrid.FirstItemIndex;
        int index_last = bagItemList.wrapGrid.LastItemIndex;
        for (int i = 0; i < bagItemList.wrapData.Count; i++)
        {
            RewardStruct itemData = bagItemList.wrapData[i];
            if (itemData.ItemType == info.ItemType && itemData.ItemID == info.ItemID)
            {

                bagItemList.wrapData[i].count = info.count;
                if (i >= index_first && i < index_last)
                {
                    bagItemList.wrapCardList[i].SetData(bagItemList.wrapData[i], false);
                    // The selection check compares ItemID only, not ItemType.
                    if (curSelectItem.ItemID == info.ItemID)
                    {
                        SelectItem(bagItemList.wrapCardList[i].parent, bagItemList.wrapCardList[i].itemData);
                    }
                }
                else
                {
                    if (curSelectItem.ItemID == info.ItemID)
                    {
                        itemOperateProxy.Show(true);
                        itemOperateProxy.SetData(itemData);
                    }
                }
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// When the deleted item is the selection, the detail side is hidden and the selection cleared
    /// before the rebuild, so the rebuild does not reselect it.
    /// </summary>
    public void TryDelItem(PrizeType _itemType, int _itemId)
    {
        if (curSelectItem.ItemID == _itemId)
        {
            HideHandle();
            curSelectItem.count = 0;
        }
        DelBagItemProxy(_itemType, _itemId);
        lblTip.gameObject.SetActive(bagItemList.wrapData.Count == 0);
    }

    /// <summary>
    /// Makes itemInfo the selection: positions the highlight on selectGo, fills and shows the
    /// detail panel, and slides both containers back into view. The highlight is shown only when
    /// the list reports a group for this item.
    /// </summary>
    void SelectItem(GameObject selectGo, RewardStruct itemInfo)
    {
        sptSelect.enabled = bagItemList.GetItemGroup(itemInfo) == null ? false : true;
        sptSelect.transform.parent = selectGo.transform;
        sptSelect.transform.localPosition = Vector3.zero;
        curSelectItem = itemInfo;

        itemOperateProxy.Show(true);
        itemOperateProxy.SetData(itemInfo);

        tweenPosLeft.PlayReverse();
        tweenPosRight.PlayReverse();
        // Removes the pending hide from an earlier HideHandle; without it the finishing tween
        // would switch off the panel that was just shown.
        EventDelegate.Remove(tweenPosLeft.onFinished, HideOperate);

        Transform sptSign = selectGo.GetChildControl<Transform>("Spt_Sign");
        // Marks the item as seen in ItemMgr; the cell's Spt_Sign marker is then hidden unless the
        // item can still be merged.
        ItemMgr.Instance.SetItemCheck(itemInfo.UniformID);
        if (sptSign != null && !itemInfo.IsCanMerge())
        {
            sptSign.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 道具 装备 符文等通用操作（卖出、使用、收藏... ...）刷新背包对应的选项框
    /// </summary>
    public void DelBagItemProxy(PrizeType _itemType, int _itemId)
    {
        RefreshData(false);
    }

    //显示宝石数量
    public void RefreshGemCount()
    {
        // The counter is visible only while the gem tab is on; its text is built by ItemMgr.
        lblGemCoun.gameObject.SetActive(tgeGem.value);
        lblGemCoun.text = ItemMgr.Instance.GemCountView();
    }

    void OnAddGemLimit()
    {
        ItemMgr.Instance.PopToBuyGemNum();
    }
}

/// <summary>
/// Popup for merging fragments: beforeItem shows the fragment with its have/need count, afterItem
/// shows the result. SetData must run before the merge buttons are used, since it sets the selected
/// item, the possible merge count and the costs they read.
/// </summary>
public class BagMergeWindow : BaseWindowWrapper<BagMergeWindow>
{
    UIButton btnMerge;
    UIButton btnMultiMerge;
    UILabelEx lblBeforeNum;
    UILabelEx lblSpendGold;
    UILabelEx lblTip;
    UIButton btnClose;

    BagItemGroup beforeItem;
    BagItemGroup afterItem;

    RewardStruct selectItemInfo;
    /// <summary>
    /// Number of single merges the fragments allow, before gold is considered.
    /// </summary>
    int curTotalNum;
    int oneMergeCost;
    /// <summary>
    /// Merge count used by the multi-merge button, capped by gold in SetGeneralData; multiMergeCost
    /// is that count times the single cost.
    /// </summary>
    int multiMergeNum;
    int multiMergeCost;

    /// <summary>
    /// Colors captured from the labels at init so they can be restored after being turned red.
    /// </summary>
    Color numColor;
    Color goldColor;

    GameObject mergeBg;
    UIPanel itemPanel;
    /// <summary>
    /// Reward built from the last success reply, read by the callbacks that open the reward window.
    /// </summary>
    RewardStruct synthesisItem;

    protected override void OnInitUIControlLogic()
    {
        btnMerge = uiPrefab.GetChildControl<UIButton>("Btn_Merge");
        btnMultiMerge = uiPrefab.GetChildControl<UIButton>("Btn_MultiMerge");
        lblSpendGold = uiPrefab.GetChildControl<UILabelEx>("Btn_Merge/Lbl_Gold");
        lblBeforeNum = uiPrefab.GetChildControl<UILabelEx>("Spt_Piece/Lbl_Num");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        lblTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip");
        GameObject spt_before = uiPrefab.GetChildControl<Transform>("Spt_Piece").gameObject;
        GameObject spt_after = uiPrefab.GetChildControl<Transform>("Spt_Item").gameObject;

        beforeItem = new BagItemGroup();
        beforeItem.InitGroup(spt_before);

        afterItem = new BagItemGroup();
        afterItem.InitGroup(spt_after);

        // Read before any red is applied, so these are the prefab's default colors.
        goldColor = lblSpendGold.color;
        numColor = lblBeforeNum.color;


        EventDelegate.Set(btnClose.onClick, DoClose);
        EventDelegate.Set(btnMerge.onClick, OnMerge);
        EventDelegate.Set(btnMultiMerge.onClick, OnMultiMerge);
        mergeBg = uiPrefab.GetChildControl<Transform>("Container_BG/Spt_Bg2").gameObject;
        itemPanel = uiPrefab.GetChildControl<UIPanel>("Spt_Item");
        lblTip.gameObject.SetActive(false);

        subUIPanels.Add(itemPanel);
        subUIPanels.Add(itemPanel);
    }

    /// <summary>
    /// Network handlers for the four synthesis replies live from pre-open to pre-close; each
    /// Register here has a matching Unregister in OnPreClose, and the return-key hook is paired the
    /// same way.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 52, OnSynthesisCard, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 68, OnSynthesisItem, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 70, OnSynthesisEquip, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 98, OnSynthesisRune, false);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    /// <summary>
    /// The item-count message is subscribed in OnOpen and dropped in OnClose, a separate pair from
    /// the network handlers.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItemCout);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 52, OnSynthesisCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 68, OnSynthesisItem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 70, OnSynthesisEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 98, OnSynthesisRune);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);

    }

    protected override void OnClose()
    {
        base.OnClose();
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItemCout);
    }

    /// <summary>
    /// The first argument carries the item type as a boxed int; only gold changes matter here,
    /// because they change whether the cost label is red.
    /// </summary>
    void OnUpdateItemCout(params object[] _objs)
    {
        PrizeType itemType = (PrizeType)(int)_objs[0];
        if (itemType == PrizeType.Gold)
        {
            RefreshGoldNum();
        }
    }

    /// <summary>
    /// Sends one merge. The gold check reads the cost label, which RefreshGoldNum fills from
    /// oneMergeCost. The request id depends on the type: equipment fragments send the equipment ID,
    /// card and item fragments send the fragment's own ID, and rune fragments send the ID of the
    /// rune they turn into. Other types send nothing.
    /// </summary>
    void OnMerge()
    {
        if (!ItemMgr.CheckItemCount(PrizeType.Gold, int.Parse(lblSpendGold.text)))
        {
            return;
        }

        if (curTotalNum == 0)
        {
            GameMessage.ShowMessage("CanNotMerge");
            return;
        }

        switch (selectItemInfo.ItemType)
        {
            case PrizeType.Equipchip:
                {
                    RefEquipChip info = RefEquipChip.GetRef(selectItemInfo.ItemID);
                    if (info == null) return;
                    ItemMgr.Instance.Send_SynthesisEquip(info.EquipID, 1);
                    break;
                }
            case PrizeType.Cardchip:
                {
                    ItemMgr.Instance.Send_SynthesisCard(selectItemInfo.ItemID, 1);
                    break;
                }
            case PrizeType.ItemChip:
                {
                    ItemMgr.Instance.Send_SynthesisItem(selectItemInfo.ItemID, 1);
                    break;
                }
            case PrizeType.Rune:
                {
                    RefRune refRune = RefRune.GetRef(selectItemInfo.ItemID);
                    if (refRune == null) return;
                    RefRune resultRune = refRune.GetChipToRune();
                    if (resultRune == null) return;
                    ItemMgr.Instance.Send_SynthesisRune(resultRune.ID, 1);
                    break;
                }
        }
    }

    /// <summary>
    /// Same routing as OnMerge, but requests multiMergeNum merges and checks gold against their
    /// total cost.
    /// </summary>
    void OnMultiMerge()
    {
        if (!ItemMgr.CheckItemCount(PrizeType.Gold, multiMergeCost))
        {
            return;
        }

        if (multiMergeNum == 0)
        {
            GameMessage.ShowMessage("CanNotMerge");
            return;
        }
        switch (selectItemInfo.ItemType)
        {
            case PrizeType.Equipchip:
                {
                    RefEquipChip info = RefEquipChip.GetRef(selectItemInfo.ItemID);
                    if (info == null) return;
                    ItemMgr.Instance.Send_SynthesisEquip(info.EquipID, multiMergeNum);
                    break;
                }
            case PrizeType.Cardchip:
                {
                    ItemMgr.Instance.Send_SynthesisCard(selectItemInfo.ItemID, multiMergeNum);
                    break;
                }
            case PrizeType.ItemChip:
                {
                    ItemMgr.Instance.Send_SynthesisItem(selectItemInfo.ItemID, multiMergeNum);
                    break;
                }
            case PrizeType.Rune:
                {
                    RefRune refRune = RefRune.GetRef(selectItemInfo.ItemID);
                    if (refRune == null) return;
                    RefRune resultRune = refRune.GetChipToRune();
                    if (resultRune == null) return;
                    ItemMgr.Instance.Send_SynthesisRune(resultRune.ID, multiMergeNum);
                    break;
                }
        }
    }

    /// <summary>
    /// 设置合成界面数据
    /// </summary>
    /// <param name="_info"></param>
    public void SetData(RewardStruct _info)
    {
        // 显示碎片信息
        selectItemInfo = _info;
        beforeItem.SetData(_info);

        int needNum = 0;
        int costGold = 0;
        switch (_info.ItemType)
        {
            case PrizeType.Cardchip:
                {
                    RefCardChip info = RefCardChip.GetRefCardChip(_info.ItemID);
                    if (info == null) return;
                    needNum = info.ChipCount;
                    costGold = info.CostGold;
                    // With this version flag on, the card preview is shown one quality step higher
                    // than the base card.
                    if (VersionMgr.Instance.openMaxStarAight)
                    {
                        RewardStruct item = new RewardStruct(PrizeType.Card, info.CardID);
                        item.quality += 1;
                        afterItem.SetData(item);
                    }
                    else
                    {
                        afterItem.SetData(new RewardStruct(PrizeType.Card, info.CardID));
                    }

                    break;
                }
            case PrizeType.Equipchip:
                {
                    RefEquipChip info = RefEquipChip.GetRef(_info.ItemID);
                    if (info == null) return;
                    needNum = info.ChipCount;
                    costGold = info.CostGold;

                    afterItem.SetData(new RewardStruct(PrizeType.Equip, info.EquipID));
                    break;
                }
            case PrizeType.ItemChip:
                {
                    RefItemChip info = RefItemChip.GetRef(_info.ItemID);
                    if (info == null) return;
                    needNum = info.ChipCount;
                    costGold = info.CostGold;
                    afterItem.SetData(new RewardStruct(PrizeType.Item, info.ItemId));
                    break;
                }
            case PrizeType.Rune:
                {
                    RefRune refRune = RefRune.GetRef(_info.ItemID);
                    // Only rune entries that are fragments can be merged; the need count is asked
                    // of the resulting rune, keyed by the fragment's ID.
                    if (refRune == null || !refRune.IsChip()) return;

                    RefRune resultRune = refRune.GetChipToRune();
                    if (resultRune == null) return;

                    needNum = resultRune.GetMergeNeedCount(refRune.ID);
                    costGold = resultRune.CostGold;

                    afterItem.SetData(new RewardStruct(PrizeType.Rune, resultRune.ID));
                    break;
                }
            default:
                break;
        }

        SetGeneralData(needNum, _info.count, costGold);
    }

    // 设置各类型道具合成界面通用数据
    void SetGeneralData(int needCount, int curCount, int oneCost)
    {
        // Shown as have/need, for example 23/10.
        beforeItem.SetCount(curCount + "/" + needCount);

        curTotalNum = curCount / needCount;
        lblBeforeNum.color = curTotalNum == 0 ? Color.red : numColor;
        oneMergeCost = oneCost;
        // The multi merge is capped by both the fragments and the gold. With 5 possible merges,
        // 1200 gold and a cost of 300 per merge, the cap is min(5, 4) = 4. A cost of 0 leaves
        // only the fragment cap.
        multiMergeNum = oneMergeCost > 0 ? Mathf.Min(curTotalNum, PlayerInforMgr.Instance.playerInfo.money / oneMergeCost) : curTotalNum;
        multiMergeCost = multiMergeNum * oneMergeCost;

        lblTip.gameObject.SetActive(curTotalNum == 0);

        RefreshGoldNum();
    }

    // 刷新合成所需金币数量
    void RefreshGoldNum()
    {
        // Red when the player's money is below one merge's cost; the text is the single cost,
        // which OnMerge parses back.
        lblSpendGold.color = oneMergeCost <= PlayerInforMgr.Instance.playerInfo.money ? goldColor : Color.red;
        lblSpendGold.text = oneMergeCost.ToString();
    }

    // 清空碎片原始显示信息
    public void Clear()
    {
        beforeItem.SetCount("0/0");
        afterItem.SetCount("1");
    }

    //合成成功弹出框
    void OnSynthesisSuccess(EventDelegate.Callback _call)
    {
        UIEffectControl.Instance.ShadeNGUI(true);
        var effect = UINormalEffect.BeginEffect(this, "UI_PatchCombine_2", mergeBg, 0, 2.5f, true);
        UINormalEffect.BeginEffect(this, "UI_PatchCombine_1", itemPanel.gameObject, 0, 2.5f, true);
        EventDelegate.Add(effect.OnFinished, _call);
    }

    /// <summary>
    /// Lifts the dimming, shows synthesisItem in the reward window, then closes this popup.
    /// </summary>
    void SynthesisCard()
    {
        UIEffectControl.Instance.ShadeNGUI(false);
        List<RewardStruct> rewardList = new List<RewardStruct>();
        rewardList.Add(synthesisItem);
        BaseWindowWrapper<GetRewardWindow>.Open();
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewardList);
        DoClose();
    }

    void SynthesisEquip()
    {
        UIEffectControl.Instance.ShadeNGUI(false);
        List<RewardStruct> rewardList = new List<RewardStruct>();
        rewardList.Add(synthesisItem);
        BaseWindowWrapper<GetRewardWindow>.Open();
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewardList);
        DoClose();
    }

    void SynthesisRune()
    {
        UIEffectControl.Instance.ShadeNGUI(false);
        List<RewardStruct> rewardList = new List<RewardStruct>();
        rewardList.Add(synthesisItem);
        BaseWindowWrapper<GetRewardWindow>.Open();
        BaseWindowWrapper<GetRewardWindow>.instance.SetData(rewardList);
        DoClose();
    }

    /// <summary>
    /// A failed result is ignored. On success the card id is taken from the fragment data of the
    /// reply's chipId, and the reply's count becomes the reward count.
    /// </summary>
    void OnSynthesisCard(CrystalNetClient.NetworkPacket _msg)
    {
        var msg = _msg.GetPacketData<c2g.S_SynthesisCard.data>();
        GeneralErrorResult msg_res = msg.res;
        if (msg_res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            return;
        }

        RefCardChip info = RefCardChip.GetRefCardChip(msg.chipId);
        if (info == null) return;

        synthesisItem = new RewardStruct(PrizeType.Card, info.CardID, msg.count);
        OnSynthesisSuccess(SynthesisCard);
    }

    void OnSynthesisItem(CrystalNetClient.NetworkPacket _msg)
    {
        var msg = _msg.GetPacketData<c2g.S_SynthesisItem.data>();
        GeneralErrorResult msg_res = msg.res;
        if (msg_res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            return;
        }

        // The item fragment data is looked up by the reply's itemId.
        RefItemChip info = RefItemChip.GetRef(msg.itemId);
        if (info == null) return;
        synthesisItem = new RewardStruct(PrizeType.Item, info.ItemId, msg.count);
        OnSynthesisSuccess(SynthesisCard);
    }

    void OnSynthesisEquip(CrystalNetClient.NetworkPacket _msg)
    {
        var msg = _msg.GetPacketData<c2g.S_SynthesisEquip.data>();
        GeneralErrorResult msg_res = msg.res;
        if (msg_res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            return;
        }
        // The reward uses the reply's equipId directly, with no lookup.
        synthesisItem = new RewardStruct(PrizeType.Equip, msg.equipId, msg.count);
        OnSynthesisSuccess(SynthesisEquip);
    }

    /// <summary>
    /// On failure the reply lists current materials; if it holds the selected fragment, the popup
    /// is filled again with the rune count from ItemMgr, so the have/need figures and caps are
    /// recomputed. Only the first match is used.
    /// </summary>
    void OnSynthesisRune(CrystalNetClient.NetworkPacket _msg)
    {
        var msg = _msg.GetPacketData<c2g.S_SynthesisRune.data>();
        GeneralErrorResult msg_res = msg.res;
        if (msg_res != GeneralErrorResult.GENERAL_SUCCESS)
        {
            for (int i = 0; i < msg.currMaterial.Count; i++)
            {
                core.UniformItem.data chipInfo = msg.currMaterial[i];
                if (chipInfo.itemID == selectItemInfo.ItemID)
                {
                    SetData(new RewardStruct(PrizeType.Rune,chipInfo.itemID, ItemMgr.Instance.GetRuneCount(chipInfo.itemID)));
                    break;
                }
            }
            return;
        }

        synthesisItem = new RewardStruct(PrizeType.Rune, msg.runeId, msg.count);
        OnSynthesisSuccess(SynthesisRune);
    }
}
