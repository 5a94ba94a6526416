// Part of the server stand-in: the players' bags, what selling and using an item gives, and the
// gift codes (the world in items.txt); the replies of the bag and gift-code screens, worked out
// from each request.
using System;
using System.Collections.Generic;
using System.IO;
using CrystalNetClient;

public partial class StandInServer
{
    public class ItemWorld
    {
        public class Prize
        {
            public PrizeType type;
            public int id, amount;
        }

        // Per uid: item id -> count.
        public Dictionary<int, Dictionary<int, int>> bags = new Dictionary<int, Dictionary<int, int>>();
        // Uniform item id -> (item id, gold for one).
        public Dictionary<int, KeyValuePair<int, int>> sells = new Dictionary<int, KeyValuePair<int, int>>();
        public Dictionary<int, Prize> uses = new Dictionary<int, Prize>();
        public Dictionary<string, Prize> giftCodes = new Dictionary<string, Prize>();
        public HashSet<string> usedCodes = new HashSet<string>();

        public class Goods
        {
            public int goodsId, itemId, count, price;
            public PrizeType moneyType;
            // A limited-time offer's seconds on sale from when the player is first shown it; 0 for goods always on sale.
            public int seconds;
        }

        public class Pool
        {
            public PrizeType money;
            public int oneCost, tenCost;
            public List<int> cards = new List<int>();
        }

        // Per store type: the goods on offer; the goods index is the place in the list.
        public Dictionary<int, List<Goods>> stores = new Dictionary<int, List<Goods>>();
        // Per uid and store type: what is left of each goods.
        public Dictionary<string, List<int>> stock = new Dictionary<string, List<int>>();
        // Per uid, store type and goods index: when a limited-time offer was first shown to the player.
        public Dictionary<string, DateTime> offered = new Dictionary<string, DateTime>();
        // Per store type: what renewing its goods costs.
        public Dictionary<int, Prize> refreshes = new Dictionary<int, Prize>();
        // Per draw type: what a draw costs and the cards it draws from.
        public Dictionary<int, Pool> pools = new Dictionary<int, Pool>();
        // The magic draw (draw type 4): its rate shown and the days it stays open from the server's start.
        public int magicRate, magicDays;
        // The element draw: its element (1 earth, 2 water, 3 fire, 4 wind; its pool is draw type 5 + element)
        // and the days it stays open from the server's start.
        public int element, elementDays;
        // The new time-limited draw (its pool is draw type 14): the days it runs from the server's start, the score
        // each card drawn gives, the ranks rewarded, the score a rank needs, the lucky weight shown, the cards it
        // shows (RefUniformItem ids) and its score rewards (score, uniform id, count); per uid, the score drawn.
        public int newDivineDays, newDivineScore, newDivineRanks, newDivineRankScore, newDivineLucky;
        public List<int> newDivineCards = new List<int>();
        public List<int[]> newDivineRewards = new List<int[]>();
        public Dictionary<int, int> newDivineScores = new Dictionary<int, int>();

        public class CrystalGoods
        {
            public int id, price, crystal;
            public string title;
        }

        // The crystal goods on sale; the recharge each VIP level needs (by level).
        public List<CrystalGoods> crystalGoods = new List<CrystalGoods>();
        public List<int> vipExp = new List<int>();
        // Per uid: the crystal recharged so far; per order id: the uid and goods it is for.
        // Per uid: item chip id -> count; per chip id: the item its chips merge into, the chips and the gold one costs.
        public Dictionary<int, Dictionary<int, int>> chips = new Dictionary<int, Dictionary<int, int>>();
        public Dictionary<int, int[]> chipMerges = new Dictionary<int, int[]>();
        // Per quality (RefEquipInfo's, as the recycling fills its slots by): the gold melting five pieces of it
        // costs and the refId of the piece made.
        public Dictionary<int, int[]> melts = new Dictionary<int, int[]>();
        // Per equipment refId: the gold breaking a piece of it gives.
        public Dictionary<int, int> breaks = new Dictionary<int, int>();
        public Dictionary<int, int> recharged = new Dictionary<int, int>();
        public Dictionary<string, KeyValuePair<int, CrystalGoods>> orders = new Dictionary<string, KeyValuePair<int, CrystalGoods>>();

        public List<int> Stock(int _uid, int _storeType)
        {
            List<int> left;
            if (!stock.TryGetValue(_uid + "|" + _storeType, out left))
            {
                left = new List<int>();
                stock[_uid + "|" + _storeType] = left;
            }
            // Goods put on offer since the player's stock was counted come in full.
            List<Goods> goods;
            if (stores.TryGetValue(_storeType, out goods))
            {
                left.AddRange(goods.GetRange(left.Count, goods.Count - left.Count).ConvertAll(g => g.count));
            }
            return left;
        }

        public Dictionary<int, int> Bag(int _uid)
        {
            Dictionary<int, int> bag;
            if (!bags.TryGetValue(_uid, out bag))
            {
                bag = new Dictionary<int, int>();
                bags[_uid] = bag;
            }
            return bag;
        }

        static Prize ReadPrize(string[] f, int i)
        {
            return new Prize { type = (PrizeType)Enum.Parse(typeof(PrizeType), f[i]), id = int.Parse(f[i + 1]), amount = int.Parse(f[i + 2]) };
        }

        public static ItemWorld Load(string _path)
        {
            ItemWorld w = new ItemWorld();
            foreach (string raw in File.Exists(_path) ? File.ReadAllLines(_path) : new string[0])
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                string[] f = line.Split('|');
                switch (f[0])
                {
                    case "item":
                        w.Bag(int.Parse(f[1]))[int.Parse(f[2])] = int.Parse(f[3]);
                        break;
                    case "sell":
                        w.sells[int.Parse(f[1])] = new KeyValuePair<int, int>(int.Parse(f[2]), int.Parse(f[3]));
                        break;
                    case "use":
                        w.uses[int.Parse(f[1])] = ReadPrize(f, 2);
                        break;
                    case "giftcode":
                        w.giftCodes[f[1]] = ReadPrize(f, 2);
                        break;
                    case "goods":
                    {
                        int store = int.Parse(f[1]);
                        if (!w.stores.ContainsKey(store))
                        {
                            w.stores[store] = new List<Goods>();
                        }
                        w.stores[store].Add(new Goods { goodsId = int.Parse(f[2]), itemId = int.Parse(f[3]), count = int.Parse(f[4]), moneyType = (PrizeType)Enum.Parse(typeof(PrizeType), f[5]), price = int.Parse(f[6]), seconds = f.Length > 7 ? int.Parse(f[7]) : 0 });
                        break;
                    }
                    case "refresh":
                        w.refreshes[int.Parse(f[1])] = new Prize { type = (PrizeType)Enum.Parse(typeof(PrizeType), f[2]), amount = int.Parse(f[3]) };
                        break;
                    case "crystal":
                        w.crystalGoods.Add(new CrystalGoods { id = int.Parse(f[1]), title = f[2], price = int.Parse(f[3]), crystal = int.Parse(f[4]) });
                        break;
                    case "magicdraw":
                        w.magicRate = int.Parse(f[1]);
                        w.magicDays = int.Parse(f[2]);
                        break;
                    case "elementdraw":
                        w.element = int.Parse(f[1]);
                        w.elementDays = int.Parse(f[2]);
                        break;
                    case "newdivine":
                        w.newDivineDays = int.Parse(f[1]);
                        w.newDivineScore = int.Parse(f[2]);
                        w.newDivineRanks = int.Parse(f[3]);
                        w.newDivineRankScore = int.Parse(f[4]);
                        w.newDivineLucky = int.Parse(f[5]);
                        w.newDivineCards = new List<string>(f[6].Split(',')).ConvertAll(int.Parse);
                        break;
                    case "newdivinereward":
                        w.newDivineRewards.Add(new int[] { int.Parse(f[1]), int.Parse(f[2]), int.Parse(f[3]) });
                        break;
                    case "itemchip":
                        if (!w.chips.ContainsKey(int.Parse(f[1])))
                        {
                            w.chips[int.Parse(f[1])] = new Dictionary<int, int>();
                        }
                        w.chips[int.Parse(f[1])][int.Parse(f[2])] = int.Parse(f[3]);
                        break;
                    case "chipmerge":
                        w.chipMerges[int.Parse(f[1])] = new int[] { int.Parse(f[2]), int.Parse(f[3]), int.Parse(f[4]) };
                        break;
                    case "melt":
                        w.melts[int.Parse(f[1])] = new int[] { int.Parse(f[2]), int.Parse(f[3]) };
                        break;
                    case "break":
                        w.breaks[int.Parse(f[1])] = int.Parse(f[2]);
                        break;
                    case "vipexp":
                        w.vipExp.Add(int.Parse(f[1]));
                        break;
                    case "draw":
                    {
                        Pool pool = new Pool { money = (PrizeType)Enum.Parse(typeof(PrizeType), f[2]), oneCost = int.Parse(f[3]), tenCost = int.Parse(f[4]) };
                        foreach (string id in f[5].Split(','))
                        {
                            pool.cards.Add(int.Parse(id));
                        }
                        w.pools[int.Parse(f[1])] = pool;
                        break;
                    }
                }
            }
            return w;
        }
    }

    public ItemWorld itemWorld;

    private ItemWorld Items
    {
        get
        {
            if (itemWorld == null)
            {
                itemWorld = ItemWorld.Load(Path.Combine(AppContext.BaseDirectory, "items.txt"));
            }
            return itemWorld;
        }
    }

    /// <summary>
    /// The player's gold and crystal as they are now (2/3).
    /// </summary>
    private void SendMoney(Connection conn, World.Role role)
    {
        c2g.S_PlayerMoneyChange.data r = new c2g.S_PlayerMoneyChange.data();
        r.gold = role.money;
        r.crystal = role.crystal;
        Reply(conn, 2, 3, r);
    }

    /// <summary>
    /// Gives a prize: gold and crystal to the role, items to the bag (8/0x20).
    /// </summary>
    private void Give(Connection conn, ItemWorld.Prize prize, int times)
    {
        World.Role role = RoleOf(conn);
        int amount = prize.amount * times;
        switch (prize.type)
        {
            case PrizeType.Gold:
                role.money += amount;
                SendMoney(conn, role);
                break;
            case PrizeType.Crystal:
                role.crystal += amount;
                SendMoney(conn, role);
                break;
            case PrizeType.Item:
            {
                Dictionary<int, int> bag = Items.Bag(conn.uid);
                int count;
                bag.TryGetValue(prize.id, out count);
                bag[prize.id] = count + amount;
                c2g.S_AddItem.data r = new c2g.S_AddItem.data();
                r.itemId = prize.id;
                r.count = amount;
                Reply(conn, 8, 0x20, r);
                break;
            }
        }
    }

    /// <summary>
    /// Takes gold or crystal from the role when it holds enough; false when it does not.
    /// </summary>
    private bool Spend(Connection conn, World.Role role, PrizeType money, int amount)
    {
        if (money == PrizeType.Gold && role.money >= amount)
        {
            role.money -= amount;
        }
        else if (money == PrizeType.Crystal && role.crystal >= amount)
        {
            role.crystal -= amount;
        }
        else
        {
            return false;
        }
        SendMoney(conn, role);
        return true;
    }

    private c2g.S_StoreGoodsList.data StoreList(int uid, int storeType)
    {
        c2g.S_StoreGoodsList.data r = new c2g.S_StoreGoodsList.data();
        r.storeType = storeType;
        List<ItemWorld.Goods> goods;
        if (Items.stores.TryGetValue(storeType, out goods))
        {
            List<int> left = Items.Stock(uid, storeType);
            for (int i = 0; i < goods.Count; i++)
            {
                r.list.Add(new core.StoreGoodsInfo.data { id = goods[i].goodsId, count = left[i], isSoldout = left[i] == 0, uniqueId = storeType * 100 + i + 1, timeLeft = TimeLeft(uid, storeType, i) });
            }
        }
        return r;
    }

    /// <summary>
    /// A limited-time offer's seconds left, counted from when the player was first shown it; 0 for other goods.
    /// </summary>
    private int TimeLeft(int uid, int storeType, int index)
    {
        int seconds = Items.stores[storeType][index].seconds;
        if (seconds == 0)
        {
            return 0;
        }
        DateTime shown;
        if (!Items.offered.TryGetValue(uid + "|" + storeType + "|" + index, out shown))
        {
            shown = DateTime.Now;
            Items.offered[uid + "|" + storeType + "|" + index] = shown;
        }
        return Math.Max(0, seconds - (int)(DateTime.Now - shown).TotalSeconds);
    }

    /// <summary>
    /// Buys goods of a store: the count asked, while in stock, on sale and paid for.
    /// </summary>
    private void BuyStoreGoods(Connection conn, World.Role role, c2g.C_BuyStoreGoods.data a)
    {
        c2g.S_BuyStoreGoods.data r = new c2g.S_BuyStoreGoods.data();
        r.storeType = a.storeType;
        r.goodsIdx = a.goodsIdx;
        List<ItemWorld.Goods> goods;
        List<int> left = Items.Stock(conn.uid, a.storeType);
        if (!Items.stores.TryGetValue(a.storeType, out goods) || a.goodsIdx < 0 || a.goodsIdx >= goods.Count || a.goodsCount <= 0 || left[a.goodsIdx] < a.goodsCount
            || (goods[a.goodsIdx].seconds > 0 && TimeLeft(conn.uid, a.storeType, a.goodsIdx) == 0))
        {
            r.res = core.ProtoEnum.StoreBuyResult.SSB_GOODS_SOLDOUT;
        }
        else if (!Spend(conn, role, goods[a.goodsIdx].moneyType, goods[a.goodsIdx].price * a.goodsCount))
        {
            r.res = core.ProtoEnum.StoreBuyResult.SSB_NOT_ENOUGH_MONEY;
        }
        else
        {
            left[a.goodsIdx] -= a.goodsCount;
            Give(conn, new ItemWorld.Prize { type = PrizeType.Item, id = goods[a.goodsIdx].itemId, amount = a.goodsCount }, 1);
            r.res = core.ProtoEnum.StoreBuyResult.SSB_SUCCESS;
            r.goodsCount = a.goodsCount;
            c2g.S_UpdateStoreGoodsInfo.data u = new c2g.S_UpdateStoreGoodsInfo.data();
            u.storeType = a.storeType;
            u.goodsIdx = a.goodsIdx;
            u.uniqueId = a.storeType * 100 + a.goodsIdx + 1;
            u.info = StoreList(conn.uid, a.storeType).list[a.goodsIdx];
            Reply(conn, 9, 0x19, u);
        }
        Reply(conn, 9, 0x18, r);
    }

    /// <summary>
    /// Draws once or ten times from a pool, paid in its money unless free; each card drawn joins
    /// the player's cards.
    /// </summary>
    private void DrawRandomCards(Connection conn, World.Role role, c2g.C_DrawRandomCards.data a)
    {
        c2g.S_DrawRandomCards.data r = new c2g.S_DrawRandomCards.data();
        r.type = a.type;
        r.once = a.once;
        r.free = a.free;
        ItemWorld.Pool pool;
        if (!Items.pools.TryGetValue(a.type, out pool) || a.free || !Spend(conn, role, pool.money, a.once ? pool.oneCost : pool.tenCost))
        {
            r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        }
        else
        {
            r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
            for (int i = 0; i < (a.once ? 1 : 10); i++)
            {
                core.CardInfo.data card = new core.CardInfo.data { sId = cardWorld.nextSid++, refId = pool.cards[random.Next(pool.cards.Count)], level = 1, starLevel = 1, quality = 1 };
                cardWorld.Cards(conn.uid).Add(card);
                Reply(conn, 3, 4, new c2g.S_AddCard.data { card = card });
                r.cards.Add(new core.FightPrize.data { prizeType = (int)PrizeType.Card, prizeID = card.refId, amount = 1 });
            }
            if (a.type == (int)DrawCardType.LimitDrawCard)
            {
                int score;
                Items.newDivineScores.TryGetValue(conn.uid, out score);
                Items.newDivineScores[conn.uid] = score + Items.newDivineScore * r.cards.Count;
                Reply(conn, 32, 17, NewDivinationRank(conn.uid));
            }
        }
        Reply(conn, 3, 0x22, r);
    }

    /// <summary>
    /// The new time-limited draw's panel: its dates, score rules, lucky weight, the cards it shows
    /// and its score rewards.
    /// </summary>
    private void NewDivinationPanel(Connection conn)
    {
        ItemWorld w = Items;
        c2g.S_TimeLimitDrawCardPanel.data r = new c2g.S_TimeLimitDrawCardPanel.data();
        r.info = new core.TDCActivityInfo.data
        {
            title = "", beginTime = (int)started.ToUnixTimeSeconds(), endTime = (int)started.AddDays(w.newDivineDays).ToUnixTimeSeconds(),
            rankShow = w.newDivineRanks, rankLimit = w.newDivineRanks, scoreBasic = w.newDivineScore, scoreLimit = w.newDivineRankScore, luckyWeight = w.newDivineLucky
        };
        r.basicAward.AddRange(w.newDivineCards.ConvertAll(id => new core.UniformItem.data { itemID = id, count = 1 }));
        foreach (int[] reward in w.newDivineRewards)
        {
            core.TDCActivityAward.data award = new core.TDCActivityAward.data { awardID = r.rankAwards.Count + 1, minRank = reward[0], maxRank = reward[0] };
            award.itemList.Add(new core.UniformItem.data { itemID = reward[1], count = reward[2] });
            r.rankAwards.Add(award);
        }
        Reply(conn, 32, 16, r);
    }

    /// <summary>
    /// The new time-limited draw's rank: the players whose score reaches the rank's need, highest
    /// first, as many as are ranked; the player's own rank (0 when unranked) and score.
    /// </summary>
    private c2g.S_QueryDrawCardRank.data NewDivinationRank(int _uid)
    {
        ItemWorld w = Items;
        c2g.S_QueryDrawCardRank.data r = new c2g.S_QueryDrawCardRank.data { ret = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS };
        List<KeyValuePair<int, int>> ranked = new List<KeyValuePair<int, int>>(w.newDivineScores).FindAll(x => x.Value >= w.newDivineRankScore);
        ranked.Sort((x, y) => y.Value.CompareTo(x.Value));
        for (int i = 0; i < ranked.Count && i < w.newDivineRanks; i++)
        {
            World.Role role;
            world.roles.TryGetValue(ranked[i].Key, out role);
            r.ranks.Add(new core.TDCActivityRankInfo.data { rank = i + 1, cid = ranked[i].Key, name = role != null ? role.name : "", score = ranked[i].Value });
            if (ranked[i].Key == _uid)
            {
                r.myRank = i + 1;
            }
        }
        int score;
        w.newDivineScores.TryGetValue(_uid, out score);
        r.myScore = score;
        return r;
    }

    /// <summary>
    /// A paid order (the billing says so, once) gives its crystal, raises the VIP level the
    /// recharge so far reaches.
    /// </summary>
    private void NotifyBuyCrystal(Connection conn, World.Role role, c2g.C_NotifyBuyCrystal.data a)
    {
        c2g.S_NotifyBuyCrystalResult.data r = new c2g.S_NotifyBuyCrystalResult.data();
        KeyValuePair<int, ItemWorld.CrystalGoods> order;
        r.orderId = a.orderID;
        r.oldVipLvl = r.vipLvl = role.vipLevel;
        if (a.orderID == null || !Items.orders.TryGetValue(a.orderID, out order) || order.Key != conn.uid || !ChannelSDK.IsPaid(a.orderID))
        {
            r.res = (int)core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        }
        else
        {
            Items.orders.Remove(a.orderID);
            int total;
            Items.recharged.TryGetValue(conn.uid, out total);
            Items.recharged[conn.uid] = total += order.Value.crystal;
            while (role.vipLevel + 1 < Items.vipExp.Count && Items.vipExp[role.vipLevel + 1] <= total)
            {
                role.vipLevel++;
            }
            role.crystal += order.Value.crystal;
            SendMoney(conn, role);
            r.res = (int)core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
            r.goodsId = order.Value.id;
            r.vipLvl = role.vipLevel;
        }
        Reply(conn, 9, 0x32, r);
    }

    /// <summary>
    /// Breaks pieces of equipment in the bag, each for the gold its kind gives; a piece that is
    /// worn, not held or of a kind that does not break refuses the whole break.
    /// </summary>
    private void EquipBreak(Connection conn, World.Role role, c2g.C_EquipBreak.data a)
    {
        c2g.S_EquipBreak.data r = new c2g.S_EquipBreak.data { recycleItem = new core.RecycleItemInfo.data() };
        List<core.EquipInfo.data> equips = cardWorld.Equips(conn.uid);
        r.result = a.equipSIdList.Count == 0 ? core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_ITEM_IS_NULL : core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_SUCCESS;
        foreach (int sid in a.equipSIdList)
        {
            core.EquipInfo.data equip = equips.Find(x => x.sId == sid);
            int gold = 0;
            if (equip == null || !Items.breaks.TryGetValue(equip.refId, out gold))
            {
                r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_FAILED;
            }
            else if (equip.equipCardId != 0)
            {
                r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_EQUIP_IN_USE;
            }
            r.recycleItem.gold += gold;
        }
        if (r.result == core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_SUCCESS)
        {
            equips.RemoveAll(x => a.equipSIdList.Contains((int)x.sId));
            SendEquips(conn);
            role.money += r.recycleItem.gold;
            SendMoney(conn, role);
        }
        Reply(conn, 3, 0x1f, r);
    }

    private static List<int> RebirthFactor(string _key)
    {
        return RefCardrebirthfactor.GetRef(_key).ValueList;
    }

    /// <summary>
    /// The crystal a rebirth in the recycling costs, as its screen (RecyleRecastGroup) works it out from the
    /// client's RefCardrebirthfactor: the sum rounded up, kept between MinCrystalCost and MaxCrystalCost.
    /// </summary>
    private static int RebirthCrystal(float _crystal)
    {
        int cost = Math.Max((int)Math.Ceiling(_crystal), RebirthFactor("MinCrystalCost")[0]);
        return Math.Min(cost, RebirthFactor("MaxCrystalCost")[0]);
    }

    /// <summary>
    /// A card's: its quality and stars, and what it cost of each product asked back (_gotTypes).
    /// </summary>
    private static float CardRebirthCrystal(core.CardInfo.data _data, int _gotTypes)
    {
        CardInfo card = new CardInfo();
        card.SetData(_data);
        List<int> sameCard = RebirthFactor("SameCardCostList");
        float crystal = RebirthFactor("QualityCrystalCostList")[card.quality - 1] + RebirthFactor("StarLevelCardCrystalCost")[card.starLevel - 1];
        int firstStar = card.cardData.StarLevel[0];
        if ((_gotTypes & (int)core.ProtoEnum.CardRebirthType.CardRebirthType_GotCardCost) != 0)
        {
            for (int i = firstStar; i < card.starLevel; i++)
            {
                RefStarLvlUpInfo up = RefStarLvlUpInfo.GetUpgradeInfo(firstStar, i);
                crystal += up == null ? 0 : up.CardExpense * sameCard[firstStar < 4 ? 0 : 1];
            }
            RewardStruct breakCard = card.GetAllBreakCostItems().Find(x => x.ItemType == PrizeType.Card);
            crystal += breakCard == null ? 0 : breakCard.count * sameCard[RefCard.GetCardData(breakCard.ItemID).StarLevel[0] < 4 ? 0 : 1];
        }
        if ((_gotTypes & (int)core.ProtoEnum.CardRebirthType.CardRebirthType_GotRune) != 0)
        {
            foreach (int id in card.GetRuneCost())
            {
                crystal += RefRune.GetRef(id) == null ? 0 : RebirthFactor("RuneCrystalCostList")[(int)RefRune.GetRef(id).Quality - 1];
            }
        }
        if ((_gotTypes & (int)core.ProtoEnum.CardRebirthType.CardRebirthType_GotEvolveStone) != 0)
        {
            crystal += card.GetEvolveStoneCost() * RebirthFactor("EvolveStoneFactor")[0] / 10000f;
        }
        if ((_gotTypes & (int)core.ProtoEnum.CardRebirthType.CardRebirthType_GotSkillCostGold) != 0)
        {
            crystal += card.GetTotalUpgradeSkillCostGold() * RebirthFactor("UpgradeSkillGoldFactor")[0] / 100000f;
        }
        if ((_gotTypes & (int)core.ProtoEnum.CardRebirthType.CardRebirthType_GotExpDust) != 0)
        {
            crystal += card.GetTotalExp() * RebirthFactor("ExpFactor")[0] / 10000f;
        }
        crystal += card.starLangInfo.dreamChipCost * (RebirthFactor("DreamChipCrystalCost")[0] / 10000f);
        crystal += card.GetLightenCostMythScrolls() * (RebirthFactor("lightenCrystalCost")[0] / 10000f);
        RewardStruct breakEquip = card.GetAllBreakCostItems().Find(x => x.ItemType == PrizeType.Equip);
        return crystal + (breakEquip == null ? 0 : RebirthFactor("EquipCostList")[breakEquip.quality - 1] * breakEquip.count);
    }

    /// <summary>
    /// A piece's: its enhancing, its washed attributes against their limits and its refining.
    /// </summary>
    private static float EquipRebirthCrystal(core.EquipInfo.data _data)
    {
        EquipInfo equip = new EquipInfo();
        equip.SetData(_data);
        int goldStone = RebirthFactor("UpgradeSkillGoldFactor")[0], stoneToCrystal = RebirthFactor("StoneToCrystal")[0], attrRatio = 0;
        float crystal = equip.enhanceCost * (float)RebirthFactor("EquipGoldFactor")[0] / 10000f * goldStone / 100000f;
        foreach (EquipAttr attr in equip.GetAttrsList())
        {
            RefEquipWashUpLimit limit = RefEquipWashUpLimit.GetEquipWashUpLimit(attr.buffType, PluginSingleton<GeneralDefine>.Instance.EquipWashRefrenceLevel);
            attrRatio += limit == null ? 0 : equip.GetWashAttrAddValue(attr.buffType) * 100 / limit.Uplimit;
        }
        crystal += attrRatio * RebirthFactor("AttrRateToStone")[0] / 10000 * stoneToCrystal / 10000f;
        if (equip.refineLevel > 0)
        {
            crystal += equip.GetReturnEquipCostCrystal() + equip.GetRefineWashStoneCost() * stoneToCrystal + equip.GetRefineGoldCost() * goldStone;
        }
        return crystal;
    }

    /// <summary>
    /// A guardian's: its levels, taming and growing, kept between PetMinCrystalCost and PetMaxCrystalCost.
    /// </summary>
    private static float GuardianRebirthCrystal(core.GuardianInfo.data _data)
    {
        List<int> tame = RebirthFactor("PetTameCrystalCost"), grow = RebirthFactor("PetGrowCrystalCost");
        int crystal = RebirthFactor("PetLeveCrystallCost")[0] / 10000 * (RefGuardianLevel.GetGuardianLevel(_data.level).Level - 1);
        crystal += _data.tameLevel > 1 ? tame[Math.Min(_data.tameLevel, tame.Count + 1) - 2] : 0;
        crystal += _data.growLevel > 1 ? grow[Math.Min(_data.growLevel, grow.Count + 1) - 2] : 0;
        return Math.Min(Math.Max(crystal, RebirthFactor("PetMinCrystalCost")[0]), RebirthFactor("PetMaxCrystalCost")[0]);
    }

    /// <summary>
    /// Merges item chips into their item, the count asked, while the chips and the gold are there.
    /// </summary>
    private void SynthesisItem(Connection conn, World.Role role, c2g.C_SynthesisItem.data a)
    {
        c2g.S_SynthesisItem.data r = new c2g.S_SynthesisItem.data { itemId = a.itemId, count = a.count };
        Dictionary<int, int> chips;
        int[] merge;
        int held = 0;
        if (a.count > 0 && Items.chipMerges.TryGetValue(a.itemId, out merge) && Items.chips.TryGetValue(conn.uid, out chips) && chips.TryGetValue(a.itemId, out held)
            && held >= merge[1] * a.count && Spend(conn, role, PrizeType.Gold, merge[2] * a.count))
        {
            chips[a.itemId] = held - merge[1] * a.count;
            Reply(conn, 8, 0x24, new c2g.S_AddItemchip.data { chipId = a.itemId, count = -merge[1] * a.count });
            Give(conn, new ItemWorld.Prize { type = PrizeType.Item, id = merge[0], amount = a.count }, 1);
            r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
        }
        else
        {
            r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
        }
        Reply(conn, 8, 0x44, r);
    }

    /// <summary>
    /// True when the request is one of the bag's or the gift code's.
    /// </summary>
    private bool AnswerItems(Connection conn, NetworkPacket request)
    {
        World.Role role = RoleOf(conn);
        if (role == null)
        {
            return false;
        }
        Dictionary<int, int> bag = Items.Bag(conn.uid);
        switch ((request.Opcode << 16) | request.Subcode)
        {
            case (8 << 16) | 1:
            {
                c2g.S_ItemList.data r = new c2g.S_ItemList.data();
                foreach (KeyValuePair<int, int> item in bag)
                {
                    r.list.Add(new core.ItemInfo.data { itemId = item.Key, count = item.Value });
                }
                Reply(conn, 8, 1, r);
                Dictionary<int, int> chips;
                if (Items.chips.TryGetValue(conn.uid, out chips))
                {
                    foreach (KeyValuePair<int, int> chip in chips)
                    {
                        Reply(conn, 8, 0x24, new c2g.S_AddItemchip.data { chipId = chip.Key, count = chip.Value });
                    }
                }
                return true;
            }
            case (8 << 16) | 3:
            {
                // The client names the uniform item; what it is and its price are the world's.
                c2g.C_SellItem.data a = request.GetPacketData<c2g.C_SellItem.data>();
                c2g.S_SellItem.data r = new c2g.S_SellItem.data();
                KeyValuePair<int, int> sell;
                int count = 0;
                if (a.count > 0 && Items.sells.TryGetValue(a.itemId, out sell) && bag.TryGetValue(sell.Key, out count) && count >= a.count)
                {
                    bag[sell.Key] = count - a.count;
                    role.money += sell.Value * a.count;
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.itemId = a.itemId;
                    r.count = a.count;
                    SendMoney(conn, role);
                }
                else
                {
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                Reply(conn, 8, 3, r);
                return true;
            }
            case (8 << 16) | 5:
            {
                c2g.C_UseItem.data a = request.GetPacketData<c2g.C_UseItem.data>();
                c2g.S_UseItem.data r = new c2g.S_UseItem.data();
                ItemWorld.Prize prize;
                int count;
                if (a.count > 0 && Items.uses.TryGetValue(a.itemId, out prize) && bag.TryGetValue(a.itemId, out count) && count >= a.count)
                {
                    bag[a.itemId] = count - a.count;
                    c2g.S_DelItem.data del = new c2g.S_DelItem.data();
                    del.itemId = a.itemId;
                    del.count = a.count;
                    Reply(conn, 8, 0x21, del);
                    Give(conn, prize, a.count);
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    r.itemId = a.itemId;
                    r.prizeList.Add(new core.FightPrize.data { prizeType = (int)prize.type, prizeID = prize.id, amount = prize.amount * a.count });
                }
                else
                {
                    r.res = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED;
                }
                Reply(conn, 8, 5, r);
                return true;
            }
            case (9 << 16) | 0x10:
            {
                Reply(conn, 9, 0x10, StoreList(conn.uid, request.GetPacketData<c2g.C_StoreGoodsList.data>().storeType));
                // Limited-time offers the player was not shown yet (the newest is last) appear as the player looks in the shop.
                foreach (int limited in new int[] { (int)StoreType.LimitedStore, (int)StoreType.LimitedLevelStore })
                {
                    List<ItemWorld.Goods> goods;
                    if (Items.stores.TryGetValue(limited, out goods) && goods.Count > 0 && !Items.offered.ContainsKey(conn.uid + "|" + limited + "|" + (goods.Count - 1)))
                    {
                        Reply(conn, 9, 0x10, StoreList(conn.uid, limited));
                    }
                }
                return true;
            }
            case (9 << 16) | 0x11:
            {
                // Renewing a store, when paid for, puts its goods back in stock and sends the list.
                int storeType = request.GetPacketData<c2g.C_RefreshStoreGoods.data>().storeType;
                ItemWorld.Prize cost;
                if (Items.refreshes.TryGetValue(storeType, out cost) && Spend(conn, role, cost.type, cost.amount))
                {
                    Items.stock.Remove(conn.uid + "|" + storeType);
                    Reply(conn, 9, 0x10, StoreList(conn.uid, storeType));
                }
                return true;
            }
            case (9 << 16) | 0x18:
                BuyStoreGoods(conn, role, request.GetPacketData<c2g.C_BuyStoreGoods.data>());
                return true;
            case (3 << 16) | 0x1f:
                EquipBreak(conn, role, request.GetPacketData<c2g.C_EquipBreak.data>());
                return true;
            case (8 << 16) | 0x44:
                SynthesisItem(conn, role, request.GetPacketData<c2g.C_SynthesisItem.data>());
                return true;
            case (3 << 16) | 0x1b:
            {
                // Five pieces of one quality in the bag melt into the piece their quality makes, for its gold.
                c2g.C_CompositeItem.data a = request.GetPacketData<c2g.C_CompositeItem.data>();
                List<core.EquipInfo.data> pieces = cardWorld.Equips(conn.uid).FindAll(x => a.equipSIdList.Contains((int)x.sId) && x.equipCardId == 0);
                c2g.S_CompositeItem.data r = new c2g.S_CompositeItem.data { type = core.ProtoEnum.ItemCompositeType.COMPOSITE_TYPE_EQUIP };
                int[] melt = null;
                List<CardQuality_Type> qualities = pieces.ConvertAll(x => RefEquipInfo.GetRefEquip(x.refId) == null ? CardQuality_Type.None : RefEquipInfo.GetRefEquip(x.refId).Quality);
                if (a.equipSIdList.Count != 5 || pieces.Count != 5 || !qualities.TrueForAll(x => x == qualities[0]) || !Items.melts.TryGetValue((int)qualities[0], out melt))
                {
                    r.result = core.ProtoEnum.ItemCompositeResult.ITEM_COMPOSITE_ERROR_ARGUMENT;
                }
                else if (!Spend(conn, role, PrizeType.Gold, melt[0]))
                {
                    r.result = core.ProtoEnum.ItemCompositeResult.ITEM_COMPOSITE_ERROR_NOMONEY;
                }
                else
                {
                    cardWorld.Equips(conn.uid).RemoveAll(x => pieces.Contains(x));
                    cardWorld.Equips(conn.uid).Add(new core.EquipInfo.data { sId = pieces[0].sId, refId = melt[1] });
                    SendEquips(conn);
                    r.result = core.ProtoEnum.ItemCompositeResult.ITEM_COMPOSITE_SUCCESS;
                    r.success = true;
                    r.successobjid = melt[1];
                }
                Reply(conn, 3, 0x1b, r);
                return true;
            }
            case (3 << 16) | 0x1e:
            {
                // A rebirth takes a piece in the bag back to no enhancement and no refining, and
                // gives back the gold its enhancing cost, for the rebirth's crystal.
                int sid = request.GetPacketData<c2g.C_EquipRebirth.data>().sId;
                core.EquipInfo.data equip = cardWorld.Equips(conn.uid).Find(x => x.sId == sid);
                c2g.S_EquipRebirth.data r = new c2g.S_EquipRebirth.data { recycleItem = new core.RecycleItemInfo.data() };
                if (equip == null || equip.equipCardId != 0)
                {
                    r.result = equip == null ? core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_ITEM_IS_NULL : core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_EQUIP_IN_USE;
                }
                else if (!Spend(conn, role, PrizeType.Crystal, RebirthCrystal(EquipRebirthCrystal(equip))))
                {
                    r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL;
                }
                else
                {
                    r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_SUCCESS;
                    r.recycleItem.gold = equip.enhanceCost;
                    role.money += equip.enhanceCost;
                    equip.enhanceLevel = equip.enhanceCost = equip.refineId = 0;
                    SendMoney(conn, role);
                    SendEquips(conn);
                }
                Reply(conn, 3, 0x1e, r);
                return true;
            }
            case (3 << 16) | 0x19:
            {
                // A card's rebirth takes it back to its first level, for the rebirth's crystal; with
                // the experience dust asked back, the experience of its levels comes back as dust.
                c2g.C_CardRebirth.data a = request.GetPacketData<c2g.C_CardRebirth.data>();
                core.CardInfo.data card = cardWorld.Cards(conn.uid).Find(x => x.sId == a.sId);
                c2g.S_CardRebirth.data r = new c2g.S_CardRebirth.data { recycleItem = new core.RecycleItemInfo.data() };
                if (card == null)
                {
                    r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_ITEM_IS_NULL;
                }
                else if (!Spend(conn, role, PrizeType.Crystal, RebirthCrystal(CardRebirthCrystal(card, a.gotTypes))))
                {
                    r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_NOT_ENOUGH_CRYSTAL;
                }
                else
                {
                    r.result = core.ProtoEnum.ItemRecycleResult.ITEM_RECYCLE_SUCCESS;
                    if ((a.gotTypes & (int)core.ProtoEnum.CardRebirthType.CardRebirthType_GotExpDust) != 0)
                    {
                        r.recycleItem.expDust = card.exp;
                        for (int level = 1; level < card.level; level++)
                        {
                            r.recycleItem.expDust += cardWorld.levelExp.ContainsKey(level) ? cardWorld.levelExp[level] : 0;
                        }
                    }
                    card.level = 1;
                    card.exp = 0;
                    Reply(conn, 3, 2, new c2g.S_CardInfo.data { card = card });
                }
                Reply(conn, 3, 0x19, r);
                return true;
            }
            case (0x11 << 16) | 0xb3:
            {
                // A guardian's rebirth, for the rebirth's crystal, takes it back to its first level,
                // untamed and ungrown; its experience comes back as the gold its gold training costs.
                // One that fights with the team refuses.
                long sid = request.GetPacketData<c2g.C_GuardianRebirth.data>().sId;
                core.GuardianInfo.data guardian = cardWorld.Guardians(conn.uid).Find(x => x.sid == sid);
                c2g.S_GuardianRebirth.data r = new c2g.S_GuardianRebirth.data { recycleItem = new core.RecycleItemInfo.data(), result = core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED };
                KeyValuePair<int, int> train;
                if (guardian != null && guardian.status != 1 && cardWorld.guardianTrain.TryGetValue(1, out train) && Spend(conn, role, PrizeType.Crystal, RebirthCrystal(GuardianRebirthCrystal(guardian))))
                {
                    int exp = guardian.exp;
                    for (int level = 1; level < guardian.level; level++)
                    {
                        exp += cardWorld.guardianLevelExp.ContainsKey(level) ? cardWorld.guardianLevelExp[level] : 0;
                    }
                    r.recycleItem.gold = exp * train.Value / train.Key;
                    role.money += r.recycleItem.gold;
                    guardian.level = 1;
                    guardian.exp = guardian.tameLevel = guardian.growLevel = 0;
                    r.result = core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS;
                    SendMoney(conn, role);
                    GuardianList(conn);
                }
                Reply(conn, 0x11, 0xb3, r);
                return true;
            }
            case (9 << 16) | 0x30:
            {
                c2g.S_CrystalGoodsList.data r = new c2g.S_CrystalGoodsList.data();
                foreach (ItemWorld.CrystalGoods g in Items.crystalGoods)
                {
                    r.list.Add(new core.CrystalGoodsInfo.data { id = g.id, title = g.title, price = g.price });
                }
                Reply(conn, 9, 0x30, r);
                return true;
            }
            case (9 << 16) | 0x31:
            {
                // An order for goods on sale, which the platform's billing is to pay.
                int goodsId = request.GetPacketData<c2g.C_RequestBuyCrystal.data>().goodsId;
                c2g.S_RequestBuyCrystal.data r = new c2g.S_RequestBuyCrystal.data { goodsId = goodsId, uid = conn.uid };
                ItemWorld.CrystalGoods goods = Items.crystalGoods.Find(g => g.id == goodsId);
                r.res = (int)(goods == null ? core.ProtoEnum.GeneralErrorResult.GENERAL_FAILED : core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS);
                if (goods != null)
                {
                    r.orderId = conn.uid + "-" + random.Next().ToString("x8");
                    Items.orders[r.orderId] = new KeyValuePair<int, ItemWorld.CrystalGoods>(conn.uid, goods);
                }
                Reply(conn, 9, 0x31, r);
                return true;
            }
            case (9 << 16) | 0x32:
                NotifyBuyCrystal(conn, role, request.GetPacketData<c2g.C_NotifyBuyCrystal.data>());
                return true;
            case (9 << 16) | 0x33:
            {
                c2g.S_RequestFirstRecharge.data r = new c2g.S_RequestFirstRecharge.data { firstRecharge = Items.recharged.ContainsKey(conn.uid) ? 1 : 0 };
                Reply(conn, 9, 0x33, r);
                return true;
            }
            case (3 << 16) | 0x20:
            {
                // The magic and element draws are open while their days since the server's start last; the magic draw
                // shows its pool's cards.
                core.RandomCardInfo.data info = new core.RandomCardInfo.data();
                ItemWorld.Pool magic;
                if (Items.magicDays > 0 && Items.pools.TryGetValue(4, out magic))
                {
                    info.isMagicDrawOpen = true;
                    info.magicDrawCardRate = Items.magicRate;
                    info.magicDrawEndDate = (int)started.AddDays(Items.magicDays).ToUnixTimeSeconds();
                    info.magicDrawCards.AddRange(magic.cards);
                }
                if (Items.elementDays > 0 && Items.pools.ContainsKey(5 + Items.element))
                {
                    info.isElementDrawOpen = true;
                    info.elementDrawType = Items.element;
                    info.elementDrawEndDate = (int)started.AddDays(Items.elementDays).ToUnixTimeSeconds();
                }
                Reply(conn, 3, 0x20, new c2g.S_DrawRandomCardInfo.data { randomCardInfo = info });
                if (Items.newDivineDays > 0)
                {
                    NewDivinationPanel(conn);
                }
                return true;
            }
            case (32 << 16) | 17:
                Reply(conn, 32, 17, NewDivinationRank(conn.uid));
                return true;
            case (3 << 16) | 0x22:
                DrawRandomCards(conn, role, request.GetPacketData<c2g.C_DrawRandomCards.data>());
                return true;
            case (11 << 16) | 1:
            {
                c2g.C_GiftExchange.data a = request.GetPacketData<c2g.C_GiftExchange.data>();
                c2g.S_GiftExchange.data r = new c2g.S_GiftExchange.data();
                ItemWorld.Prize prize;
                string used = conn.uid + "|" + a.serialNum;
                r.serialNum = a.serialNum;
                if (a.serialNum == null || !Items.giftCodes.TryGetValue(a.serialNum, out prize))
                {
                    r.ret = core.ProtoEnum.SettingResult.ERR_SERIALNUMBER_WRONG;
                }
                else if (!Items.usedCodes.Add(used))
                {
                    r.ret = core.ProtoEnum.SettingResult.ERR_EXCHANGEGIFT_FETCHED;
                }
                else
                {
                    Give(conn, prize, 1);
                    r.ret = core.ProtoEnum.SettingResult.ERR_SUCCESS_SETTING;
                }
                Reply(conn, 11, 1, r);
                return true;
            }
        }
        return false;
    }
}
