/*
 * Fills the bag's detail panel for one item and opens the matching window for each action button.
 * SetData must run before any click, because every action passes the item it stored; the panel is
 * shown or hidden only through Show.
 */
using UnityEngine;

/// <summary>
/// The bag's detail panel for the selected item: its icon, name and count, and the actions the
/// item allows: use (usable items), sell (items with a sell price), merge (fragments) and where to
/// get more.
/// </summary>
public class ItemOperateProxy
{
    GameObject root;
    BagItemGroup itemGroup = new BagItemGroup();
    UILabelEx lblName;
    UILabelEx lblCount;
    UILabelEx lblSell;
    UIButton btnUse;
    UIButton btnSell;
    UIButton btnMerge;
    UIButton btnAccess;
    RewardStruct item;

    public ItemOperateProxy(GameObject _go)
    {
        root = _go;
        itemGroup.InitGroup(_go.GetChildControl<Transform>("Item").gameObject);
        lblName = _go.GetChildControl<UILabelEx>("Lbl_Name");
        lblCount = _go.GetChildControl<UILabelEx>("Lbl_Count");
        lblSell = _go.GetChildControl<UILabelEx>("Lbl_Sell");
        btnUse = _go.GetChildControl<UIButton>("Btn_Use");
        btnSell = _go.GetChildControl<UIButton>("Btn_Sell");
        btnMerge = _go.GetChildControl<UIButton>("Btn_Merge");
        btnAccess = _go.GetChildControl<UIButton>("Btn_Access");
        EventDelegate.Set(btnUse.onClick, OnUse);
        EventDelegate.Set(btnSell.onClick, OnSell);
        EventDelegate.Set(btnMerge.onClick, OnMerge);
        EventDelegate.Set(btnAccess.onClick, OnAccess);
    }

    public void Show(bool _show)
    {
        root.SetActive(_show);
    }

    public void SetData(RewardStruct _item)
    {
        item = _item;
        itemGroup.SetData(_item, false);
        lblName.text = _item.itemName;
        lblCount.text = _item.count.ToString();
        // The sell label is set even when the price is 0; only the sell button is hidden in that
        // case.
        int sell = RefUniformItem.GetItemSell(_item.ItemType, _item.ItemID);
        lblSell.text = sell.ToString();
        // Only rewards of type PrizeType.Item are looked up, so any other reward type never shows
        // the use button.
        RefItem refItem = _item.ItemType == PrizeType.Item ? RefItem.GetRefItem(_item.ItemID) : null;
        btnUse.gameObject.SetActive(refItem != null && refItem.ItemUseType != ItemUseType.None);
        btnSell.gameObject.SetActive(sell > 0);
        // The access button is never hidden here, so it shows for every item.
        btnMerge.gameObject.SetActive(_item.IsChip());
    }

    void OnUse()
    {
        // Each action opens its window first and then hands it the stored item.
        BaseWindowWrapper<BagUseWindow>.Open();
        BaseWindowWrapper<BagUseWindow>.instance.SetData(item);
    }

    void OnSell()
    {
        BaseWindowWrapper<BagSellWindow>.Open();
        BaseWindowWrapper<BagSellWindow>.instance.SetData(item);
    }

    void OnMerge()
    {
        BaseWindowWrapper<BagMergeWindow>.Open();
        BaseWindowWrapper<BagMergeWindow>.instance.SetData(item);
    }

    void OnAccess()
    {
        BaseWindowWrapper<ItemAccessWindow>.instance.OpenWnd(item);
    }
}
