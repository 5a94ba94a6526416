/*
 * Holds one VIP-level row keyed by VIPLevel, with the limits, daily counts and on/off privileges
 * that level grants. It also answers which later level raises a given fetch count. After loading,
 * OnLoadHandle flags the row whose level equals Count() - 1 as IsMaxLv. GetNextVipLevelBig and
 * GetNextVipLevelSmall walk upward by level number through GetRefVIPInfo, comparing one count
 * against the starting row.
 */
using System.Collections.Generic;

/// <summary>
/// VIP levels 0..n and the limits and privileges each one gives.
/// </summary>
public class RefVIP : SQLDataBase<int, RefVIP>
{
    [PrimaryKey]
    public int VIPLevel;
    /// <summary>
    /// Exp is read per level; this class does no lookup from experience to level.
    /// </summary>
    public int Exp;
    public int OpenMine_LimitNum;
    public int SearchLevelFetchTreasureCount;
    public int SearchLevelFetchRewardCount;
    public int DailyFrequencyBuyEnergy;
    public int DailyFrequencyBuyMoney;
    public int DailyFrequencyBuySkillPoint;
    public int DailyReceiveActivityLimit;
    public int EndlessRefreshCount;
    /// <summary>
    /// Bool columns like this one are read with GetBool. The rest are read as ints, except
    /// CritUpLevelList.
    /// </summary>
    public bool ImmediateEndlessCleanSweep;
    public int DailyTrialLevelRepeatLimit;
    public int DailySecretStoreMaxRefresh;
    public int DailyGoldStoreMaxRefresh;
    public int DailyEliteLevelRepeatLimit;
    public int DailyEliteLevelResetRepeatLimit;
    public int FateDrawCardNumAdd;
    public int PrivilegePhysicalDan;
    public int PrivilegeSliverChests;
    public int PrivilegeGoldChests;
    public int DailyFreeWorldChatCount;
    public bool WorldBossEnableAutoRevive;
    public bool WorldBossEnableAutoFight;
    public int DailyFreeLevelSweep;
    public int ElementLevelCount;
    public int DailyTJArenaChallengeCount;
    public int TJArenaGoldRewardRate;
    public int GarrisonCardNum;
    public int DailyNormalTrainCount;
    public int DailySpecialTrainCount;
    /// <summary>
    /// CritUpLevelList is the only list column, parsed as ints.
    /// </summary>
    public List<int> CritUpLevelList;
    public bool CanCleanSweep;
    public bool CanEndlessCleanSweep;
    public int DailyArenaFightCount;
    public int DailyArenaFightCanBuy;
    public int DailyGiveGiftTimesLimit;
    public int DailyRichRiskBuyDiceLimit;
    public int BuyPuzzleLinkTimes;
    /// <summary>
    /// IsMaxLv has no column: LoadByLine never sets it, and OnLoadHandle computes it.
    /// </summary>
    [Ignore]
    public bool IsMaxLv;

    public override string GetFirstKeyName()
    {
        return "VIPLevel";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        VIPLevel = GetInt("VIPLevel");
        Exp = GetInt("Exp");
        OpenMine_LimitNum = GetInt("OpenMine_LimitNum");
        SearchLevelFetchTreasureCount = GetInt("SearchLevelFetchTreasureCount");
        SearchLevelFetchRewardCount = GetInt("SearchLevelFetchRewardCount");
        DailyFrequencyBuyEnergy = GetInt("DailyFrequencyBuyEnergy");
        DailyFrequencyBuyMoney = GetInt("DailyFrequencyBuyMoney");
        DailyFrequencyBuySkillPoint = GetInt("DailyFrequencyBuySkillPoint");
        DailyReceiveActivityLimit = GetInt("DailyReceiveActivityLimit");
        EndlessRefreshCount = GetInt("EndlessRefreshCount");
        ImmediateEndlessCleanSweep = GetBool("ImmediateEndlessCleanSweep");
        DailyTrialLevelRepeatLimit = GetInt("DailyTrialLevelRepeatLimit");
        DailySecretStoreMaxRefresh = GetInt("DailySecretStoreMaxRefresh");
        DailyGoldStoreMaxRefresh = GetInt("DailyGoldStoreMaxRefresh");
        DailyEliteLevelRepeatLimit = GetInt("DailyEliteLevelRepeatLimit");
        DailyEliteLevelResetRepeatLimit = GetInt("DailyEliteLevelResetRepeatLimit");
        FateDrawCardNumAdd = GetInt("FateDrawCardNumAdd");
        PrivilegePhysicalDan = GetInt("PrivilegePhysicalDan");
        PrivilegeSliverChests = GetInt("PrivilegeSliverChests");
        PrivilegeGoldChests = GetInt("PrivilegeGoldChests");
        DailyFreeWorldChatCount = GetInt("DailyFreeWorldChatCount");
        WorldBossEnableAutoRevive = GetBool("WorldBossEnableAutoRevive");
        WorldBossEnableAutoFight = GetBool("WorldBossEnableAutoFight");
        DailyFreeLevelSweep = GetInt("DailyFreeLevelSweep");
        ElementLevelCount = GetInt("ElementLevelCount");
        DailyTJArenaChallengeCount = GetInt("DailyTJArenaChallengeCount");
        TJArenaGoldRewardRate = GetInt("TJArenaGoldRewardRate");
        GarrisonCardNum = GetInt("GarrisonCardNum");
        DailyNormalTrainCount = GetInt("DailyNormalTrainCount");
        DailySpecialTrainCount = GetInt("DailySpecialTrainCount");
        CritUpLevelList = GetList<int>("CritUpLevelList", typeof(int));
        CanCleanSweep = GetBool("CanCleanSweep");
        CanEndlessCleanSweep = GetBool("CanEndlessCleanSweep");
        DailyArenaFightCount = GetInt("DailyArenaFightCount");
        DailyArenaFightCanBuy = GetInt("DailyArenaFightCanBuy");
        DailyGiveGiftTimesLimit = GetInt("DailyGiveGiftTimesLimit");
        DailyRichRiskBuyDiceLimit = GetInt("DailyRichRiskBuyDiceLimit");
        BuyPuzzleLinkTimes = GetInt("BuyPuzzleLinkTimes");
    }

    /// <summary>
    /// The top level is the last row, so levels must run 0..n with no gap.
    /// </summary>
    public override void OnLoadHandle(bool isFirst)
    {
        base.OnLoadHandle(isFirst);
        // Example: with 16 rows for levels 0 to 15, Count() is 16, and only level 15 gets IsMaxLv.
        IsMaxLv = VIPLevel == RefVIP.Count() - 1;
    }

    /// <summary>
    /// The level number is also the key, so this looks the row up directly.
    /// </summary>
    public static RefVIP GetRefVIPInfo(int _level)
    {
        return RefVIP.GetDataByKey(_level);
    }

    /// <summary>
    /// The first level above _vip that raises the big-chest fetch count, or the top level.
    /// </summary>
    public static RefVIP GetNextVipLevelBig(RefVIP _vip)
    {
        // Starting from _vip means that a top-level _vip, for which the loop never runs, returns
        // itself.
        RefVIP next = _vip;
        // Levels are fetched by number up to Count() - 1, so the walk expects every number in that
        // range to have a row.
        for (int i = _vip.VIPLevel + 1; i < RefVIP.Count(); ++i)
        {
            next = GetRefVIPInfo(i);
            // Example: _vip is level 3 with a count of 2, level 4 also has 2, and level 5 has 3.
            // The loop stops at level 5 and returns it. If no later level is higher, the last row
            // fetched, the top level, is returned.
            if (next.SearchLevelFetchTreasureCount > _vip.SearchLevelFetchTreasureCount)
            {
                break;
            }
        }
        return next;
    }

    /// <summary>
    /// The first level above _vip that raises the small-chest fetch count, or the top level.
    /// </summary>
    public static RefVIP GetNextVipLevelSmall(RefVIP _vip)
    {
        RefVIP next = _vip;
        for (int i = _vip.VIPLevel + 1; i < RefVIP.Count(); ++i)
        {
            next = GetRefVIPInfo(i);
            // This is the same walk as GetNextVipLevelBig, but it compares
            // SearchLevelFetchRewardCount. The comparison is strict, so an equal count does not
            // stop the walk.
            if (next.SearchLevelFetchRewardCount > _vip.SearchLevelFetchRewardCount)
            {
                break;
            }
        }
        return next;
    }
}
