/*
 * Shows one limited-time store offer with its owned count, cost and countdown, and sends a request
 * to buy it. OpenWindow stores the offer and opens the window. OnPreOpen attaches the item-update
 * message, the label's per-update countdown callback, the return-button close and the handler for
 * packet (9, 24), and OnPreClose removes those same four. OnOpen fills the view through Refresh
 * and starts an effect that OnClose stops. A buy click sends the request and disables the button;
 * the response refreshes the view and closes the window on success.
 */
using c2g;
using core;
using core.ProtoEnum;
using CrystalNetClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using UnityEngine;

public class ShoperAppearWindow : BaseWindowWrapper<ShoperAppearWindow>
{
    private UIButtonEx btnBuy;
    private UILabelEx lblName;
    private UILabelEx lblRemainTime;
    private UILabelEx lblHas;
    private UILabelEx lblDesc;
    private UILabelEx lblCost;
    private UISprite sptCostType;

    private ItemGroup itemGroup;
    private StoreGoods goods;
    /// <summary>
    /// Set to false after the NPC guide tip is shown, so OnClose opens that tip at most once for
    /// this window object.
    /// </summary>
    private bool showNpcTip = true;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        var m_btnOut = uiPrefab.GetChildControl<UIButtonEx>("Btn_Out");
        btnBuy = uiPrefab.GetChildControl<UIButtonEx>("Btn_Buy");
        lblName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
        lblRemainTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        lblHas = uiPrefab.GetChildControl<UILabelEx>("Lbl_OwnNum");
        lblHas.color = Color.white;
        lblDesc = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");
        lblCost = uiPrefab.GetChildControl<UILabelEx>("Lbl_Cost");
        sptCostType = uiPrefab.GetChildControl<UISprite>("Lbl_Cost/Spt_Icon");

        itemGroup = new ItemGroup();
        itemGroup.InitGroup(uiPrefab.GetChildControl<Transform>("ItemParent/Prefab_Item").gameObject);

        EventDelegate.Set(m_btnOut.onClick, Close);
        EventDelegate.Set(btnBuy.onClick, OnBuyClick);

        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("ItemParent"));
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Each registration here has a matching removal in OnPreClose; adding one without the
        // other would leave a handler attached after the window closes.
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        EventDelegate.Add(lblRemainTime.UpdateCallBack, RefreshTime);
        EventDelegate.Add(Launch.OnClickReturn, DoClose);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 24, OnBuyStoreGoods, false);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        Refresh();

        UINormalEffect.BeginEffect(this, "UI_Mysterybusinessman", itemGroup.parent, 0f, 10000f, false);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        EventDelegate.Remove(lblRemainTime.UpdateCallBack, RefreshTime);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 24, OnBuyStoreGoods);
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Looks the offer up again by uniqueId, so the tip depends on the manager's current stock
        // for it rather than on the copy this window shows.
        var newGoods = Singleton<ShopMarketMgr>.Instance.GetLimitGoods(goods.uniqueId);
        if (showNpcTip && newGoods != null && newGoods.item.count > 0)
        {
            BaseWindowWrapper<NpcGuideWindow>.instance.OpenNpcGuide("BuyFromLimitStore");
            showNpcTip = false;
        }

        Singleton<ShopMarketMgr>.Instance.viewGoods = null;

        UINormalEffect.StopEffect(itemGroup.parent);
    }

    /// <summary>
    /// 打开商城随机出现窗口
    /// </summary>
    /// <param name="_goods"></param>
    public void OpenWindow(StoreGoods _goods)
    {
        // A null offer is ignored and the window is not opened, so Refresh never runs on it.
        if (_goods == null) return;

        goods = _goods;
        Open();
    }

    private void Refresh()
    {
        lblName.text = goods.item.itemName;
        lblHas.text = GameMessage.GetLang("$Win_SureBuy_Own", GetOwnerCountString());
        lblDesc.text = goods.GetDesc();
        itemGroup.SetGroupValue(goods.item, false);

        SetCost();
        RefreshTime();
        // The button is enabled only when the player holds the full total in the offer's currency;
        // this also re-enables it after a purchase response.
        btnBuy.isEnabled = ItemMgr.CheckItemCount(goods.moneyType, goods.CurrentPrice * goods.item.count, 0, false, 0);
    }

    /// <summary> 设置花费状态 </summary>
    private void SetCost()
    {
        if (goods == null) return;

        // The total is unit price times stack count: a price of 50 for 3 items shows 150.
        lblCost.text = (goods.CurrentPrice * goods.item.count).ToString();
        RefIcon.SetSprite(sptCostType, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(goods.moneyType));
        RefreshPriceColor();
    }

    private void RefreshTime()
    {
        var sec = goods.GetRemainTime();
        if (sec <= 0)
            lblRemainTime.text = GameMessage.GetLang("StoreGoodsExpire");
        else lblRemainTime.text = GameMessage.GetLang("RemainBuyTime", TimeUtil.SecondsToTime_Twe(sec));

        // Red once 3600 seconds or less remain, which includes expired offers; green otherwise.
        lblRemainTime.color = sec <= 3600 ? Color.red : Color.green;
    }

    private void RefreshPriceColor()
    {
        int count = 0;
        // Reads back the total that SetCost wrote instead of recomputing it; if the text does not
        // parse, count stays 0.
        int.TryParse(lblCost.text, out count);
        var colorFlag = ItemMgr.CheckItemCount(goods.moneyType, count, 0, false, 0);
        lblCost.color = !colorFlag ? Color.red : Color.white;
    }

    private string GetOwnerCountString()
    {
        string ownCount = string.Empty;
        int count = ItemMgr.GetItemCount(goods.item.ItemType, goods.item.ItemID);
        // Chips show the owned count against the number needed to merge. For example, 7 owned of
        // 10 needed shows the 7 in red and the 10 in yellow, while 10 or more shows entirely in
        // yellow.
        if (goods.item.IsChip())
        {
            int mergeCount = -1;
            switch (goods.item.ItemType)
            {
                case PrizeType.Cardchip:
                    var card = RefCardChip.GetRef(goods.item.ItemID);
                    if (card != null)
                        mergeCount = card.ChipCount;
                    break;
                case PrizeType.Equipchip:
                    var equip = RefEquipChip.GetRef(goods.item.ItemID);
                    if (equip != null)
                        mergeCount = equip.ChipCount;
                    break;
                case PrizeType.ItemChip:
                    var item = RefItemChip.GetRef(goods.item.ItemID);
                    if (item != null)
                        mergeCount = item.ChipCount;
                    break;
                case PrizeType.Rune:
                    var rune = RefRune.GetRef(goods.item.ItemID);
                    if (rune != null)
                    {
                        var mergeRune = rune.GetChipToRune();
                        if (mergeRune != null)
                            mergeCount = mergeRune.GetMergeNeedCount(goods.item.ItemID);
                    }
                    break;
            }

            // mergeCount stays -1 for an unhandled chip type or missing reference data; an error
            // is logged and an empty string is returned.
            if (mergeCount == -1)
            {
                UnityEngine.Debug.LogError("出错了～类型不对，" + goods.item.ItemType);
                return ownCount;
            }

            if (count >= mergeCount)
                ownCount = string.Format("{0}{1}/{2}[-]", PluginSingleton<GeneralDefine>.Instance.YellowColor, count, mergeCount);
            else ownCount = string.Format("{0}{1}[-]/{2}{3}[-]", PluginSingleton<GeneralDefine>.Instance.RedColor, count, PluginSingleton<GeneralDefine>.Instance.YellowColor, mergeCount);
        }
        else ownCount = string.Format("{0}{1}[-]", count < 0 ? PluginSingleton<GeneralDefine>.Instance.RedColor : PluginSingleton<GeneralDefine>.Instance.YellowColor, count);
        return ownCount;
    }

    private void OnNotifyNewGoods(object[] objs)
    {
        // Ignored while the window is already open, so a new offer does not replace the one being
        // viewed. objs[0] is expected to be a StoreGoods.
        if (hasOpen) return;

        StoreGoods _goods = objs[0] as StoreGoods;
        OpenWindow(_goods);
    }

    private void OnBuyClick()
    {
        // Expired offers are rejected here before any request is sent.
        if (goods.GetRemainTime() <= 0)
        {
            GameMessage.ShowMessage("Expire");
            return;
        }

        // For equipment, a true result from CheckEquipLimit stops the purchase.
        if (goods.item.ItemType == PrizeType.Equip && Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
            return;

        Singleton<ShopMarketMgr>.Instance.Send_BuySecretStoreGoods(goods.storeType, goods.goodsIdx, goods.item.count, goods.uniqueId);
        // Disabled to block repeated requests until OnBuyStoreGoods calls Refresh.
        btnBuy.isEnabled = false;
    }

    private void OnUpdateItem(object[] _objs)
    {
        // Only currency updates redraw the cost and its colour; updates to other item types are
        // ignored.
        var _type = (PrizeType)(int)(_objs[0]);
        if (PluginSingleton<GeneralDefine>.Instance.IsCurrency(_type))
            SetCost();
    }

    private void OnBuyStoreGoods(NetworkPacket _msg)
    {
        var msg = _msg.GetPacketData<c2g.S_BuyStoreGoods.data>();
        // Refresh runs for every result so the button and owned count reflect the response; only
        // SSB_SUCCESS closes the window.
        Refresh();
        if (msg.res == StoreBuyResult.SSB_SUCCESS)
        {
            DoClose();
            return;
        }
    }
}
