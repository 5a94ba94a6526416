using UnityEngine;

/// <summary>
/// One row of the market: the goods' item, its price in its currency (red when the player cannot
/// pay it) and a sold-out mark; a click opens the buy window for goods still on sale.
/// </summary>
public class ShopItemGroup : UIGroup
{
    public StoreGoods goods;
    public int uniqueId;
    BagItemGroup itemGroup = new BagItemGroup();
    UILabelEx lblName;
    UILabelEx lblPrice;
    UISprite sptMoneyType;
    GameObject soldOut;
    UILabelEx lblRemainTime;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        itemGroup.InitGroup(_parent.GetChildControl<Transform>("Item").gameObject);
        lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        lblPrice = _parent.GetChildControl<UILabelEx>("Lbl_Price");
        sptMoneyType = _parent.GetChildControl<UISprite>("Lbl_Price/Spt_Icon");
        soldOut = _parent.GetChildControl<Transform>("Spt_SoldOut").gameObject;
        lblRemainTime = _parent.GetChildControl<UILabelEx>("Lbl_RemainTime");
        SetOnClickCall(OnClick);
    }

    public void SetItemGroupValue(StoreGoods _goods)
    {
        goods = _goods;
        if (goods == null)
        {
            uniqueId = 0;
            return;
        }
        uniqueId = goods.uniqueId;
        // Names sort the grid by the goods' place in their store.
        parent.name = goods.goodsIdx.ToString("D8");
        itemGroup.SetGroupValue(goods.item);
        lblName.text = goods.item.itemName;
        lblPrice.text = goods.CurrentPrice.ToString();
        RefIcon.SetSprite(sptMoneyType, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(goods.moneyType));
        soldOut.SetActive(goods.isSoldout);
        RefreshPriceColor();
        RefreshRemainTime();
    }

    /// <summary>
    /// The time left of a limited-time offer, as h:mm:ss; empty for other goods.
    /// </summary>
    public void RefreshRemainTime()
    {
        if (goods == null || (goods.storeType != StoreType.LimitedStore && goods.storeType != StoreType.LimitedLevelStore))
        {
            lblRemainTime.text = string.Empty;
            return;
        }
        int sec = goods.GetRemainTime();
        lblRemainTime.text = string.Format("{0}:{1:D2}:{2:D2}", sec / 3600, sec / 60 % 60, sec % 60);
    }

    public void RefreshPriceColor()
    {
        if (goods == null)
        {
            return;
        }
        lblPrice.color = ItemMgr.CheckItemCount(goods.moneyType, goods.CurrentPrice, 0, false, 0) ? Color.white : Color.red;
    }

    void OnClick()
    {
        if (goods == null || goods.isSoldout)
        {
            return;
        }
        BaseWindowWrapper<BuyWindow>.instance.OpenWnd(goods);
    }
}
