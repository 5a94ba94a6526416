using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The market: the goods of each store as the server last sent them (asked for the first time a
/// store is shown after a login), buying, refreshing a store, which tabs have something new, and whether a new
/// gift waits to be seen.
/// </summary>
public class ShopMarketMgr : Singleton<ShopMarketMgr>
{
    public bool viewNewGift;

    /// <summary>
    /// The limited-time offer shown in its own window, while it is open.
    /// </summary>
    public StoreGoods viewGoods;

    private Dictionary<MarketTab, bool> redTags = new Dictionary<MarketTab, bool>();

    private Dictionary<StoreType, List<StoreGoods>> stores = new Dictionary<StoreType, List<StoreGoods>>();

    private Dictionary<StoreType, StoreNextRefreshTime> refreshTimes = new Dictionary<StoreType, StoreNextRefreshTime>();

    public void Init()
    {
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(1, 3, OnRoleList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 0x10, OnStoreGoodsList, true);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(9, 0x19, OnUpdateStoreGoodsInfo, true);
    }

    public void Clear()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(1, 3, OnRoleList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 0x10, OnStoreGoodsList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(9, 0x19, OnUpdateStoreGoodsInfo);
        viewNewGift = false;
        viewGoods = null;
        redTags.Clear();
        stores.Clear();
        refreshTimes.Clear();
    }

    public bool GetRedTagState(MarketTab _tab)
    {
        bool value;
        return redTags.TryGetValue(_tab, out value) && value;
    }

    /// <summary>
    /// Marks a tab as having something new, or as seen; the main window recounts its badge.
    /// </summary>
    public void SetRedTagState(MarketTab _tab, bool _show)
    {
        redTags[_tab] = _show;
        WinMsg.SendMsg(WinMsgType.ShopMarketUpdate);
    }

    public int GetRedTagCount()
    {
        int num = 0;
        foreach (bool value in redTags.Values)
        {
            if (value)
            {
                num++;
            }
        }
        return num;
    }

    /// <summary>
    /// The goods of a store; the first time, an empty list while the server is asked for them
    /// (the store's list arrives as its own message).
    /// </summary>
    public List<StoreGoods> GetStoreGoodsList(StoreType _storeType)
    {
        List<StoreGoods> list;
        if (!stores.TryGetValue(_storeType, out list))
        {
            list = new List<StoreGoods>();
            stores[_storeType] = list;
            Launch.session.Send(make_C0910_StoreGoodsList.Make((int)_storeType));
        }
        return list;
    }

    /// <summary>
    /// The limited-time offers still on sale, of both limited stores (asked for the first time).
    /// </summary>
    public List<StoreGoods> GetAllLimitGoods()
    {
        List<StoreGoods> list = new List<StoreGoods>();
        foreach (StoreType type in new StoreType[] { StoreType.LimitedStore, StoreType.LimitedLevelStore })
        {
            list.AddRange(GetStoreGoodsList(type).FindAll(g => !g.isSoldout && g.GetRemainTime() > 0));
        }
        return list;
    }

    public StoreGoods GetLimitGoods(int _uniqueId)
    {
        return GetAllLimitGoods().Find(g => g.uniqueId == _uniqueId);
    }

    public StoreGoods GetSecretStoreGoods(StoreType _storeType, int _uniqueId)
    {
        List<StoreGoods> list;
        return stores.TryGetValue(_storeType, out list) ? list.Find(g => g.uniqueId == _uniqueId) : null;
    }

    /// <summary>
    /// When the store's goods are renewed next; null while not known.
    /// </summary>
    public StoreNextRefreshTime GetStoreNextRefreshTime(StoreType _storeType)
    {
        StoreNextRefreshTime time;
        refreshTimes.TryGetValue(_storeType, out time);
        return time;
    }

    /// <summary>
    /// Asks for new goods in that store now; the new list arrives as the store's list.
    /// </summary>
    public void ManualRefreshStore(StoreType _storeType)
    {
        Launch.session.Send(make_C0911_RefreshStoreGoods.Make((int)_storeType));
    }

    public void Send_BuySecretStoreGoods(StoreType _storeType, int _goodsIdx, int _count, int _uniqueId)
    {
        Launch.session.Send(make_C0918_BuyStoreGoods.Make((int)_storeType, _goodsIdx, _count, _uniqueId));
    }

    /// <summary>
    /// A role logged in: the stores' goods are asked for again as they are next shown.
    /// </summary>
    private void OnRoleList(NetworkPacket _msg)
    {
        stores.Clear();
    }

    private void OnStoreGoodsList(NetworkPacket _msg)
    {
        c2g.S_StoreGoodsList.data data = _msg.GetPacketData<c2g.S_StoreGoodsList.data>();
        StoreType storeType = (StoreType)data.storeType;
        List<StoreGoods> list = new List<StoreGoods>();
        for (int i = 0; i < data.list.Count; i++)
        {
            list.Add(new StoreGoods(storeType, i, data.list[i]));
        }
        List<StoreGoods> old;
        stores.TryGetValue(storeType, out old);
        stores[storeType] = list;
        if (storeType != StoreType.LimitedStore && storeType != StoreType.LimitedLevelStore)
        {
            return;
        }
        // A limited-time offer not seen before: the merchant shows it, unless one is on view; its tab is marked.
        StoreGoods offer = list.Find(g => !g.isSoldout && g.GetRemainTime() > 0 && (old == null || !old.Exists(o => o.uniqueId == g.uniqueId)));
        if (offer != null)
        {
            SetRedTagState(MarketTab.Limited, true);
            if (viewGoods == null)
            {
                viewGoods = offer;
                BaseWindowWrapper<ShoperAppearWindow>.instance.OpenWindow(offer);
            }
        }
    }

    private void OnUpdateStoreGoodsInfo(NetworkPacket _msg)
    {
        c2g.S_UpdateStoreGoodsInfo.data data = _msg.GetPacketData<c2g.S_UpdateStoreGoodsInfo.data>();
        List<StoreGoods> list;
        if (stores.TryGetValue((StoreType)data.storeType, out list) && data.goodsIdx >= 0 && data.goodsIdx < list.Count)
        {
            list[data.goodsIdx].SetInfo(data.info);
        }
    }
}

/// <summary>
/// When a store's goods are renewed next.
/// </summary>
public class StoreNextRefreshTime
{
    public DateTime refreshTime;
}
