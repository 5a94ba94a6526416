using System.Collections.Generic;

/// <summary>
/// Crystal prices by how many times a thing was bought.
/// </summary>
public class RefCrystalPrice : SQLDataBase<int, RefCrystalPrice>
{
    [PrimaryKey]
    public int Times;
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
    }

    /// <summary>
    /// The prices of the _times-th purchase; past the last row, the last row's.
    /// </summary>
    public static RefCrystalPrice GetRefCrystalPrice(int _times)
    {
        RefCrystalPrice data = RefCrystalPrice.GetDataByKey(_times);
        if (data == null && RefCrystalPrice.Count() > 0)
        {
            List<RefCrystalPrice> all = RefCrystalPrice.GetAll();
            data = _times > all[all.Count - 1].Times ? all[all.Count - 1] : all[0];
        }
        return data;
    }

    public static int GetThirdAnniversaryResetCost()
    {
        return GetRefCrystalPrice(1).ThirdAnniversaryResetCost;
    }

    public static int GetThirdAnniversaryContinueCost()
    {
        return GetRefCrystalPrice(1).ThirdAnniversaryContinueCost;
    }
}
