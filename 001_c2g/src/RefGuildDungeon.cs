/*
 * Defines two tables for guild dungeons, each keyed by ID. RefGuildDungeon holds a dungeon's
 * requirements, timing, donation cost, boss level ID and list of normal level IDs.
 * RefGuildDungeonLevel holds per-level mail, donation rewards and limits, and preparation and
 * combat times. Both expose a static lookup that returns GetDataByKey's result without a null
 * check of its own.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuildDungeon : SQLDataBase<int, RefGuildDungeon>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public int NeedLevel;
    public int PreDungeonID;
    public int Duration;
    public int BossProgress;
    public int CostDonate;
    public int BossLevelID;
    public List<int> NormalLevelIDList;
    public int DayRepeat;
    public int DayRefreshTimes;

    public RefGuildDungeon()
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
        Name = GetString("Name");
        NeedLevel = GetInt("NeedLevel");
        PreDungeonID = GetInt("PreDungeonID");
        Duration = GetInt("Duration");
        BossProgress = GetInt("BossProgress");
        CostDonate = GetInt("CostDonate");
        BossLevelID = GetInt("BossLevelID");
        // The normal level IDs come from a list column, while the boss level is a single ID.
        NormalLevelIDList = GetList<int>("NormalLevelIDList", typeof(int));
        DayRepeat = GetInt("DayRepeat");
        DayRefreshTimes = GetInt("DayRefreshTimes");
    }

    public static RefGuildDungeon GetGuildDungeon(int _id)
    {
        RefGuildDungeon _ref = null;
        _ref = RefGuildDungeon.GetDataByKey(_id);
        return _ref;
    }

    public string GetName()
    {
        // Name holds a language key that RefLanguage turns into display text.
        return RefLanguage.GetLang(Name);
    }
}

/// <summary>
/// Per-level rewards and timings, stored as a second table with its own ID key and loaded the same
/// way as RefGuildDungeon.
/// </summary>
public class RefGuildDungeonLevel : SQLDataBase<int, RefGuildDungeonLevel>
{
    [PrimaryKey]
    public int ID;
    public int PassMailID;
    public int FightRewardDonate;
    public int TotalRewardDonate;
    public int DonateLimit;
    public int PrepareTime;
    public int CombatTime;

    public RefGuildDungeonLevel()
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
        PassMailID = GetInt("PassMailID");
        FightRewardDonate = GetInt("FightRewardDonate");
        TotalRewardDonate = GetInt("TotalRewardDonate");
        DonateLimit = GetInt("DonateLimit");
        PrepareTime = GetInt("PrepareTime");
        CombatTime = GetInt("CombatTime");
    }

    /// <summary>
    /// Returns whatever GetDataByKey gives for the ID, with no check added here.
    /// </summary>
    public static RefGuildDungeonLevel GetGuildDungeonLevel(int _id)
    {
        RefGuildDungeonLevel _ref = null;
        _ref = RefGuildDungeonLevel.GetDataByKey(_id);
        return _ref;
    }
}
