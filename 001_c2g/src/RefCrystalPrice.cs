/*
 * Price table keyed by purchase count. Each row holds the price of every purchasable action for
 * the Times-th purchase, and GetRefCrystalPrice fetches the row for a count. The anniversary
 * helpers always read the first row, so those two costs do not change with the count.
 */
using System.Collections.Generic;

/// <summary>
/// Crystal prices by how many times a thing was bought.
/// </summary>
public class RefCrystalPrice : SQLDataBase<int, RefCrystalPrice>
{
    /// <summary>
    /// Times is the primary key, so each purchase count appears once; the row for the third
    /// purchase has key 3.
    /// </summary>
    [PrimaryKey]
    public int Times;
    /// <summary>
    /// Each column is the price of one action at this row's purchase count; a caller picks the
    /// column for its action.
    /// </summary>
    public int BuyEliteLevelChallengeCost;
    public int BuyGWChallengeTimePrice;
    public int BuyGloryArenaFight;
    public int BuyLevelSweep;
    public int BuyRichRiskDicePrice;
    public int FateAwardRefresh;
    public int FateDrawAward;
    public int NormalGuardianCostGold;
    public int RefreshArenaFightCDPrice;
    public int RefreshArenaFightCountPrice;
    public int RefreshGloryArenaFightCD;
    public int SearchLevelFetchRewardPrice;
    public int SearchLevelFetchTreasurePrice;
    public int SpecialGuardianCostCrystal;
    public int WorldBossInspiringPrice;
    public int WorldBossInstantlyMassRevivePrice;
    public int WorldBossInstantlyRevivePrice;
    public int ThirdAnniversaryResetCost;
    public int ThirdAnniversaryContinueCost;
    public int BuyPuzzleLinkTimes;

    public override string GetFirstKeyName()
    {
        return "Times";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Times = GetInt("Times");
        BuyEliteLevelChallengeCost = GetInt("BuyEliteLevelChallengeCost");
        BuyGWChallengeTimePrice = GetInt("BuyGWChallengeTimePrice");
        BuyGloryArenaFight = GetInt("BuyGloryArenaFight");
        BuyLevelSweep = GetInt("BuyLevelSweep");
        BuyRichRiskDicePrice = GetInt("BuyRichRiskDicePrice");
        FateAwardRefresh = GetInt("FateAwardRefresh");
        FateDrawAward = GetInt("FateDrawAward");
        NormalGuardianCostGold = GetInt("NormalGuardianCostGold");
        RefreshArenaFightCDPrice = GetInt("RefreshArenaFightCDPrice");
        RefreshArenaFightCountPrice = GetInt("RefreshArenaFightCountPrice");
        RefreshGloryArenaFightCD = GetInt("RefreshGloryArenaFightCD");
        SearchLevelFetchRewardPrice = GetInt("SearchLevelFetchRewardPrice");
        SearchLevelFetchTreasurePrice = GetInt("SearchLevelFetchTreasurePrice");
        SpecialGuardianCostCrystal = GetInt("SpecialGuardianCostCrystal");
        WorldBossInspiringPrice = GetInt("WorldBossInspiringPrice");
        WorldBossInstantlyMassRevivePrice = GetInt("WorldBossInstantlyMassRevivePrice");
        WorldBossInstantlyRevivePrice = GetInt("WorldBossInstantlyRevivePrice");
        ThirdAnniversaryResetCost = GetInt("ThirdAnniversaryResetCost");
        ThirdAnniversaryContinueCost = GetInt("ThirdAnniversaryContinueCost");
        BuyPuzzleLinkTimes = GetInt("BuyPuzzleLinkTimes");
    }

    /// <summary>
    /// The prices of the _times-th purchase; null past the last row.
    /// </summary>
    public static RefCrystalPrice GetRefCrystalPrice(int _times)
    {
        // Example: the second purchase of a level sweep costs GetRefCrystalPrice(2).BuyLevelSweep.
        return RefCrystalPrice.GetDataByKey(_times);
    }

    public static int GetThirdAnniversaryResetCost()
    {
        // Fixed at key 1, so this is the first-purchase price whatever the count.
        return GetRefCrystalPrice(1).ThirdAnniversaryResetCost;
    }

    public static int GetThirdAnniversaryContinueCost()
    {
        // Same rule as the reset cost: always the first row.
        return GetRefCrystalPrice(1).ThirdAnniversaryContinueCost;
    }
}
