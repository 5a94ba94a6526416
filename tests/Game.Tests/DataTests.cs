using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class DataTests
{
    public DataTests()
    {
        // As Launch.Init does: the coroutine it waits on opens the database made from the shipped SQL.
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
    }

    [Fact]
    public void TheEightStartUpTablesLoadFromTheShippedData()
    {
        // Launch.LoadInitRef
        SQLDataBase<string, RefRandomLoadingTips>.ReloadAll(true);
        SQLDataBase<int, RefWorldBoss>.ReloadAll(true);
        SQLDataBase<string, RefKeywords>.ReloadAll(true);
        SQLDataBase<int, RefTeamexp>.ReloadAll(true);
        SQLDataBase<int, RefVIP>.ReloadAll(true);
        SQLDataBase<int, RefBreakSkill>.ReloadAll(true);
        SQLDataBase<int, RefCardBreakCondition>.ReloadAll(true);
        SQLDataBase<int, RefCard>.ReloadAll(true);

        Assert.NotEmpty(RefRandomLoadingTips.GetAll());
        Assert.NotEmpty(RefKeywords.GetAll());
        Assert.Equal(1101, RefWorldBoss.GetWorldBoss(1).WeeklyHeroSkill);
        Assert.Equal(100, RefTeamexp.GetRefTeamexp(1).UpExp);
        Assert.Equal(2, RefVIP.GetRefVIPInfo(2).VIPLevel);
        Assert.Equal(1101, RefBreakSkill.GetBreakSkill(1001, 1).ExtraSkill);

        RefCard card = RefCard.GetCardData(10001);
        Assert.Equal("Swordsman", card.GetName());
        Assert.Equal(new List<int> { 3, 5 }, card.StarLevel);
        Assert.Equal(CardQuality_Type.Quality_Orange, card.Quality);
        Assert.Equal(ElementType.Wind, card.ElementID);
        Assert.True(card.major);

        // The cost lists of the break-through: uniform items with their counts.
        List<RewardStruct> cost = RefCardBreakCondition.GetRef(1).GetBreakCostItems();
        Assert.Equal(2, cost.Count);
        Assert.Equal(PrizeType.Card, cost[0].ItemType);
        Assert.Equal(10001, cost[0].ItemID);
        Assert.Equal(PrizeType.Gold, cost[1].ItemType);
        Assert.Equal(500, cost[1].count);
        Assert.Equal(50, RefCardBreakCondition.GetRef(1).GetReBreakCostItems(CardRebreakType.Extreme)[0].count);
    }

    [Fact]
    public void TheDatabaseIsMadeAgainWhenTheShippedSqlIsNewer()
    {
        string db = Path.Combine(UnityEngine.Application.persistentDataPath, "refdata.db");
        DateTime old = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        File.SetLastWriteTimeUtc(db, old);
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
        Assert.True(File.GetLastWriteTimeUtc(db) > old);
    }

    [Fact]
    public void AMissingKeyGivesNull()
    {
        Assert.Null(RefCard.GetCardData(99999));
        Assert.Null(RefVIP.GetRefVIPInfo(RefVIP.Count()));
        Assert.Null(RefBreakSkill.GetBreakSkill(1001, 4));
        // A language key with no row shows as itself.
        Assert.Equal("NoSuchKey", RefLanguage.GetLang("NoSuchKey"));
        Assert.Equal("Opens at level 5", RefLanguage.GetLang("OpenPositionLevel", 5));
    }

    [Fact]
    public void TheTopVipLevelIsTheLastRow()
    {
        // As SearchLevelRewardWindow reads the top level.
        RefVIP top = RefVIP.GetRefVIPInfo(SQLDataBase<int, RefVIP>.cacheMap.Count - 1);
        Assert.Equal(4, top.VIPLevel);
        Assert.True(top.IsMaxLv);
        Assert.False(RefVIP.GetRefVIPInfo(3).IsMaxLv);

        // The next level that raises a limit; the top level when none does.
        Assert.Equal(2, RefVIP.GetNextVipLevelBig(RefVIP.GetRefVIPInfo(0)).VIPLevel);
        Assert.Equal(1, RefVIP.GetNextVipLevelSmall(RefVIP.GetRefVIPInfo(0)).VIPLevel);
        Assert.Equal(4, RefVIP.GetNextVipLevelBig(top).VIPLevel);
    }

    [Fact]
    public void TheWeeklySkillComesFromTheFirstWorldBossRow()
    {
        // The four weekly hero columns are one list; the daily list stands apart.
        Assert.Equal(1101, RefWorldBoss.GetWeeklySkillId(10001));
        Assert.Equal(1101, RefWorldBoss.GetWeeklySkillId(10002));
        Assert.Equal(0, RefWorldBoss.GetWeeklySkillId(10004));
        Assert.Equal(1102, RefWorldBoss.GetDailySkillId(10003));
        Assert.Equal(0, RefWorldBoss.GetDailySkillId(10001));
    }

    [Fact]
    public void TeamLevelsFollowTheExpTable()
    {
        Assert.Equal(0, RefTeamexp.GetTotalExp(1));
        Assert.Equal(300, RefTeamexp.GetTotalExp(3));
        Assert.Equal(1, RefTeamexp.GetLevelByExp(99));
        Assert.Equal(3, RefTeamexp.GetLevelByExp(300));
        // Capped at the last level.
        Assert.Equal(20, RefTeamexp.GetLevelByExp(1000000));
        // A slot opens at the level of its row in the unlock table; with no row it is open from the start.
        Assert.Equal(3, RefTeamexp.GetOpenBattleLevel(4));
        Assert.Equal(4, RefTeamexp.GetOpenLittleFriendLevel(1));
        Assert.Equal(0, RefTeamexp.GetOpenBattleLevel(1));
    }

    [Fact]
    public void PassiveSkillBonusesAddUpByKind()
    {
        Dictionary<BuffType, int> fixedDic = new Dictionary<BuffType, int>();
        Dictionary<BuffType, int> proportionDic = new Dictionary<BuffType, int>();
        RefSkillInfo.AddBirthSkill(RefSkillInfo.GetRefSkillInfo(1101), 3, fixedDic, proportionDic);
        RefSkillInfo.AddBirthSkill(RefSkillInfo.GetRefSkillInfo(1101), 1, fixedDic, proportionDic);

        Assert.Equal(50 + 20 + 50, fixedDic[BuffType.Attack]);
        Assert.Equal(1000 + 200 + 1000, proportionDic[BuffType.MaxHp]);
        Assert.False(fixedDic.ContainsKey(BuffType.MaxHp));
    }

    // A text that carries a value shows it: the shop's buy window says how many of the goods are
    // owned (HadOwnNumbers), not the bare key.
    [Fact]
    public void TheBuyWindowShowsHowManyOfTheGoodsAreOwned()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_Mall");
        string row = "ShopMarketWindow/Content_Shop/UISv_Item/Panel/00000000";
        Assert.True(Play.RunUntil(() => Play.Find(row) != null && Play.Find(row).activeInHierarchy));
        Play.Click(row);
        int owned = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        Assert.Equal("Owned: " + (owned <= 0 ? "[FF0000]" + owned + "[-]" : owned.ToString()), Play.Find("BuyWindow/Lbl_Num").GetComponent<UILabel>().text);
        Play.Click("BuyWindow/Btn_Close");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow").activeSelf));
    }
}
