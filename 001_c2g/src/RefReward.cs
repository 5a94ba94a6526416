using System.Collections.Generic;

/// <summary>
/// Rewards: each is a list of uniform items (ItemList) and how many of each (CountList).
/// </summary>
public class RefReward : SQLDataBase<int, RefReward>
{
    [PrimaryKey]
    public int RewardID;
    public List<int> ItemList;
    public List<int> CountList;

    public override string GetFirstKeyName()
    {
        return "RewardID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        RewardID = GetInt("RewardID");
        ItemList = GetList<int>("ItemList", typeof(int));
        CountList = GetList<int>("CountList", typeof(int));
    }

    public static RefReward GetReward(int _rewardId)
    {
        return RefReward.GetDataByKey(_rewardId);
    }

    /// <summary>
    /// The reward's items, one entry per item with its count; empty when no reward has this ID.
    /// </summary>
    public static List<RewardStruct> GetRewardList(int _rewardId)
    {
        return GetRewardList(GetReward(_rewardId));
    }

    /// <summary>
    /// The reward's items, one entry per item with its count; empty for no reward.
    /// </summary>
    public static List<RewardStruct> GetRewardList(RefReward _reward)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        for (int i = 0; _reward != null && i < _reward.ItemList.Count && i < _reward.CountList.Count; ++i)
        {
            list.Add(new RewardStruct(RefUniformItem.GetRef(_reward.ItemList[i]), _reward.CountList[i]));
        }
        return list;
    }

    /// <summary>
    /// The items of several rewards, in order.
    /// </summary>
    /// <summary>
    /// The prizes of a fight, as rewards.
    /// </summary>
    public static List<RewardStruct> GetRewardList(List<core.FightPrize.data> _prizes)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        foreach (core.FightPrize.data prize in _prizes)
        {
            list.Add(new RewardStruct((PrizeType)prize.prizeType, prize.prizeID, prize.amount));
        }
        return list;
    }

    public static List<RewardStruct> GetRewardList(List<int> _rewardIds)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        foreach (int id in _rewardIds)
        {
            list.AddRange(GetRewardList(id));
        }
        return list;
    }

    /// <summary>
    /// The items a server message lists, each by its uniform item ID with its count.
    /// </summary>
    public static List<RewardStruct> GetRewardList(List<core.UniformItem.data> _items)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        foreach (core.UniformItem.data item in _items)
        {
            list.Add(new RewardStruct(RefUniformItem.GetRef(item.itemID), item.count));
        }
        return list;
    }

    /// <summary>
    /// The reward's items other than currencies.
    /// </summary>
    public static List<RewardStruct> GetItemRewardList(int _rewardId)
    {
        return GetItemRewardList(GetReward(_rewardId));
    }

    public static List<RewardStruct> GetItemRewardList(RefReward _reward)
    {
        return GetRewardList(_reward).FindAll(x => !IsCurrency(x.ItemType));
    }

    /// <summary>
    /// The reward's currencies only.
    /// </summary>
    public static List<RewardStruct> GetCurrencyRewardList(RefReward _reward)
    {
        return GetRewardList(_reward).FindAll(x => IsCurrency(x.ItemType));
    }

    /// <summary>
    /// The items with entries of the same item added into one.
    /// </summary>
    public static List<RewardStruct> GetSuperpositionRewardList(int _rewardId)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        foreach (RewardStruct item in GetRewardList(_rewardId))
        {
            RewardStruct same = list.Find(x => x.ItemType == item.ItemType && x.ItemID == item.ItemID);
            if (same == null)
            {
                list.Add(item);
            }
            else
            {
                same.count += item.count;
            }
        }
        return list;
    }

    /// <summary>
    /// The items with an item that does not stack (a card, a piece of equipment, a rune, a guardian)
    /// split into one entry of count 1 per piece.
    /// </summary>
    public static List<RewardStruct> GetNoStackRewardList(int _rewardId)
    {
        return Unstack(GetRewardList(_rewardId));
    }

    public static List<RewardStruct> GetNoStackRewardList(List<core.UniformItem.data> _items)
    {
        return GetRewardList_Unstacked(_items);
    }

    public static List<RewardStruct> GetRewardList_Unstacked(List<int> _rewardIds)
    {
        return Unstack(GetRewardList(_rewardIds));
    }

    public static List<RewardStruct> GetRewardList_Unstacked(List<core.UniformItem.data> _items)
    {
        return Unstack(GetRewardList(_items));
    }

    /// <summary>
    /// How much of _type the reward gives in all.
    /// </summary>
    public static int GetValue(int _rewardId, PrizeType _type)
    {
        return GetValue(GetReward(_rewardId), _type);
    }

    public static int GetValue(RefReward _reward, PrizeType _type)
    {
        int total = 0;
        foreach (RewardStruct item in GetRewardList(_reward))
        {
            if (item.ItemType == _type)
            {
                total += item.count;
            }
        }
        return total;
    }

    public static int GetTotalItemNum(List<int> _rewardIds, PrizeType _type)
    {
        int total = 0;
        foreach (int id in _rewardIds)
        {
            total += GetValue(id, _type);
        }
        return total;
    }

    private static bool IsCurrency(PrizeType _type)
    {
        return _type == PrizeType.Gold || _type == PrizeType.Crystal || _type == PrizeType.Dollar || _type == PrizeType.Friendship
            || _type == PrizeType.Activity || _type == PrizeType.TeamExp || _type == PrizeType.VipExp || _type == PrizeType.Fame;
    }

    private static List<RewardStruct> Unstack(List<RewardStruct> _items)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        foreach (RewardStruct item in _items)
        {
            bool single = item.ItemType == PrizeType.Card || item.ItemType == PrizeType.Equip || item.ItemType == PrizeType.Rune || item.ItemType == PrizeType.Guardian;
            for (int i = 0; single && i < item.count; ++i)
            {
                list.Add(new RewardStruct(item.ItemType, item.ItemID, 1));
            }
            if (!single)
            {
                list.Add(item);
            }
        }
        return list;
    }
}
