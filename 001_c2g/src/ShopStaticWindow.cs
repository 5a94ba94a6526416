/*
 * Shows the goods of one store type, taken from ShopMarketMgr, as a grid of reusable item groups.
 * OpenWindow stores the type before opening and then draws. While the window is open it listens
 * for two server replies and redraws on either, so a manual refresh shows its new goods once the
 * reply arrives. Handlers are registered in OnPreOpen and removed in OnPreClose, so nothing
 * redraws while the window is closed.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One store on its own (the arena, guild, world, challenge or pet store): its goods as the
/// server sends them, each bought through the buy window, and the store's manual refresh.
/// </summary>
public class ShopStaticWindow : BaseWindowWrapper<ShopStaticWindow>
{
    /// <summary>
    /// Set by OpenWindow and read by both Refresh and the manual refresh, so OpenWindow must run
    /// before either.
    /// </summary>
    StoreType storeType = StoreType.None;
    UIGrid shopGrid;
    GameObject itemTemplate;
    UILabelEx lblNoItemTip;
    List<ShopItemGroup> goodUIList = new List<ShopItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        goodUIList.Clear();
        itemTemplate = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_ShopItem", false, true);
        shopGrid = uiPrefab.GetChildControl<UIGrid>("Content_Shop/UISv_Item/Panel/UIGrid");
        lblNoItemTip = uiPrefab.GetChildControl<UILabelEx>("Content_Shop/Lbl_NoItemTip");
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Content_Shop/Btn_Refresh").onClick, OnManualRefresh);
        EventDelegate.Set(uiPrefab.GetChildControl<UIButton>("Btn_Out").onClick, DoClose);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 0x10, OnStoreGoodsList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 0x19, OnStoreGoodsList);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 0x10, OnStoreGoodsList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 0x19, OnStoreGoodsList);
    }

    public void OpenWindow(StoreType _storeType)
    {
        storeType = _storeType;
        Open();
        Refresh();
    }

    void Refresh()
    {
        List<StoreGoods> goods = Singleton<ShopMarketMgr>.Instance.GetStoreGoodsList(storeType);
        for (int i = 0; i < goods.Count; i++)
        {
            // Groups are created lazily and kept: the list only grows, and surplus groups are
            // hidden below instead of destroyed.
            if (i >= goodUIList.Count)
            {
                ShopItemGroup group = new ShopItemGroup();
                group.InitGroup(NGUITools.AddChild(shopGrid.gameObject, itemTemplate));
                goodUIList.Add(group);
            }
            goodUIList[i].parent.SetActive(true);
            goodUIList[i].SetItemGroupValue(goods[i]);
        }
        for (int i = goods.Count; i < goodUIList.Count; i++)
        {
            goodUIList[i].parent.SetActive(false);
        }
        lblNoItemTip.gameObject.SetActive(goods.Count == 0);
        shopGrid.Reposition();
    }

    void OnManualRefresh()
    {
        // Only sends the request; the redraw happens in OnStoreGoodsList when the server answers.
        Singleton<ShopMarketMgr>.Instance.ManualRefreshStore(storeType);
    }

    void OnStoreGoodsList(CrystalNetClient.NetworkPacket _msg)
    {
        Refresh();
    }
}
