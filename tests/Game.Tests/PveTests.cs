using UnityEngine;
using Xunit;

/// <summary>
/// The PvE screens as the player runs them from the city: a level's sweeps, bought sweeps and
/// bought-back fights, and the modes of the challenge hub.
/// </summary>
public class PveTests
{
    static World.Role Demo { get { return Play.Server.world.roles[1001]; } }

    static bool Open(string window)
    {
        GameObject go = Play.Find(window);
        return go != null && go.activeInHierarchy;
    }

    // The level as its fights left it, on the server and in the client.
    static LevelProgressInfo Fought(int levelId, int stars, int attempts)
    {
        Play.LoginToCity();
        World.LevelRecord record = Play.Server.world.RecordOf(1001, levelId);
        record.stars = stars;
        record.attempts = attempts;
        LevelProgressInfo progress = LevelMgr.Instance.GetLevelProgress(levelId) ?? new LevelProgressInfo { levelId = levelId };
        progress.evaluate = stars;
        progress.attempts = attempts;
        LevelMgr.Instance.levelProgress[levelId] = progress;
        return progress;
    }

    static void OpenLevel(string map, int levelId)
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_GuanQia");
        Play.Click("RiskLevelWindow/" + map);
        Play.Click("RiskLevelWindow/LevelList/Grid/Btn_Level_" + levelId);
        Assert.True(Open("LevelInfoWindow"));
    }

    static void LeaveLevel()
    {
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void ALevelWonWithThreeStarsIsSweptForItsEnergyAndGivesItsPrize()
    {
        Fought(101, 3, 0);
        OpenLevel("Btn_Normal", 101);
        int money = Demo.money, activity = Demo.activity, made = LevelMgr.Instance.SweepAmount;
        // The day's free sweep (VIP 1 has one).
        Play.Click("LevelInfoWindow/Btn_Sweeping");
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow")));
        Assert.Equal(made + 1, LevelMgr.Instance.SweepAmount);
        Assert.Equal(money + 300, Demo.money);
        Assert.Equal(activity - 6, Demo.activity);
        Assert.Equal(Demo.activity, PlayerInforMgr.Instance.playerInfo.activity);
        Play.Click("GetRewardWindow/Btn_Confirm");
        LeaveLevel();
    }

    [Fact]
    public void SweepsAreBoughtForCrystalsByTheirPriceTiers()
    {
        Fought(101, 3, 0);
        OpenLevel("Btn_Normal", 101);
        int crystal = Demo.crystal, free = LevelMgr.Instance.FreeSweepAmount;
        // Two sweeps (OnceBuySweep) from the first tier: 10 + 20 crystals.
        Play.Click("LevelInfoWindow/Container_SweepTime/Btn_BuySweepTimes");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => LevelMgr.Instance.FreeSweepAmount == free + 2));
        Assert.Equal(crystal - 30, Demo.crystal);
        LeaveLevel();
    }

    [Fact]
    public void AnEliteLevelsFightsAreBoughtBackOnceAVipOneDay()
    {
        LevelProgressInfo progress = Fought(102, 1, 3);
        OpenLevel("Btn_Elite", 102);
        int crystal = Demo.crystal;
        // Its three fights of the day made: they are bought back for the first reset's price.
        Play.Click("LevelInfoWindow/Btn_BuyTimes");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => progress.attempts == 0));
        Assert.Equal(1, progress.resetCount);
        Assert.Equal(crystal - 10, Demo.crystal);
        Assert.False(Open("LevelInfoWindow/Btn_BuyTimes"));

        // Spent again, the day's one reset is gone: the player is told, nothing is asked of the server.
        LeaveLevel();
        Fought(102, 1, 3);
        OpenLevel("Btn_Elite", 102);
        Play.Click("LevelInfoWindow/Btn_BuyTimes");
        Assert.True(BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen);
        BaseWindowWrapper<SystemPromptWindow>.Close();
        Assert.Equal(3, Play.Server.world.RecordOf(1001, 102).attempts);
        LeaveLevel();
    }

    static EndlessLevelInfo Tower { get { return EndlessLevelMgr.Instance.progressInfo; } }

    // The tower climbed to a floor, not lost, as the server holds it.
    static void OpenTower(int current)
    {
        Play.LoginToCity();
        World.EndlessRecord tower = Play.Server.world.EndlessOf(1001);
        tower.current = current;
        tower.dead = false;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_Endless");
        // The floor after the current one is open, the ones above it locked.
        Assert.True(Play.RunUntil(() => Tower.data.level == tower.best && Tower.data.currentLevel == tower.current
            && Open(string.Format("ClimbTowerInforWindow/LevelPoint/Level{0}/Spt_Open", tower.current % 5 + 1))
            && Open(string.Format("ClimbTowerInforWindow/LevelPoint/Level{0}/Spt_Lock", tower.current % 5 + 2))));
    }

    static void LeaveTower()
    {
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheTowerFromTheChallengeHubShowsItsFloorsAndAResetStartsItAgain()
    {
        OpenTower(3);
        int left = Tower.data.resetCount;
        Play.Click("ClimbTowerInforWindow/Btn_Again");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Tower.data.resetCount == left - 1 && Tower.data.currentLevel == 0));
        Assert.True(Play.RunUntil(() => Open("ClimbTowerInforWindow/LevelPoint/Level1/Spt_Open")));
        Assert.Equal(string.Format("{0}/{1}", left - 1, EndlessLevelMgr.Instance.DailyChallengeTimes), Play.Find("ClimbTowerInforWindow/Lbl_ResidueTime").GetComponent<UILabelEx>().text);
        LeaveTower();
    }

    [Fact]
    public void ATowerFloorIsFoughtFromItsDoorAndItsWinClimbsIt()
    {
        Play.LoginToCity();
        World.EndlessRecord tower = Play.Server.world.EndlessOf(1001);
        CardTeamData team = Singleton<CardTeamMgr>.Instance.endlessTeam;
        System.Collections.Generic.List<CardInfo> saved = new System.Collections.Generic.List<CardInfo>(team.recordBattle);
        team.SetBattle(new System.Collections.Generic.List<int> { 1 });
        try
        {
            OpenTower(0);
            int money = Demo.money;
            Play.Click("ClimbTowerInforWindow/LevelPoint/Level1");
            Play.Click("ClimbTowerPrepareWindow/Btn_Fight");
            Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is EndlessDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started && Open("CombatWindow")));
            Play.Click("CombatWindow/Tge_Auto");
            System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
            while (!Open("OpenChestsWindow/Btn_Confirm") && clock.Elapsed.TotalSeconds < 20)
            {
                EngineLoop.RunFrame();
            }
            Assert.Equal(1, tower.current);
            Assert.Equal(money + 100, Demo.money);
            Play.Click("OpenChestsWindow/Btn_Confirm");
            // Back in the city on the floor's team screen, ready for the next; from there to the tower, one floor higher.
            Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("ClimbTowerPrepareWindow")));
            Play.Click("PlayerResourceBarWindow/Btn_Return");
            Assert.True(Play.RunUntil(() => Open("ClimbTowerInforWindow") && Tower.data.currentLevel == 1));
            LeaveTower();
        }
        finally
        {
            team.SetBattle(saved);
        }
    }

    [Fact]
    public void ATowerSweepClimbsToTheLastWholeGroupAndEndsAtOnceForCrystals()
    {
        OpenTower(3);
        World.EndlessRecord tower = Play.Server.world.EndlessOf(1001);
        int from = tower.current, money = Demo.money, crystal = Demo.crystal;
        Play.Click("ClimbTowerInforWindow/Btn_WipeOut");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("ClimbTowerInforWindow/Btn_Done")));
        // A minute a floor: a crystal a minute left ends it now, and each floor gives its gold.
        Play.Click("ClimbTowerInforWindow/Btn_Done");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("ClimbTowerReward")));
        Assert.Equal(5, Tower.data.currentLevel);
        Assert.Equal(crystal - (5 - from), Demo.crystal);
        Assert.Equal(money + (5 - from) * 100, Demo.money);
        Play.Click("ClimbTowerReward/Btn_Close");
        LeaveTower();
    }
}
