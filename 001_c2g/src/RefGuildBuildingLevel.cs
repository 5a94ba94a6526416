/*
 * Stores one row per guild building type and level, with the donation needed for the next level, a
 * buff level, and skill and reward IDs. GetBuildingLevelData finds the row for a type and level by
 * scanning the table.
 */
using System.Collections.Generic;
using UnityEngine;


public class RefGuildBuildingLevel : SQLDataBase<int, RefGuildBuildingLevel>
{
    [PrimaryKey]
    public int ID;
    public GuildBuildingType Type;
    public int Level;
    public int UpgradeDonate;
    public int BuffLevel;
    public int SkillID;
    public int RewardID;

    public RefGuildBuildingLevel()
    {
    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Type = (GuildBuildingType)(int)GetEnum("Type", typeof(GuildBuildingType));
        Level = GetInt("Level");
        // UpgradeDonate is filled from the column named "DonateToNextLevel".
        UpgradeDonate = GetInt("DonateToNextLevel");
        BuffLevel = GetInt("BuffLevel");
        SkillID = GetInt("SkillID");
        RewardID = GetInt("RewardID");
    }

    public static RefGuildBuildingLevel GetBuildingLevelData(GuildBuildingType _type, int _level)
    {
        RefGuildBuildingLevel _ref = null;
        var data = RefGuildBuildingLevel.GetAll();
        foreach (var item in data)
        {
            if (item.Type == _type && item.Level == _level)
            {
                _ref = item;
                break;
            }
        }
        // The first match ends the scan. A missing row is logged only when _level is 0 or more, so
        // negative levels return null without a log entry.
        if (_ref == null && _level >= 0)
        {
            Debug.LogError(string.Format("kiran 王八蛋有没有配表 GuildBuildingLevel   {0}   {1} ", _type.ToString(), _level));
        }
        return _ref;
    }
}
