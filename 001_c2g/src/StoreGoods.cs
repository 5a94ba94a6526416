using System.Collections.Generic;

/// <summary>
/// One offer of a store (the market tabs, the secret shop, a limited-time offer), or a group-buy
/// package sold through the same buy window: what is sold (item, with its count), what it costs
/// (moneyType, CurrentPrice) and where it is bought (storeType, goodsIdx, uniqueId).
/// </summary>
public class StoreGoods
{
    public StoreType storeType;
    public int goodsIdx;
    public int uniqueId;
    public RefGoodsInfo goodsInfo;
    public RewardStruct item;
    public PrizeType moneyType;
    public bool isSoldout;
    public bool isDailyRefresh;
    // The group-buy package's id; 0 for store goods.
    public int gId;

    // Seconds left when timeLeft was received, and when.
    float timeLeft;
    float receivedAt;

    // A group-buy package: its rewards, name, price, how many may still be bought, icon and sold count.
    List<RewardStruct> groupBuyRewards;
    string groupBuyName;
    int groupBuyPrice;
    int groupBuyMax;
    string groupBuyIconID;
    int groupBuySold;

    public StoreGoods()
    {
    }

    public StoreGoods(StoreType _storeType, int _goodsIdx, core.StoreGoodsInfo.data _info)
    {
        storeType = _storeType;
        goodsIdx = _goodsIdx;
        SetInfo(_info);
    }

    /// <summary>
    /// Takes the server's state of the offer: its goods row, stock and time left.
    /// </summary>
    public void SetInfo(core.StoreGoodsInfo.data _info)
    {
        uniqueId = _info.uniqueId;
        isSoldout = _info.isSoldout;
        isDailyRefresh = _info.isDailyRefresh;
        timeLeft = _info.timeLeft;
        receivedAt = UnityEngine.Time.realtimeSinceStartup;
        goodsInfo = RefGoodsInfo.GetRefGoodsInfo(_info.id);
        if (goodsInfo != null)
        {
            item = new RewardStruct(goodsInfo.GoodsType, goodsInfo.GoodsID, _info.count);
            moneyType = goodsInfo.MoneyType;
        }
        else
        {
            item = new RewardStruct();
        }
    }

    /// <summary>
    /// The price of one unit, the discount taken off.
    /// </summary>
    public int CurrentPrice
    {
        get
        {
            if (goodsInfo == null)
            {
                return 0;
            }
            return HasDiscount ? goodsInfo.Price * goodsInfo.Discount / 100 : goodsInfo.Price;
        }
    }

    public bool HasDiscount
    {
        get { return goodsInfo != null && goodsInfo.Discount > 0 && goodsInfo.Discount < 100; }
    }

    /// <summary>
    /// The goods row's title; a package without one shows the item's name.
    /// </summary>
    public string GetDesc()
    {
        return goodsInfo != null && !string.IsNullOrEmpty(goodsInfo.Title) ? GameMessage.GetLang(goodsInfo.Title) : item.itemName;
    }

    public string GetIconID()
    {
        return RefUniformItem.GetItemIconID(item.ItemType, item.ItemID);
    }

    /// <summary>
    /// Seconds until the offer ends, counted down from the time the server gave.
    /// </summary>
    public int GetRemainTime()
    {
        float left = timeLeft - (UnityEngine.Time.realtimeSinceStartup - receivedAt);
        return left > 0 ? (int)left : 0;
    }

    public void SetGroupBuyInfoData(List<RewardStruct> _rewards, string _name, int _price, int _max, int _gid, PrizeType _moneyType, string _iconID, int _sold)
    {
        groupBuyRewards = _rewards;
        groupBuyName = _name;
        groupBuyPrice = _price;
        groupBuyMax = _max;
        gId = _gid;
        moneyType = _moneyType;
        groupBuyIconID = _iconID;
        groupBuySold = _sold;
    }

    /// <summary>
    /// The package's rewards; null for store goods.
    /// </summary>
    public List<RewardStruct> GetGroupBuyRewardItemList()
    {
        return groupBuyRewards;
    }

    public string GetGroupBuyRewardPackageName()
    {
        return groupBuyName;
    }

    public int GetGroupBuyRewardPrice()
    {
        return groupBuyPrice;
    }

    public int GetGroupBuyRewardMax()
    {
        return groupBuyMax;
    }

    public string GetGroupBuyRewardIconID()
    {
        return groupBuyIconID;
    }
}
