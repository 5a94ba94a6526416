/*
 * Break-through cost row. LoadByLine reads an item-id list and a count list for the plain break
 * and for three kinds of re-forge. The getters pair the two lists of one kind into RewardStruct
 * costs through GetCostItems. Pairing is by index, and the shorter list sets the length.
 */
using System.Collections.Generic;

/// <summary>
/// What a card break-through and its re-forge cost.
/// </summary>
public class RefCardBreakCondition : SQLDataBase<int, RefCardBreakCondition>
{
    [PrimaryKey]
    public int ID;
    public CardQuality_Type NeedCardQuality;
    public List<int> BreakCostItemList;
    public List<int> BreakCostCountList;
    public List<int> ReBreakCostItemList;
    public List<int> ReBreakCostCountList;
    public List<int> ReBreakAdvanceCostItemList;
    public List<int> ReBreakAdvanceCostCountList;
    public List<int> ReBreakExtremeCostItemList;
    public List<int> ReBreakExtremeCostCountList;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        NeedCardQuality = (CardQuality_Type)GetEnum("NeedCardQuality", typeof(CardQuality_Type));
        BreakCostItemList = GetList<int>("BreakCostItemList", typeof(int));
        BreakCostCountList = GetList<int>("BreakCostCountList", typeof(int));
        ReBreakCostItemList = GetList<int>("ReBreakCostItemList", typeof(int));
        ReBreakCostCountList = GetList<int>("ReBreakCostCountList", typeof(int));
        ReBreakAdvanceCostItemList = GetList<int>("ReBreakAdvanceCostItemList", typeof(int));
        ReBreakAdvanceCostCountList = GetList<int>("ReBreakAdvanceCostCountList", typeof(int));
        ReBreakExtremeCostItemList = GetList<int>("ReBreakExtremeCostItemList", typeof(int));
        ReBreakExtremeCostCountList = GetList<int>("ReBreakExtremeCostCountList", typeof(int));
    }

    public static RefCardBreakCondition GetRef(int _id)
    {
        return RefCardBreakCondition.GetDataByKey(_id);
    }

    /// <summary>
    /// The break-through cost: uniform item i of BreakCostItemList, BreakCostCountList[i] of it.
    /// </summary>
    public List<RewardStruct> GetBreakCostItems()
    {
        return GetCostItems(BreakCostItemList, BreakCostCountList);
    }

    /// <summary>
    /// The re-forge cost of one kind of re-forge.
    /// </summary>
    public List<RewardStruct> GetReBreakCostItems(CardRebreakType _type)
    {
        // Advance and Extreme use their own lists; every other type falls back to the plain
        // ReBreak lists.
        switch (_type)
        {
            case CardRebreakType.Advance:
                return GetCostItems(ReBreakAdvanceCostItemList, ReBreakAdvanceCostCountList);
            case CardRebreakType.Extreme:
                return GetCostItems(ReBreakExtremeCostItemList, ReBreakExtremeCostCountList);
            default:
                return GetCostItems(ReBreakCostItemList, ReBreakCostCountList);
        }
    }

    private static List<RewardStruct> GetCostItems(List<int> _items, List<int> _counts)
    {
        List<RewardStruct> list = new List<RewardStruct>();
        // Stops at the shorter list, so no index goes past either end. Example: items [101, 102,
        // 103] with counts [5, 2] give two costs, 5 of 101 and 2 of 102. Empty lists give an empty
        // result.
        for (int i = 0; i < _items.Count && i < _counts.Count; ++i)
        {
            // The id is resolved to its uniform-item row before the count is attached.
            list.Add(new RewardStruct(RefUniformItem.GetRef(_items[i]), _counts[i]));
        }
        return list;
    }
}
