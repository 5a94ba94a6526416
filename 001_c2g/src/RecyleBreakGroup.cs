/*
 * Drives the equipment-break tab of the recycle window. The player picks up to 10 entries from a
 * scrolling item list, the picks are shown in a small grid, and the dream-coin cost is summed from
 * each equip's decomposition data. Sending the break request disables the button. A successful
 * server reply plays an effect, and when the effect finishes the selection is cleared, the list is
 * reloaded and the rewards are shown. Every change to the selection goes through ShowSelectedList
 * and then RefreshDetail, which rebuild the equips list that is sent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;

public class RecyleBreakGroup : RecyleBaseGroup
{
    /// <summary>
    /// PlayerPrefs key holding the no-more-tips toggle as 1 or 0. When it is on, the break is sent
    /// without a confirmation prompt and chips are selected whole instead of through the quantity
    /// window.
    /// </summary>
    public static string Break_DoubleCheck_Key = "Recyle_Break_DoubleCheck_";
    private static string Break_effect_name = "UI_ronghun_2";

    private GameObject effectPlaceGo;
    private UIButton btnBreak;
    private UILabelEx lblTip1;
    private UILabelEx lblTip2;
    private UIGrid itemsGrid;
    private UISprite listBg;
    private GameObject ItemGroupTemplate;
    private UIEventTrigger buttonSpend;
    private UILabelEx lblSelectedNum;
    private Color origColor;

    private UILabelEx ownAmountLabel;
    private UISprite sptIfNoEquip;
    private UIToggle tgeNoMoreTip;
    private UILabelEx lbldc;
    private UILabelEx lblBreakCost;
    private int curCost;
    /// <summary>
    /// Scrolling list of breakable items; its item views are reused as they wrap in and out of
    /// sight.
    /// </summary>
    private WrapRecyleItemListViewer<RecyleItemGroup> itemListView = new WrapRecyleItemListViewer<RecyleItemGroup>();
    /// <summary>
    /// Current picks in selection order, holding at most 10 entries; the last one is removed first
    /// by CancelBraakItem.
    /// </summary>
    private List<RecyleItemData> selectedItemsList = new List<RecyleItemData>();
    /// <summary>
    /// Pool of grid entries that only grows; entries beyond the current selection are hidden, not
    /// destroyed.
    /// </summary>
    private List<OnSellItemGroup> selectedGroupList = new List<OnSellItemGroup>();
    /// <summary>
    /// Server ids of the selected equip-type entries, rebuilt by GetAllCostDc and sent as-is by
    /// OnExcuseBreak.
    /// </summary>
    private List<int> equips = new List<int>();  

    public override void OnInitUI(RecyleWindow _window, GameObject _parent)
    {
        base.OnInitUI(_window, _parent);

        // Registers the list's panel with the window so it is handled together with the window's
        // other sub-panels.
        this.itemListView.Init(_parent.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        _window.subUIPanels.Add(this.itemListView.itemListPanel);

        this.itemsGrid = _parent.GetChildControl<UIGrid>("SelectCard/UIGrid");
        this.itemsGrid.animateSmoothly = false;
        this.ItemGroupTemplate = _parent.GetChildControl<Transform>("SelectCard/Prefab_SpendCard").gameObject;
        // The template stays hidden; visible grid entries are clones of it made by
        // ShowSelectedList.
        this.ItemGroupTemplate.SetActive(false);
        // Clicking anywhere on the selected-items area removes the most recently picked item.
        this.buttonSpend = _parent.GetChildControl<Transform>("SelectCard").gameObject.AddMissingComponent<UIEventTrigger>();
        EventDelegate.Set(this.buttonSpend.onClick, new EventDelegate.Callback(CancelBraakItem));
        this.listBg = _parent.GetChildControl<UISprite>("SelectCard/Spt_Bg");
        this.lblSelectedNum = _parent.GetChildControl<UILabelEx>("Lbl_SelectedNum");
        // Kept so SetSelectedCount can restore the normal color after showing red at the limit.
        this.origColor = this.lblSelectedNum.color;
        this.sptIfNoEquip = _parent.GetChildControl<UISprite>("UISv_CardList/Spt_IfNoEquip");
 
        this.btnBreak = _parent.GetChildControl<UIButton>("Btn_Soul");
        EventDelegate.Set(this.btnBreak.onClick, new EventDelegate.Callback(OnExcuseBreak));
        // The break effect is spawned on the selected-list background.
        this.effectPlaceGo = listBg.gameObject;


        this.ownAmountLabel = _parent.GetChildControl<UILabelEx>("Lbl_CardAmount");
         
        this.tgeNoMoreTip = _parent.GetChildControl<UIToggle>("Tge_ChipAll");
        EventDelegate.Set(this.tgeNoMoreTip.onChange, () =>
        {
            // Persists the toggle immediately so Refresh can restore it the next time the tab
            // opens.
            PlayerPrefs.SetInt(Break_DoubleCheck_Key, (tgeNoMoreTip.value ? 1 : 0));
        });


        this.lblTip1 = _parent.GetChildControl<UILabelEx>("Lbl_Tips");
        this.lblTip2 = _parent.GetChildControl<UILabelEx>("Lbl_Tips2");
        this.lbldc = _parent.GetChildControl<UILabelEx>("Lbl_CoinValue");
        this.lblBreakCost = _parent.GetChildControl<UILabelEx>("Btn_Soul/Lbl_Spend");
    }

    public override void Refresh()
    {
        base.Refresh();

        // Clear resets the labels and the button, and RefreshDetail then recomputes them from
        // whatever selection remains.
        this.RefreshAmount(null);
        this.Clear();
        this.RefreshDetail();
        this.tgeNoMoreTip.value = (PlayerPrefs.GetInt(Break_DoubleCheck_Key, 0) == 1);
        RefreshDc(null);
    }

    public override void Clear()
    {
        base.Clear();
        this.lblTip1.SetActive(false);
        this.lblTip2.SetActive(false);
        this.sptIfNoEquip.gameObject.SetActive(false);
        this.btnBreak.isEnabled = false;
        this.SetSelectedCount(0);
    }

    public override void SetActive(bool _active)
    {
        base.SetActive(_active);
        if (_active)
        {
            // The break reply handler, and the owned count and dream coins following the bag, are
            // registered only while this group is active and are removed again on deactivation, so
            // replies that arrive while it is hidden are ignored.
            PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 31, new ProtolHandler.NetMessageHandler(S031f_EquipBreak), false);
            WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, RefreshAmount);
            WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, RefreshDc);
            this.itemListView.recyleType = Recyle_Type.Break;
            this.itemListView.ViewType = Recyle_ViewType.Equip;
            this.itemListView.ItemClickEvent = OnClickItem;
            this.itemListView.ItemWrapEnterEvent = OnItemEnterEvent;
            this.itemListView.ItemWrapOutEvent = OnItemOutEvent;
            EventDelegate.Add(this.itemListView.RefreshCallback, new EventDelegate.Callback(this.OnRefreshListView));

            this.Refresh();
            this.itemListView.RefreshListView();
        }
        else
        {
            PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 31, new ProtolHandler.NetMessageHandler(S031f_EquipBreak));
            WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, RefreshAmount);
            WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, RefreshDc);
            // The pooled grid entries are only hidden here; the counters and button are reset by
            // Refresh on the next activation.
            this.selectedItemsList.Clear();
            for (int i = 0; i < this.selectedGroupList.Count; i++)
            {
                this.selectedGroupList[i].Active(false);
            }
        }
    }

    protected override void OnOpenRuleWnd()
    {
        base.OnOpenRuleWnd();

        // Opens the rule window on the break rules page.
        BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.Recyle_Break);
    }

    public void RefreshAmount(object[] _objs)
    {
        switch (this.itemListView.ViewType)
        {
            case Recyle_ViewType.Card:
                {
                    this.ownAmountLabel.text = Singleton<CardListMgr>.Instance.CardCountView();
                    break;
                }
            case Recyle_ViewType.Equip:
                {
                    int count = Singleton<ItemMgr>.Instance.GetAllUnEquipedCount();
                    // Red only when the unequipped count is strictly above the limit; with a limit
                    // of 200, a count of 200 shows green and 201 shows "[FF0000]201[-]/200".
                    string strCol = (count > Singleton<GameSettingMgr>.Instance.limitEquipNum ? "[FF0000]" : "[00FF00]");
                    this.ownAmountLabel.text = strCol + count + "[-]/" + Singleton<GameSettingMgr>.Instance.limitEquipNum;
                    break;
                }
        }
    }

    private void SetSelectedCount(int _count)
    {
        // Uses NGUI bold markup, giving for example "[b]3/10"; the label turns red once 10 picks
        // are reached.
        this.lblSelectedNum.text = string.Format("[b]{0}/{1}", _count, 10);
        this.lblSelectedNum.color = (_count < 10 ? this.origColor : Color.red);
    }

    /// <summary>
    /// Clicking a picked item unpicks it and shows its owned count with 0 selected. Otherwise, when
    /// the toggle is off and more than one of a chip is owned, the group is handed to the quantity
    /// window and nothing is added here. A new pick is refused at 10 entries, and an accepted pick
    /// selects the whole owned count.
    /// </summary>
    public void ToggleOnSelected(RecyleItemGroup _itemGroup, RecyleItemData _itemData)
    {
        if (this.selectedItemsList.Contains(_itemData))
        {
            _itemGroup.SetSelectedFlag(false);
            _itemGroup.SetCount(ItemMgr.GetItemCount(_itemData.item.ItemType, _itemData.item.ItemID), 0);
            this.selectedItemsList.Remove(_itemData);
            this.ShowSelectedList();
        }
        else
        {
            RewardStruct item = _itemData.item;
            bool isChip = item.IsChip();
            if (!this.tgeNoMoreTip.value && isChip)
            {
                int ownChipCount = ItemMgr.GetItemCount(item.ItemType, item.ItemID);
                if (ownChipCount > 1)
                {
                    BaseWindowWrapper<SelectNumWindow>.instance.OpenWindow(_itemGroup);
                    return;
                }
            }

            if (!this.CheckUnRecahMaxCount())
            {
                return;
            }

            _itemGroup.SetSelectedFlag(true);
            int count = ItemMgr.GetItemCount(_itemData.item.ItemType, _itemData.item.ItemID);
            _itemGroup.SetCount(count, count);
            this.selectedItemsList.Add(_itemData);
            this.ShowSelectedList();
        }
    }

    /// <summary>
    /// Removes the last pick and clears its selected mark in the list, if its view is currently
    /// present.
    /// </summary>
    private void CancelSelectedItem()
    {
        if (this.selectedItemsList.Count <= 0)
        {
            return;
        }
        RecyleItemData lastItem = this.selectedItemsList[this.selectedItemsList.Count - 1];
        this.selectedItemsList.Remove(lastItem);
        this.ShowSelectedList();
        this.OnRecyleItemSelected(lastItem, false);
    }

    /// <summary>
    /// Clones extra grid entries only when the selection outgrows the pool. Entries are named with
    /// zero-padded indexes, so pick 3 becomes "00000003" and names compare in selection order. Each
    /// entry's depth is set from the next free depth under the grid's parent.
    /// </summary>
    private void ShowSelectedList()
    {
        for (int i = 0; i < this.selectedItemsList.Count; i++)
        {
            OnSellItemGroup selectedGroup = null;
            if (i >= this.selectedGroupList.Count)
            {
                selectedGroup = new OnSellItemGroup();
                selectedGroup.InitGroup(NGUITools.AddChild(this.itemsGrid.gameObject, this.ItemGroupTemplate));
                this.selectedGroupList.Add(selectedGroup);
            }
            selectedGroup = this.selectedGroupList[i];
            selectedGroup.Active(true);
            selectedGroup.SetGroupValue(this.selectedItemsList[i]);
            selectedGroup.parent.name = i.ToString("D8");
            selectedGroup.SetDepth(NGUITools.CalculateNextDepth(this.itemsGrid.transform.parent.gameObject));
        }
        for (int i = this.selectedItemsList.Count; i < this.selectedGroupList.Count; i++)
        {
            this.selectedGroupList[i].Active(false);
        }
        this.itemsGrid.Reposition();

        // Recomputes cost, button state and labels after every change to the selection.
        this.RefreshDetail();
    }

    private void RefreshDetail()
    {
        int selectCount = this.selectedItemsList.Count;
        this.SetSelectedCount(selectCount);
        this.curCost = GetAllCostDc();
        // The button needs at least one pick and enough dream coins for the summed cost.
        this.btnBreak.isEnabled = selectCount > 0 && CheckCost(curCost);
        this.lblTip1.SetActive(this.selectedItemsList.Count == 0);
        this.lblTip2.SetActive(this.selectedItemsList.Count > 0);

        this.lblBreakCost.text = curCost.ToString();
        // Must run after the cost label is written, because it reads the cost back from the label
        // text.
        this.RefreshBreakCost();
    }

    private void OnRecyleItemSelected(RecyleItemData itemData, bool _selected)
    {
        // GetItemGroup can return null when the item's view is not currently in use, so only the
        // data-side state is changed then.
        RecyleItemGroup itemGroup = this.itemListView.GetItemGroup(itemData);
        if (itemGroup != null)
        {
            itemGroup.SetSelectedFlag(_selected);
            itemGroup.SetCount(ItemMgr.GetItemCount(itemData.item.ItemType, itemData.item.ItemID), 0);
        }
    }

    /// <summary>  
    /// return true = can select
    /// </summary>
    private bool CheckUnRecahMaxCount()
    {
        // A limit of 10 matches the count shown by SetSelectedCount; at the limit a fade tip is
        // shown and the pick is refused.
        if (this.selectedItemsList.Count >= 10)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("MoreThanMax"));
            return false;
        }
        return true;
    }

    private void PlayerBreakEffect(SellResultData _sellRes)
    {
        // The selection stays on screen until the effect ends. The finish callback then empties
        // it, refreshes the grid and counters through ShowSelectedList, reloads the list and opens
        // the reward window.
        UINormalEffect effect = UINormalEffect.BeginEffect(this.baseWindow, Break_effect_name, this.effectPlaceGo, 0, 1f, true);
        EventDelegate.Add(effect.OnFinished, () => {
            this.selectedItemsList.Clear();
            this.ShowSelectedList();
            this.itemListView.RefreshListView();

            BaseWindowWrapper<GetRewardWindow>.Open();
            BaseWindowWrapper<GetRewardWindow>.instance.SetCombineData(_sellRes.itemList);
        });
    }

    private void DoSendBreakMsg(List<int> equips)
    {

        Singleton<RecyleMgr>.Instance.Send_C031f_EquipBreak(equips);
        // Stays disabled until RefreshDetail runs again, so repeated clicks cannot send again
        // while waiting for the reply.
        this.btnBreak.isEnabled = false;
    }

    public void RefreshDc(object[] _objs)
    {
        this.lbldc.text = Singleton<PlayerInforMgr>.Instance.playerInfo.dreamCoins.ToString();
    }

    public void RefreshBreakCost()
    {
        int breakCostNum = 0;
        // If the label text does not parse, the cost stays 0.
        int.TryParse(lblBreakCost.text, out breakCostNum);
        bool enough = (ItemMgr.CheckItemCount(PrizeType.DreamCoin, breakCostNum, 0));
        // Red when the player's dream coins are below the displayed cost.
        lblBreakCost.color = (!enough ? Color.red : Color.white);
    }

    private int GetAllCostDc()
    {
        // A new list is assigned each time, so a list already handed to the send call is not
        // changed by later selections.
        this.equips = new List<int>();
        for (int i = 0; i < this.selectedItemsList.Count; ++i)
        {
            RecyleItemData itemData = this.selectedItemsList[i];
            // Only equip-type entries are collected; other picks add neither an id nor a cost.
            if (itemData.item.ItemType != PrizeType.Equip) 
            {
                continue;
            }
            this.equips.Add((int)itemData.sid);
        }

        int dicost = 0;
        for (int i = 0; i < this.equips.Count; ++i)
        {
            EquipInfo equipInfo = Singleton<ItemMgr>.Instance.GetEquipInfo(this.equips[i]);

            // Equips with no info or a decomposition id of 0 add nothing. For example, two picks
            // costing 50 and 30 and one with id 0 give a total of 80.
            if (equipInfo == null || equipInfo.refEquip.DecompositionID == 0)
                continue;

            RefDecomposition refData = RefDecomposition.GetRef(equipInfo.refEquip.DecompositionID);

            if (refData==null)
            {
                continue;
            }

            dicost += refData.GetDcCost();
        }

        return dicost;
    }

    private bool CheckCost(int _cost)
    {
        // An empty selection counts as affordable; the button is still kept off by the selection
        // check in RefreshDetail.
        if (this.selectedItemsList.Count <= 0)
        {
            return true;
        }

        return ItemMgr.CheckItemCount(PrizeType.DreamCoin, _cost, 0);
    }

    private void CancelBraakItem()
    {
        if (this.selectedItemsList.Count <= 0)
        {
            return;
        }
        RecyleItemData lastItem = this.selectedItemsList[this.selectedItemsList.Count - 1];
        this.selectedItemsList.Remove(lastItem);
        this.ShowSelectedList();
        this.OnRecyleItemSelected(lastItem, false);
    }

    private void OnExcuseBreak()
    {
        if (this.selectedItemsList.Count == 0)
        {
            return;
        }

        // With the toggle on, the request is sent at once. Otherwise it is sent only when OK is
        // chosen in the prompt, and Cancel does nothing.
        if (this.tgeNoMoreTip.value)
        {
            DoSendBreakMsg(equips);
        }
        else
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("SureBreakTip"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), new EventDelegate.Callback(UnityEngineExtends.DoNothing), () => {
                // The lambda reads the equips field when OK is pressed, not when the prompt opens.
                DoSendBreakMsg(equips);
            }, false);
        }
    }

    private void OnClickItem(RecyleItemGroup _group, RecyleItemData _itemData, int _index)
    {
        this.ToggleOnSelected(_group, _itemData);
    }

    private void OnItemEnterEvent(RecyleItemGroup _group, RecyleItemData _itemData, int _index)
    {
        // Reused item views scrolling back into sight get their selected mark back when their data
        // is still picked.
        if (selectedItemsList.Contains(_itemData))
        {
            _group.SetSelectedFlag(true);
        }
    }

    private void OnItemOutEvent(RecyleItemGroup _group, RecyleItemData _itemData, int _index)
    {

    }

    private void OnRefreshListView()
    {
        // Shows the empty-list hint when the list has no entries.
        this.sptIfNoEquip.gameObject.SetActive(this.itemListView.wrapData.Count == 0);
    }

    private void S031f_EquipBreak(NetworkPacket _msg)
    {
        c2g.S_EquipBreak.data _data = _msg.GetPacketData<c2g.S_EquipBreak.data>();
        // A non-success reply is ignored; the button stays disabled until the selection changes or
        // the tab is refreshed.
        if (_data.result != core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_SUCCESS)
        {
            return;
        }
        this.PlayerBreakEffect(new SellResultData(_data.recycleItem, Recyle_ViewType.Equip, Recyle_Type.Break));
    }
}
