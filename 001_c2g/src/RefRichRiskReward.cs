/*
 * Holds reward rows that each tie a RewardId string and an inclusive level range to lists of prize
 * ids and prize amounts. GetNodeReward finds the row for a reward id at a given level.
 */
using System.Collections.Generic;
using core.ProtoEnum;
using UnityEngine;

public class RefRichRiskReward : SQLDataBase<int, RefRichRiskReward>
{
    [PrimaryKey] public int ID;
    public string RewardId;
    public int LevelBegin;
    public int LevelEnd;
    public List<int> PrizeList;
    public List<int> PrizeMinList;
    public List<int> PrizeMaxList;
    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public RefRichRiskReward()
    {
    }
    
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        RewardId = GetString("RewardId");
        LevelBegin = GetInt("LevelBegin");
        LevelEnd = GetInt("LevelEnd");
        PrizeList = GetList<int>("PrizeId", typeof(int));
        PrizeMinList = GetList<int>("PrizeAmountMin", typeof(int));
        PrizeMaxList = GetList<int>("PrizeAmountMax", typeof(int));
    }

    public static RefRichRiskReward GetNodeReward(string _rewardId, int _level)
    {
        var configs = GetAll();
        foreach (var config in configs)
        {
            // Both bounds are inclusive, and the first match in GetAll order wins; for example,
            // level 10 matches a row with LevelBegin 1 and LevelEnd 10.
            if (_rewardId == config.RewardId && _level >= config.LevelBegin && _level <= config.LevelEnd)
            {
                return config;
            }
        }

        // When no row matches, it logs an error naming the reward id and returns null.
        Debug.LogError("当前等级无法取到大富翁对应ID奖励  id" + _rewardId);
        return null;
    }
}
