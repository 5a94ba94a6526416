/*
 * Holds one equipment refine row, keyed by ID, whose parallel Consume and Count lists describe
 * what a refine costs. GetRef looks a row up by key. GetCostItems turns the two lists into
 * RewardStruct entries, and GetCostCount sums the counts of those entries after dropping the ones
 * a caller's predicate matches.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RefEquipRefine: SQLDataBase<int,RefEquipRefine>
{
    //---------------------------------------------------------
    [PrimaryKey]
    public int ID;
    public int NextId;
    public List<int> Consume;
    public List<int> Count;
    public List<BuffType> AttributeType;
    public List<int> BaseValue;
    public List<int> UpValue;
    //---------------------------------------------------------

    public override string GetFirstKeyName()
    {
        return "ID";
    }
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //---------------------------------------------------------
        ID = GetInt("ID");
        NextId = GetInt("NextId");
        Consume = GetList<int>("Consume", typeof(int));
        Count = GetList<int>("Count", typeof(int));
        AttributeType = GetList<BuffType>("AttributeType", typeof(BuffType));
        BaseValue = GetList<int>("BaseValue",typeof(int));
        UpValue = GetList<int>("UpValue", typeof(int));

        //---------------------------------------------------------
    }

    public static RefEquipRefine GetRef(int _id)
    {
        RefEquipRefine _obj = null;
        _obj = RefEquipRefine.GetDataByKey(_id);
        return _obj;
    }


    /// <summary> 装备洗炼 获取消耗物品 </summary>
    public List<RewardStruct> GetCostItems()
    {
        List<RewardStruct> rewardlist = new List<RewardStruct>();

        // Consume and Count are read as pairs by index, so Count[i] is the amount of the item
        // Consume[i].
        for (int i = 0; i < Consume.Count; i++)
        {
            RefUniformItem item = RefUniformItem.GetRef(Consume[i]);
            // Item IDs with no RefUniformItem entry are skipped, so the result can be shorter than
            // Consume.
            if (null == item)
            {
                continue;
            }
            rewardlist.Add(new RewardStruct(item, Count[i]));
        }
        return rewardlist;
    }
    public int GetCostCount(Predicate<RewardStruct> _predicate)
    {
        int num = 0;
        List<RewardStruct> rewardlist = GetCostItems();
        if (null != _predicate)
        {
            // Matched entries are removed before summing, so they add nothing; a null predicate
            // keeps every entry. For example, costs of 5 and 3 with a predicate matching the first
            // give 3.
            rewardlist.RemoveAll(_predicate);
        }
        foreach (RewardStruct reward in rewardlist)
        {
            num += reward.count;
        }

        return num;
    }

}
