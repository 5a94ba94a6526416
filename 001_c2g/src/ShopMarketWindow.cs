/*
 * Runs the shop window, whose four tabs (Gold, MagicBox, Secret, Limited) list goods held by
 * ShopMarketMgr. OnInitUIControlLogic binds the prefab controls once. OnPreOpen registers the
 * server packet handlers, the return hook and the per-second timer, and OnPreClose removes the
 * same ones. OnOpen picks the tab from autoRedirect, which OpenShopMarket sets, and calls
 * RefreshWnd. RefreshWnd reloads itemList for the current tab, fills the pooled item rows through
 * RefreshShop, then updates labels, buttons and red tags. Incoming packets re-run either the whole
 * RefreshWnd or one of its smaller refresh steps.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Gold through Limited are 1 to 4, so (int)tab - 1 indexes btnMarketTabs: Gold is 0 and Limited is
/// 3. None and Max have no button, so they must never reach that index.
/// </summary>
public enum MarketTab
{
    None,
    Gold,
    MagicBox,
    Secret,
    Limited,
    Max
}


public class ShopMarketWindow : BaseWindowWrapper<ShopMarketWindow>
{
    /// <summary>
    /// The row prefab is loaded in OnInitUIControlLogic and deactivated there so the template
    /// itself never shows. Every row is cloned from it, and RefreshShop activates each row it uses.
    /// </summary>
    private static GameObject ITEM_TEMPLATE;

    /// <summary>
    /// Four slots, one per real tab, indexed by (int)tab - 1. CheckUnlock reads slot 2 (Secret) and
    /// RefreshLimitedTabState reads slot 3 (Limited) directly.
    /// </summary>
    private UIButton[] btnMarketTabs = new UIButton[4];
    private Dictionary<MarketTab, UILabelEx> redTags = new Dictionary<MarketTab, UILabelEx>();
    private UIButton btnRecharge;
    private UIButton btnRefresh;
    private UIButton btnPrivilegeGift;
    private UILabelEx privilegeGiftTag;
    private UILabelEx lockSecret;
    private UIPanel shopPanel;
    private UIGrid shopGrid;
    private UIScrollView shopScrollView;
    private UILabelEx lblSoulStone;
    private UIButtonEx btnAddSoulStone;
    private UILabelEx lblRefreshTimeTip;
    private UILabelEx lblRefreshRoll;
    private UISprite sptRefreshRoll;
    private Color origRollColor;
    private UILabelEx lblNoItemTip;

    /// <summary>
    /// Pool of row widgets, reused across tabs. It only grows. Rows past itemList.Count stay in the
    /// list but are hidden.
    /// </summary>
    private List<ShopItemGroup> goodUIList = new List<ShopItemGroup>();
    private List<StoreGoods> itemList = new List<StoreGoods>();
    private MarketTab togViewType = MarketTab.Gold;
    /// <summary>
    /// The setter refreshes only when the tab actually changes, so clicking the tab that is already
    /// selected does nothing. OnOpen and SetSelectedTogView write the field directly and leave the
    /// refresh to RefreshWnd.
    /// </summary>
    public MarketTab TogViewType
    {
        get { return togViewType; }
        set
        {
            if (togViewType != value)
            {
                togViewType = value;
                RefreshWnd();
            }
        }
    }

    /// <summary>
    /// One-shot tab request. OpenShopMarket sets it, and OnOpen reads it and resets it to None.
    /// Example: OpenShopMarket(Secret) opens on Secret, and a later plain open finds None and falls
    /// back to Gold.
    /// </summary>
    private MarketTab autoRedirect = MarketTab.Gold;
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        goodUIList.Clear();

        ITEM_TEMPLATE = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_ShopItem", false, true);
        ITEM_TEMPLATE.SetActive(false);

        btnRecharge = uiPrefab.GetChildControl<UIButton>("Btn_BuyCrystal");
        btnRefresh = uiPrefab.GetChildControl<UIButton>("Content_Shop/Btn_Refresh");
        btnPrivilegeGift = uiPrefab.GetChildControl<UIButton>("Btn_PrivilegeGift");
        privilegeGiftTag = uiPrefab.GetChildControl<UILabelEx>("Btn_PrivilegeGift/Lbl_Tag");
        privilegeGiftTag.gameObject.SetActive(false);

        // Each tab button writes TogViewType, so a click goes through the setter and triggers
        // RefreshWnd.
        btnMarketTabs[(int) MarketTab.Gold - 1] = uiPrefab.GetChildControl<UIButton>("Tge_GoldShop");
        EventDelegate.Set(btnMarketTabs[(int) MarketTab.Gold - 1].onClick, () => { TogViewType = MarketTab.Gold; });
        btnMarketTabs[(int) MarketTab.MagicBox - 1] = uiPrefab.GetChildControl<UIButton>("Tge_MagicBox");
        EventDelegate.Set(btnMarketTabs[(int) MarketTab.MagicBox - 1].onClick,
            () => { TogViewType = MarketTab.MagicBox; });
        btnMarketTabs[(int) MarketTab.Secret - 1] = uiPrefab.GetChildControl<UIButton>("Tge_Shop");
        EventDelegate.Set(btnMarketTabs[(int) MarketTab.Secret - 1].onClick, () => { TogViewType = MarketTab.Secret; });
        btnMarketTabs[(int) MarketTab.Limited - 1] = uiPrefab.GetChildControl<UIButton>("Tge_LimitShop");
        EventDelegate.Set(btnMarketTabs[(int) MarketTab.Limited - 1].onClick,
            () => { TogViewType = MarketTab.Limited; });

        lockSecret = uiPrefab.GetChildControl<UILabelEx>("MagicBox_OpenLevel");

        redTags[MarketTab.Gold] = uiPrefab.GetChildControl<UILabelEx>("Tge_GoldShop/Lbl_Tag");
        redTags[MarketTab.MagicBox] = uiPrefab.GetChildControl<UILabelEx>("Tge_MagicBox/Lbl_Tag");
        redTags[MarketTab.Secret] = uiPrefab.GetChildControl<UILabelEx>("Tge_Shop/Lbl_Tag");
        redTags[MarketTab.Limited] = uiPrefab.GetChildControl<UILabelEx>("Tge_LimitShop/Lbl_Tag");

        shopPanel = uiPrefab.GetChildControl<UIPanel>("Content_Shop/UISv_Item/Panel");
        // The grid and scroll view are searched under the panel rather than bound by path.
        shopGrid = shopPanel.gameObject.GetComponentInChildrenFast<UIGrid>();
        shopScrollView = shopPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (shopGrid != null)
        {
            shopGrid.sorting = UIGrid.Sorting.Alphabetic;
            shopGrid.animateSmoothly = false;
            // Every grid Reposition also snaps the scroll view back, so switching tabs starts the
            // list at its beginning.
            shopGrid.onReposition = shopScrollView.ResetPosition;
        }

        subUIPanels.Add(shopPanel);
        EventDelegate.Set(btnRecharge.onClick, OnRecharge);
        EventDelegate.Set(btnRefresh.onClick, OnManualRefresh);
        // The privilege gift button opens VipWindow directly.
        EventDelegate.Set(btnPrivilegeGift.onClick, BaseWindowWrapper<VipWindow>.Open);

        lblSoulStone = uiPrefab.GetChildControl<UILabelEx>("Content_Shop/Lbl_CoinValue");
        lblSoulStone.text = "0";

        btnAddSoulStone = uiPrefab.GetChildControl<UIButtonEx>("Content_Shop/Lbl_CoinValue/Btn_AddSoulStone");
        EventDelegate.Set(btnAddSoulStone.onClick, () => { DefaultOpen.OpenRecyleWindow(); });
        lblRefreshTimeTip = uiPrefab.GetChildControl<UILabelEx>("Content_Shop/Lbl_RefreshTimeTip");

        lblRefreshRoll = uiPrefab.GetChildControl<UILabelEx>("Content_Shop/Lbl_RefreshNum");
        // Stored so RefreshRollNum can restore the normal color after the count has been shown in
        // red.
        origRollColor = lblRefreshRoll.color;
        sptRefreshRoll = uiPrefab.GetChildControl<UISprite>("Content_Shop/Lbl_RefreshNum/Spt_Icon");

        lblNoItemTip = uiPrefab.GetChildControl<UILabelEx>("Content_Shop/Lbl_NoItemTip");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Every registration here has a matching UnregisterHandler in OnPreClose. When a handler
        // is added or removed, change both lists together or a closed window keeps receiving
        // packets.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9,
            0x10, OnStoreGoodsList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9,
            0x19,
            OnUpdateStoreGoodsInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2,
            3, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2,
            14, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2,
            3, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2,
            11, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 0x10,
            OnPlayerVipChange);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9,
            0x52, S0952_UpdateStoreRefreshTime);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12,
            0x2c, S0c2c_RebateStorePanel);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12,
            17, OnUpdateActivityIcon);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8,
            0x20, OnAddItem);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8,
            0x21,
            OnDelItem);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2,
            0x10, OnUpdateVipInfo);

        // Switches the shared resource bar to its shop layout while this window is open.
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.Shop);
        // The privilege gift button is shown only when VersionMgr.openVipView is set.
        btnPrivilegeGift.gameObject.SetActive(PluginSingleton<VersionMgr>.Instance.openVipView);

        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        // Drives UpdateInSecond, which only does work on the Limited tab.
        Launch.TimerInSecond += UpdateInSecond;
        WinMsg.RegisterMsg(WinMsgType.OpenVipUpgrade, OnOpenVipUpgrade);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9,
            0x10, OnStoreGoodsList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9,
            0x19,
            OnUpdateStoreGoodsInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2,
            3, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2,
            14, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2,
            3, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2,
            11, OnCurrencyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 0x10,
            OnPlayerVipChange);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9,
            0x52, S0952_UpdateStoreRefreshTime);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12,
            0x2c, S0c2c_RebateStorePanel);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12,
            17, OnUpdateActivityIcon);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8,
            0x20, OnAddItem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8,
            0x21,
            OnDelItem);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2,
            0x10, OnUpdateVipInfo);

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        Launch.TimerInSecond -= UpdateInSecond;
        WinMsg.UnregisterMsg(WinMsgType.OpenVipUpgrade, OnOpenVipUpgrade);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Replaces this window's open record with a single entry listing MainWindow and
        // PlayerResourceBarWindow.
        WindowManager.Instance.recordOpenList[windowName] = new Stack<List<BaseWindow>>();
        WindowManager.Instance.recordOpenList[windowName].Push(new List<BaseWindow>()
        {
            BaseWindowWrapper<MainWindow>.instance,
            BaseWindowWrapper<PlayerResourceBarWindow>.instance,
        });

        // Consumes the pending request. None becomes Gold, and any other value is used as is.
        togViewType = autoRedirect == MarketTab.None ? MarketTab.Gold : autoRedirect;
        autoRedirect = MarketTab.None;
        // Selects the toggle without going through the TogViewType setter, so RefreshWnd is called
        // explicitly on the next line.
        SetSelectedTogView(togViewType);
        RefreshWnd();

        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.Shop);
        Singleton<ItemMgr>.Instance.CheckGoldCard();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Passes null to each pooled row so it drops the goods it held while the window is closed.
        foreach (ShopItemGroup tem in goodUIList)
        {
            tem.SetItemGroupValue(null);
        }
    }

    public override void OnReturn()
    {
        // The base return is used only in the City scene. Anywhere else a ReturnCity request is
        // sent, with opening the main window as its callback.
        if (Singleton<StageMgr>.Instance.GameScene == GameStage.City)
        {
            base.OnReturn();
        }
        else
        {
            Send.SendMsg(SendType.ReturnCity, new System.Action(DefaultOpen.OpenMainWindow));
        }
    }

    /// <summary>
    /// Returns silently when the requested tab is still locked, leaving the window unopened. None
    /// and Max match no case and pass through, and OnOpen then turns None into Gold.
    /// </summary>
    public void OpenShopMarket(MarketTab _tab)
    {
        switch (_tab)
        {
            case MarketTab.Gold:
                if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.GoldShop))
                    return;
                break;
            case MarketTab.MagicBox:
                if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.MagicBoxShop))
                    return;
                break;
            case MarketTab.Secret:
                if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.SecretShop))
                    return;
                break;
            case MarketTab.Limited:
                if (!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.LimitedShop))
                    return;
                break;
        }

        autoRedirect = _tab;
        WindowManager.Instance.OpenAndRecordAllOpen<ShopMarketWindow>(
            BaseWindowWrapper<ShopMarketWindow>.instance,
            BaseWindowWrapper<PlayerResourceBarWindow>.instance
        );
    }

    /// <summary>
    /// Order matters: itemList must be reloaded before RefreshShop and UpdateInSecond use it. The
    /// later steps read togViewType, so they must run after it has been set.
    /// </summary>
    private void RefreshWnd()
    {
        if (togViewType == MarketTab.Limited)
        {
            // 限时购买的数据结构和其他的商店不一样
            itemList = Singleton<ShopMarketMgr>.Instance.GetAllLimitGoods();
        }
        else
        {
            // Gold, MagicBox and Secret map to a StoreType. Limited never reaches this line.
            StoreType storeType = MarketTabToStoreType(togViewType);
            itemList = Singleton<ShopMarketMgr>.Instance.GetStoreGoodsList(storeType);
        }

        // The empty-list tip is driven only by the count, and RefreshShop still runs to hide any
        // leftover rows.
        lblNoItemTip.gameObject.SetActive(itemList.Count == 0);
        RefreshShop();

        // Announces entry into the matching system for the shown tab on every refresh.
        switch (togViewType)
        {
            case MarketTab.Gold:
                WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.GoldShop.ToString());
                break;
            case MarketTab.MagicBox:
                WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.MagicBoxShop.ToString());
                break;
            case MarketTab.Secret:
                WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.SecretShop.ToString());
                break;
            case MarketTab.Limited:
                WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.LimitedShop.ToString());
                break;
        }

        RefreshSoulStone();
        RefreshNextRefreshTimeTip();
        RefreshManualRefreshBtn();
        RefreshRollNum();
        CheckUnlock();
        RefreshRedTag();
        RefreshLimitedTabState();
    }

    private void RefreshManualRefreshBtn()
    {
        // Manual refresh is offered only on the Secret and Gold tabs. OnManualRefresh relies on
        // this, because MarketTabToStoreType maps Limited to SecretStore.
        btnRefresh.gameObject.SetActive(togViewType == MarketTab.Secret ||
                                        togViewType == MarketTab.Gold);
    }

    private void RefreshNextRefreshTimeTip()
    {
        // The Limited tab has no refresh schedule, so the tip is blanked.
        if (togViewType == MarketTab.Limited)
        {
            lblRefreshTimeTip.text = string.Empty;
            return;
        }

        StoreType storeType = MarketTabToStoreType(togViewType);
        StoreNextRefreshTime storeNextRefreshTime = Singleton<ShopMarketMgr>.Instance
            .GetStoreNextRefreshTime(storeType);
        // If no refresh time is known, the label keeps whatever text it showed before.
        if (storeNextRefreshTime != null)
        {
            // HH:mm gives a 24-hour time, for example 21:05.
            lblRefreshTimeTip.text = GameMessage.GetLang("ShopNextRefrehsTimeTip",
                storeNextRefreshTime.refreshTime.ToString("HH:mm"));
        }
    }

    private void RefreshRedTag()
    {
        // Viewing a tab clears its red tag in the manager before the tags are read back, so the
        // current tab never shows its own tag. MagicBox also clears viewNewGift.
        Singleton<ShopMarketMgr>.Instance.SetRedTagState(togViewType, false);
        if (togViewType == MarketTab.MagicBox)
        {
            Singleton<ShopMarketMgr>.Instance.viewNewGift = false;
        }

        redTags[MarketTab.Gold].gameObject.SetActive(Singleton<ShopMarketMgr>.Instance.GetRedTagState(MarketTab.Gold));
        // The MagicBox tag stays lit while either the manager's state or viewNewGift is set.
        bool magicBoxTab = Singleton<ShopMarketMgr>.Instance.GetRedTagState(MarketTab.MagicBox) ||
                           Singleton<ShopMarketMgr>.Instance.viewNewGift;
        redTags[MarketTab.MagicBox].gameObject.SetActive(magicBoxTab);
        redTags[MarketTab.Secret]
            .gameObject.SetActive(Singleton<ShopMarketMgr>.Instance.GetRedTagState(MarketTab.Secret));
        redTags[MarketTab.Limited]
            .gameObject.SetActive(Singleton<ShopMarketMgr>.Instance.GetRedTagState(MarketTab.Limited));
        // The privilege gift tag follows CheckHasAnyFetch, independent of the current tab.
        privilegeGiftTag.gameObject.SetActive(Singleton<PlayerInforMgr>.Instance.CheckHasAnyFetch());
    }

    private void RefreshSoulStone()
    {
        lblSoulStone.text = Singleton<PlayerInforMgr>.Instance.playerInfo.soulStone.ToString();
        // The soul stone balance is shown only on the Secret tab, but the text is updated on every
        // tab.
        lblSoulStone.SetActive(togViewType == MarketTab.Secret);
    }

    private void RefreshRollNum()
    {
        lblRefreshRoll.SetActive(togViewType == MarketTab.Secret);
        // The count of item 2002 is shown next to its icon. A zero count turns the number red, and
        // any other count restores origRollColor.
        int num = Singleton<ItemMgr>.Instance.GetItemCount(2002);
        lblRefreshRoll.text = num.ToString();
        lblRefreshRoll.color = num != 0 ? origRollColor : Color.red;
        RefIcon.SetSprite(sptRefreshRoll,
            RefUniformItem.GetItemIconID(PrizeType.Item, 2002));
    }

    private void CheckUnlock()
    {
        // While Secret is locked, its tab button is hidden and a label shows the unlock level from
        // RefUnlockFunction instead.
        bool isUnlock = Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.SecretShop, false);
        lockSecret.text = GameMessage.GetLang("LevelOpenAfterLevelUp",
            RefUnlockFunction.GetUnlockData(UnlockType.SecretShop).UnlockLevel);
        lockSecret.gameObject.SetActive(!isUnlock);
        btnMarketTabs[2].gameObject.SetActive(isUnlock);
    }

    private void OnOpenVipUpgrade(object[] _objs)
    {
        // One-time guide: once group 1301 is marked finished, later VipUpgrade messages are
        // ignored.
        if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide(1301))
        {
            BaseWindowWrapper<NpcGuideWindow>.instance.OpenNpcGuide("VipGiftTip");
            Singleton<GameGuideMgr>.Instance.FinishGuideGroup(1301, true);
        }
    }

    /// <summary>
    /// Pool reuse example: with 3 pooled rows and 5 goods, rows 0-2 are refilled and 2 new rows are
    /// cloned under the grid. If the next tab has 2 goods, rows 2-4 are hidden but kept.
    /// </summary>
    private void RefreshShop()
    {
        for (int i = 0; i < itemList.Count; i++)
        {
            if (i >= goodUIList.Count)
            {
                ShopItemGroup item = new ShopItemGroup();
                GameObject obj = NGUITools.AddChild(shopGrid.gameObject, ITEM_TEMPLATE);
                item.InitGroup(obj);
                goodUIList.Add(item);
            }

            goodUIList[i].parent.SetActive(true);
            goodUIList[i].SetItemGroupValue(itemList[i]);
        }

        for (int i = itemList.Count; i < goodUIList.Count; i++)
        {
            goodUIList[i].parent.SetActive(false);
        }

        // Repositioning re-sorts the rows alphabetically and, through onReposition, resets the
        // scroll view.
        shopGrid.Reposition();
    }

    /// <summary>
    /// Linear search of the pool by uniqueId. It returns the first match, or null when no row holds
    /// that id.
    /// </summary>
    private ShopItemGroup GetUIGoodsGroup(int _uniqueId)
    {
        for (int i = 0; i < goodUIList.Count; i++)
        {
            if (goodUIList[i].uniqueId == _uniqueId)
                return goodUIList[i];
        }

        return null;
    }

    /// <summary>
    /// Limited and None have no StoreType and fall back to SecretStore, as does any other value.
    /// </summary>
    public static StoreType MarketTabToStoreType(MarketTab _type)
    {
        switch (_type)
        {
            case MarketTab.Secret:
                return StoreType.SecretStore;
            case MarketTab.MagicBox:
                return StoreType.MagicBox;
            case MarketTab.Gold:
                return StoreType.GoldStore;
        }

        return StoreType.SecretStore;
    }

    /// <summary>
    /// The reverse of MarketTabToStoreType. Any unlisted StoreType maps to Secret.
    /// </summary>
    public static MarketTab StoreTypeTo(StoreType _storeType)
    {
        switch (_storeType)
        {
            case StoreType.SecretStore:
                return MarketTab.Secret;
            case StoreType.MagicBox:
                return MarketTab.MagicBox;
            case StoreType.GoldStore:
                return MarketTab.Gold;
        }

        return MarketTab.Secret;
    }

    public void SetSelectedTogView(MarketTab _tab)
    {
        // None is ignored so that (int)_tab - 1 never reaches -1.
        if (_tab == MarketTab.None)
            return;

        togViewType = _tab;
        // Sets the toggle so the tab looks selected. Because the field is written directly rather
        // than through the property, nothing is refreshed here.
        btnMarketTabs[(int) _tab - 1].GetComponent<UIToggle>().value = true;
    }

    private void RefreshLimitedTabState()
    {
        List<StoreGoods> list = Singleton<ShopMarketMgr>.Instance.GetAllLimitGoods();
        // The Limited tab button is visible only while limited goods exist, whichever tab is
        // shown.
        btnMarketTabs[3].gameObject.SetActive(list.Count > 0);
    }

    private void UpdateInSecond()
    {
        // Only limited goods show a countdown, so the other tabs skip the per-second update.
        if (togViewType != MarketTab.Limited) return;
        for (int i = 0; i < itemList.Count; i++)
        {
            if (i > goodUIList.Count) break;
            goodUIList[i].RefreshRemainTime();
        }
    }

    #region Event

    private void OnRecharge()
    {
        // When isFirstBuyCrystal is true, or the version flag oenFirstBuy is off, the plain
        // recharge window opens. Otherwise the first-buy window opens, marked as entered from the
        // shop.
        if (Singleton<ShopBuyCrystalMgr>.Instance.isFirstBuyCrystal)
        {
            DefaultOpen.OpenRechargeWindow();
            return;
        }
        
        if (!PluginSingleton<VersionMgr>.Instance.oenFirstBuy)
        {
            DefaultOpen.OpenRechargeWindow();
            return;
        }

        BaseWindowWrapper<FirstBuyWindow>.instance.enterPoint = EnterPoint.FromShop;
        DefaultOpen.OpenFirstBuyWindow();
    }

    private void OnManualRefresh()
    {
        // The current tab is mapped to its StoreType and the refresh is sent through
        // ShopMarketMgr. The list redraws when the store packets come back.
        StoreType storeType = MarketTabToStoreType(togViewType);
        Singleton<ShopMarketMgr>.Instance.ManualRefreshStore(storeType);
    }

    /// <summary>
    /// A full goods list arrived, so the whole window is rebuilt.
    /// </summary>
    private void OnStoreGoodsList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshWnd();
    }

    private void OnUpdateStoreGoodsInfo(CrystalNetClient.NetworkPacket _msg)
    {
        // A single-goods update: only the row showing that uniqueId is refilled, and the rest of
        // the list is left alone.
        c2g.S_UpdateStoreGoodsInfo.data data = _msg.GetPacketData<c2g.S_UpdateStoreGoodsInfo.data>();

        StoreType storeType = (StoreType) data.storeType;
        StoreGoods goods = Singleton<ShopMarketMgr>.Instance.GetSecretStoreGoods(storeType, data.uniqueId);
        // Updates for goods the manager does not know are dropped before touching the UI.
        if (goods == null) return;

        ShopItemGroup group = GetUIGoodsGroup(data.uniqueId);
        if (group != null)
        {
            group.SetItemGroupValue(goods);
        }

        // Asks the grid to reposition on its next update rather than immediately, which also
        // re-sorts the changed row.
        shopGrid.repositionNow = true;
    }

    private void OnCurrencyChange(CrystalNetClient.NetworkPacket _packet)
    {
        // Every pooled row recolors its price, because a currency change can make goods affordable
        // or not.
        foreach (ShopItemGroup temp in goodUIList)
        {
            temp.RefreshPriceColor();
        }

        // Updates only the soul stone text. Its visibility stays as RefreshSoulStone set it.
        lblSoulStone.text = Singleton<PlayerInforMgr>.Instance.playerInfo.soulStone.ToString();
    }

    private void OnPlayerVipChange(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshWnd();
    }

    private void S0952_UpdateStoreRefreshTime(CrystalNetClient.NetworkPacket _msg)
    {
        // A refresh-time change updates only the time tip and the red tags, without reloading
        // goods.
        RefreshNextRefreshTimeTip();
        RefreshRedTag();
    }

    private void S0c2c_RebateStorePanel(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshWnd();
    }

    private void OnUpdateActivityIcon(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_UpdateActivityIcon.data data = _msg.GetPacketData<c2g.S_UpdateActivityIcon.data>();
        RefActivity refActivity = RefActivity.GetRef(data.activity);
        if (refActivity == null)
            return;
        // Only activity icon updates for a RebateStore activity rebuild the window. Unknown
        // activities are ignored.
        if (refActivity.Type == ActivityType.RebateStore)
        {
            RefreshWnd();
        }
    }

    private void OnAddItem(CrystalNetClient.NetworkPacket _msg)
    {
        // Adding or removing items can change the count of item 2002, so only that counter is
        // redrawn.
        RefreshRollNum();
    }

    private void OnDelItem(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRollNum();
    }

    private void OnUpdateVipInfo(CrystalNetClient.NetworkPacket _msg)
    {
        // A VIP change can change CheckHasAnyFetch, so the red tags are refreshed.
        RefreshRedTag();
    }

    #endregion
}
