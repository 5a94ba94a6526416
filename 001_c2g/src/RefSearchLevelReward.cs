/*
 * Holds one row of the dungeon floor reward table, keyed by ID, with RewardType read as a list of
 * ints. GetSearchLevelReward looks a row up by ID and logs when it is missing. GetRewardIcon maps
 * a reward ID to one of three fixed icon names by the ID's position in RewardType.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 地宫奖励配置，以ID作为key
/// </summary>
public class RefSearchLevelReward : SQLDataBase<int, RefSearchLevelReward> 
{
    /// <summary>
    /// 第一主键(int)
    /// </summary>
    [PrimaryKey]
    public int ID;
    /// <summary>
    /// 奖励类型(int),6001经验,6002荣誉值,6003魔晶
    /// </summary>
    public List<int> RewardType;
    /// <summary>
    /// (int)
    /// </summary>
    public int RewardTypeSS;
    /// <summary>
    /// (string)
    /// </summary>
    public string RewardTypeSSTip;

    public RefSearchLevelReward()
        : base()
    {
    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    /// <summary>
    /// 加载一行数据
    /// </summary>
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        this.ID = this.GetInt("ID");
        // RewardType is positional: GetRewardIcon reads its first three slots.
        this.RewardType = this.GetList<int>("RewardType",typeof(int));
        this.RewardTypeSS = this.GetInt("RewardTypeSS");
        this.RewardTypeSSTip = this.GetString("RewardTypeSSTip");
    }

    public static RefSearchLevelReward GetSearchLevelReward(int _id)
    {
        RefSearchLevelReward _searchLevelReward = null;

        _searchLevelReward = GetDataByKey(_id);
        // An unknown ID logs an error and returns null, so callers must check the result.
        if (_searchLevelReward == null)
        {
            UnityEngine.Debug.LogError("SearchLevelReward表  地宫ID = " + _id + " 不存在");
        }

        return _searchLevelReward;
    }
    /// <summary>
    /// id对应的icon,id与program.h中的CommonValueType对应
    /// </summary>
    /// <param name="_rewardId">id</param>
    /// <returns>icon</returns>
    public string GetRewardIcon(int _rewardId)
    {
        // Slots are tested in order and the first match wins. With RewardType [6001, 6002, 6003],
        // ID 6002 misses slot 0 and returns "SearchLevelReward2". An ID listed twice resolves to
        // its lower slot.
        if (_rewardId == this.RewardType[0])
        {
            return "SearchLevelReward1";
        }
        else if (_rewardId == this.RewardType[1])
        {
            return "SearchLevelReward2";
        }
        else if (_rewardId == this.RewardType[2])
        {
            return "SearchLevelReward3";
        }

        // An ID matching none of the three slots yields an empty string rather than null.
        return string.Empty;
    }
}
