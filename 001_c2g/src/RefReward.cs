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
        List<RewardStruct> list = new List<RewardStruct>();
        RefReward data = GetReward(_rewardId);
        if (data == null)
        {
            return list;
        }
        for (int i = 0; i < data.ItemList.Count && i < data.CountList.Count; ++i)
        {
            list.Add(new RewardStruct(RefUniformItem.GetRef(data.ItemList[i]), data.CountList[i]));
        }
        return list;
    }

    /// <summary>
    /// The items of several rewards, in order.
    /// </summary>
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
    /// The reward's items other than currencies.
    /// </summary>
    public static List<RewardStruct> GetItemRewardList(int _rewardId)
    {
        return GetRewardList(_rewardId).FindAll(x => !IsCurrency(x.ItemType));
    }

    /// <summary>
    /// The reward's currencies only.
    /// </summary>
    public static List<RewardStruct> GetCurrencyRewardList(int _rewardId)
    {
        return GetRewardList(_rewardId).FindAll(x => IsCurrency(x.ItemType));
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

    public static List<RewardStruct> GetRewardList_Unstacked(List<int> _rewardIds)
    {
        return Unstack(GetRewardList(_rewardIds));
    }

    /// <summary>
    /// How much of _type the reward gives in all.
    /// </summary>
    public static int GetValue(int _rewardId, PrizeType _type)
    {
        int total = 0;
        foreach (RewardStruct item in GetRewardList(_rewardId))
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
            || _type == PrizeType.Activity || _type == PrizeType.TeamExp || _type == PrizeType.VipExp;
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
