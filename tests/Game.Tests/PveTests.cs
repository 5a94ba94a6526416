using UnityEngine;
using Xunit;

/// <summary>
/// The PvE screens as the player runs them from the city: a level's sweeps, bought sweeps and
/// bought-back fights, and the modes of the challenge hub.
/// </summary>
public class PveTests
{
    /// <summary>
    /// Reads the server's live record for role 1001, so a read after a reply shows what the server
    /// charged or gave. The client's own copy lives in PlayerInforMgr.
    /// </summary>
    static World.Role Demo { get { return Play.Server.world.roles[1001]; } }

    /// <summary>
    /// Unlike a bare Find, a widget under an inactive parent counts as closed. It does not wait, so
    /// tests that need the screen to catch up wrap it in Play.RunUntil.
    /// </summary>
    static bool Open(string window)
    {
        GameObject go = Play.Find(window);
        return go != null && go.activeInHierarchy;
    }

    // The level as its fights left it, on the server and in the client.
    static LevelProgressInfo Fought(int levelId, int stars, int attempts)
    {
        // Logging in first ensures the server and LevelMgr exist; when the city is already open,
        // it also drops errors left by earlier tests.
        Play.LoginToCity();
        World.LevelRecord record = Play.Server.world.RecordOf(1001, levelId);
        record.stars = stars;
        record.attempts = attempts;
        // If the client holds no progress for the level, a new record is made, so both sides agree
        // without a fresh login.
        LevelProgressInfo progress = LevelMgr.Instance.GetLevelProgress(levelId) ?? new LevelProgressInfo { levelId = levelId };
        progress.evaluate = stars;
        progress.attempts = attempts;
        // The record is stored back so that a newly made one is the one the screen reads. It is
        // returned so tests can watch its attempts and resetCount change as replies arrive.
        LevelMgr.Instance.levelProgress[levelId] = progress;
        return progress;
    }

    static void OpenLevel(string map, int levelId)
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_GuanQia");
        // The map argument picks the tab (Btn_Normal or Btn_Elite), and the level button is named
        // by its id, for example Btn_Level_101.
        Play.Click("RiskLevelWindow/" + map);
        Play.Click("RiskLevelWindow/LevelList/Grid/Btn_Level_" + levelId);
        Assert.True(Open("LevelInfoWindow"));
    }

    static void LeaveLevel()
    {
        // Two Return clicks, one for each window OpenLevel opened above the city.
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        // TakeErrors also empties the list, so the next test starts without this test's errors.
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void ALevelWonWithThreeStarsIsSweptForItsEnergyAndGivesItsPrize()
    {
        // The level is seeded as won with three stars and no fights made, on the server and in the
        // client, before its screen opens.
        Fought(101, 3, 0);
        OpenLevel("Btn_Normal", 101);
        // Baselines are read before the click; each assertion below compares against them.
        int money = Demo.money, activity = Demo.activity, made = LevelMgr.Instance.SweepAmount;
        // The day's free sweep (VIP 1 has one).
        Play.Click("LevelInfoWindow/Btn_Sweeping");
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow")));
        // Against those baselines, the one sweep adds one to SweepAmount, 300 to the server's gold
        // and takes 6 from its energy.
        Assert.Equal(made + 1, LevelMgr.Instance.SweepAmount);
        Assert.Equal(money + 300, Demo.money);
        Assert.Equal(activity - 6, Demo.activity);
        // The client's energy must match the server's, which shows the push reached
        // PlayerInforMgr.
        Assert.Equal(Demo.activity, PlayerInforMgr.Instance.playerInfo.activity);
        // The level's screen redraws its free sweeps left on the energy's push.
        Assert.True(Play.RunUntil(() => Play.Find("LevelInfoWindow/Container_SweepTime/Lbl_SweepFreeTime").GetComponent<UILabel>().text.Contains(": 0")));
        Play.Click("GetRewardWindow/Btn_Confirm");
        LeaveLevel();
    }

    [Fact]
    public void SweepsAreBoughtForCrystalsByTheirPriceTiers()
    {
        Fought(101, 3, 0);
        OpenLevel("Btn_Normal", 101);
        // FreeSweepAmount is the count of sweeps allowed; buying raises it, while SweepAmount
        // counts the sweeps made.
        int crystal = Demo.crystal, free = LevelMgr.Instance.FreeSweepAmount;
        // Two sweeps (OnceBuySweep) from the first tier: 10 + 20 crystals.
        Play.Click("LevelInfoWindow/Container_SweepTime/Btn_BuySweepTimes");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        // Two bought sweeps raise the allowance by 2 and cost 30 crystals in all.
        Assert.True(Play.RunUntil(() => LevelMgr.Instance.FreeSweepAmount == free + 2));
        Assert.Equal(crystal - 30, Demo.crystal);
        // The level's screen redraws its free sweeps left with the bought ones.
        string left = ": " + Mathf.Max(0, LevelMgr.Instance.FreeSweepAmount - LevelMgr.Instance.SweepAmount);
        Assert.True(Play.RunUntil(() => Play.Find("LevelInfoWindow/Container_SweepTime/Lbl_SweepFreeTime").GetComponent<UILabel>().text.Contains(left)));
        LeaveLevel();
    }

    [Fact]
    public void AnEliteLevelsFightsAreBoughtBackOnceAVipOneDay()
    {
        // The progress object is kept, because the reset below changes its attempts and resetCount
        // in place.
        LevelProgressInfo progress = Fought(102, 1, 3);
        OpenLevel("Btn_Elite", 102);
        int crystal = Demo.crystal;
        // Its three fights of the day made: they are bought back for the first reset's price.
        Play.Click("LevelInfoWindow/Btn_BuyTimes");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        // One reset brings the client's attempts to 0, sets resetCount to 1 and takes 10 crystals
        // on the server.
        Assert.True(Play.RunUntil(() => progress.attempts == 0));
        Assert.Equal(1, progress.resetCount);
        Assert.Equal(crystal - 10, Demo.crystal);
        // After the reset, the buy button is no longer active.
        Assert.False(Open("LevelInfoWindow/Btn_BuyTimes"));

        // Spent again, the day's one reset is gone: the player is told, nothing is asked of the server.
        LeaveLevel();
        // Fought rewrites only stars and attempts, so the client still holds resetCount 1 from the
        // reset above. That is how the screen knows the day's reset is spent.
        Fought(102, 1, 3);
        OpenLevel("Btn_Elite", 102);
        Play.Click("LevelInfoWindow/Btn_BuyTimes");
        // The client opens a prompt in place of a request; it is closed through the wrapper,
        // without a click.
        Assert.True(BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen);
        BaseWindowWrapper<SystemPromptWindow>.Close();
        // The server still holds 3 attempts, so no reset request reached it.
        Assert.Equal(3, Play.Server.world.RecordOf(1001, 102).attempts);
        LeaveLevel();
    }

    /// <summary>
    /// The client's copy of the tower progress, as received from the server.
    /// </summary>
    static EndlessLevelInfo Tower { get { return EndlessLevelMgr.Instance.progressInfo; } }

    // The tower climbed to a floor, not lost, as the server holds it.
    static void OpenTower(int current)
    {
        Play.LoginToCity();
        // The server record is set before the hub is opened, so the tower screen receives these
        // values.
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
        // This count is the resets left, as the label check below reads it: left-1 over the day's
        // total.
        int left = Tower.data.resetCount;
        Play.Click("ClimbTowerInforWindow/Btn_Again");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Tower.data.resetCount == left - 1 && Tower.data.currentLevel == 0));
        Assert.True(Play.RunUntil(() => Open("ClimbTowerInforWindow/LevelPoint/Level1/Spt_Open")));
        // For example, with 2 left before the reset the label reads "1/" followed by
        // DailyChallengeTimes.
        Assert.Equal(string.Format("{0}/{1}", left - 1, EndlessLevelMgr.Instance.DailyChallengeTimes), Play.Find("ClimbTowerInforWindow/Lbl_ResidueTime").GetComponent<UILabelEx>().text);
        LeaveTower();

        // The day's resets made: the player is told, nothing is asked of the server.
        World.EndlessRecord tower = Play.Server.world.EndlessOf(1001);
        // The old count is kept, and the used count is set to the value LevelRule gives at index 3
        // for the demo role, so no reset is left.
        int used = tower.resetsUsed;
        tower.resetsUsed = Play.Server.world.LevelRule(Demo)[3];
        OpenTower(3);
        Play.Click("ClimbTowerInforWindow/Btn_Again");
        // Restored right after the click and before the asserts, so a failed assert cannot leave
        // the shared world with no resets.
        tower.resetsUsed = used;
        Assert.True(Open("CenterTipsWindow"));
        // The floor is still 3, so no reset reached the server.
        Assert.Equal(3, tower.current);
        LeaveTower();
    }

    [Fact]
    public void TheTowersWeekRankingListsItsClimbersByTheBestFloorTheyReached()
    {
        OpenTower(3);
        Play.Click("ClimbTowerInforWindow/Btn_WeekRank");
        // Taken once before the reply; the waits and checks below read this same list object.
        System.Collections.Generic.List<ArenaOpponentInfo> ranking = EndlessLevelMgr.Instance.rankInfoSingleList;
        Assert.True(Play.RunUntil(() => Open("ClimbTowerRankWindow") && ranking.Exists(x => x.isSelf) && ranking.Exists(x => x.name == "Wolfgang")));
        ArenaOpponentInfo me = ranking.Find(x => x.isSelf);
        // The player's own score equals the best floor the server holds.
        Assert.Equal(Play.Server.world.EndlessOf(1001).best, me.score);
        // The rank is one more than the number of climbers scoring higher; with two scores above
        // it, the rank is 3.
        Assert.Equal(ranking.FindAll(x => x.score > me.score).Count + 1, me.ranking);
        // The list is in rank order: the entry one place higher, at index ranking-2, never scores
        // lower.
        Assert.True(ranking.TrueForAll(x => x.ranking == 1 || ranking[x.ranking - 2].score >= x.score));
        // Rows are named by zero-based index padded to eight digits, so rank 3 reads row 00000002.
        Assert.Equal(string.Format(GameMessage.GetLang("CLIMBTOWER_LAYER"), me.score), Play.Find(string.Format("ClimbTowerRankWindow/UISv_RankList/Panel/{0:D8}/Lbl_RankInfor", me.ranking - 1)).GetComponent<UILabelEx>().text);
        Play.Click("ClimbTowerRankWindow/Btn_Return");
        LeaveTower();
    }

    [Fact]
    public void ATowerFloorIsFoughtFromItsDoorAndItsWinClimbsIt()
    {
        Play.LoginToCity();
        World.EndlessRecord tower = Play.Server.world.EndlessOf(1001);
        CardTeamData team = Singleton<CardTeamMgr>.Instance.endlessTeam;
        // The endless team is shared by every test of the run, so its cards are copied here and
        // restored in finally.
        System.Collections.Generic.List<CardInfo> saved = new System.Collections.Generic.List<CardInfo>(team.recordBattle);
        // A team of card 1 alone.
        team.SetBattle(new System.Collections.Generic.List<int> { 1 });
        try
        {
            OpenTower(0);
            int money = Demo.money;
            Play.Click("ClimbTowerInforWindow/LevelPoint/Level1");
            Play.Click("ClimbTowerPrepareWindow/Btn_Fight");
            Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is EndlessDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started && Open("CombatWindow")));
            Play.Click("CombatWindow/Tge_Auto");
            // Fight runs frames as fast as they go, because the fight's clock follows the frames.
            Assert.True(Play.Fight(() => Open("OpenChestsWindow/Btn_Confirm")));
            // Winning floor 1 moves the server's current floor from 0 to 1 and gives 100 gold.
            Assert.Equal(1, tower.current);
            Assert.Equal(money + 100, Demo.money);
            Play.Click("OpenChestsWindow/Btn_Confirm");
            // Back in the city on the floor's team screen, ready for the next; from there to the tower, one floor higher.
            Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("ClimbTowerPrepareWindow")));
            Play.Click("PlayerResourceBarWindow/Btn_Return");
            // The client's copy must also show floor 1 once the tower screen is back.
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
        // With from at 3, the checks below expect 2 crystals spent and 200 gold gained.
        int from = tower.current, money = Demo.money, crystal = Demo.crystal;
        Play.Click("ClimbTowerInforWindow/Btn_WipeOut");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("ClimbTowerInforWindow/Btn_Done")));
        // A minute a floor: a crystal a minute left ends it now, and each floor gives its gold.
        Play.Click("ClimbTowerInforWindow/Btn_Done");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("ClimbTowerReward")));
        // The sweep ends at floor 5 whatever the starting floor, so the cost and the gold scale
        // with 5 - from.
        Assert.Equal(5, Tower.data.currentLevel);
        Assert.Equal(crystal - (5 - from), Demo.crystal);
        Assert.Equal(money + (5 - from) * 100, Demo.money);
        Play.Click("ClimbTowerReward/Btn_Close");
        LeaveTower();
    }

    [Fact]
    public void AnElementLevelFromTheChallengeHubIsEnteredWhileTheDaysFightsLast()
    {
        Play.LoginToCity();
        // The server's count of fights made is zeroed, so the VIP's two fights are left.
        Play.Server.world.elementFights[1001] = 0;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_Element");
        // The group's open element (fire) at its level, with the VIP's two fights a day.
        Assert.True(Play.RunUntil(() => Open("ElementWindow")));
        Assert.Equal(501, Singleton<ElementLevelMgr>.Instance.current.LevelID);
        Assert.Equal("2", Play.Find("ElementWindow/Lbl_HowMany").GetComponent<UILabelEx>().text);
        Play.Click("ElementWindow/Btn_Fight");
        // The prompt may or may not appear before the fight; it is accepted only if it is open.
        if (Open("SystemPromptWindow"))
        {
            Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        }
        // Its fight, won by the team on its own: the level's gold, and back on the element screen with a fight less.
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is ElementDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started && Open("CombatWindow")));
        int money = Demo.money;
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.Fight(() => Open("OpenChestsWindow/Btn_Confirm")));
        // A won element fight gives 300 gold on the server.
        Assert.Equal(money + 300, Demo.money);
        Play.Click("OpenChestsWindow/Btn_Confirm");
        // One fight made leaves the label at "1" and the server's count at 1.
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("ElementWindow") && Play.Find("ElementWindow/Lbl_HowMany").GetComponent<UILabelEx>().text == "1"));
        Assert.Equal(1, Play.Server.world.elementFights[1001]);

        // The day's fights made: the player is told, nothing is asked of the server.
        Play.Server.world.elementFights[1001] = 2;
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Element");
        // The label must first show 0 from the server's count, so the refusal below comes from the
        // client's own check.
        Assert.True(Play.RunUntil(() => Open("ElementWindow") && Play.Find("ElementWindow/Lbl_HowMany").GetComponent<UILabelEx>().text == "0"));
        Play.Click("ElementWindow/Btn_Fight");
        Assert.True(Open("CenterTipsWindow"));
        Assert.Equal(2, Play.Server.world.elementFights[1001]);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        // LeaveTower fits here because the Return click above goes back to the challenge hub.
        LeaveTower();
    }

    [Fact]
    public void AnElementLevelsRankRewardsAreShownByTheirBandsOfRanks()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_Element");
        Assert.True(Play.RunUntil(() => ElementWindow.instance.hasOpen));
        // As the element screen's reward button does (its leaderboard is built only with jpElementRank).
        ElementRankRewardWindow.instance.OpenWnd(Singleton<ElementLevelMgr>.Instance.current.ID);
        // Ranks 1, 2-10, 11-50 (world.txt's elementrank lines): a cup for the first, the others by their ends.
        string rows = "ElementRankRewardWindow/UISv_RankList/Panel/UIGrid/";
        // Waiting for the row named 10000011 ensures the rows are built before the others are
        // read.
        Assert.True(Play.RunUntil(() => Open(rows + "10000011")));
        // The first band shows a sprite and no rank label.
        Assert.True(Open(rows + "10000001/Spt_Rank") && !Open(rows + "10000001/Lbl_Rank"));
        Assert.Equal(GeneralDefine.GetRankString(2) + "ArenaRank~" + GeneralDefine.GetRankString(10), Play.Find(rows + "10000002/Lbl_Rank").GetComponent<UILabelEx>().text);
        // The second band has exactly one reward, of 50, and no second reward slot.
        Assert.Equal("50", Play.Find(rows + "10000002/RewardList/Reward1/Lbl_Num").GetComponent<UILabelEx>().text);
        Assert.False(Open(rows + "10000002/RewardList/Reward2"));
        Play.Click("ElementRankRewardWindow/Btn_Out");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        LeaveTower();
    }

    [Fact]
    public void ATrialsScorePrizesAreFetchedFromItsTeamScreenWhileItsFightsLast()
    {
        Play.LoginToCity();
        // A score of 1500 with no prize fetched makes the first prize fetchable.
        World.TrialScore trial = Play.Server.world.TrialScoreOf(1001, (int)TrialLevelType.Nightmare);
        trial.score = 1500;
        trial.fetched.Clear();
        // TrialFights is called before trialFights[1001] is indexed on the next line.
        Play.Server.world.TrialFights(1001, 2);
        Play.Server.world.trialFights[1001][2] = 0;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_Trial");
        TrialInfo info = null;
        // The info is assigned inside the wait, so it is the object found once all the checks
        // hold. Later checks watch its prize list change.
        Assert.True(Play.RunUntil(() => Open("TrialWindow") && (info = Singleton<ChallengeMgr>.Instance.GetTrialLevelType(TrialLevelType.Nightmare)) != null
            && info.totalScore == 1500 && info.prizeStatusList.Count == 2 && info.prizeStatusList[0] == (int)FetchStatus.Can));
        Play.Click("TrialWindow/Btn_Trial2/Btn_Notice");
        Assert.True(Open("TrailSelectNoticeWindow/Container_Notice2"));
        BaseWindowWrapper<TrailSelectNoticeWindow>.Close();
        Play.Click("TrialWindow/Btn_Trial2");
        // With 0 fights made on the server, the ready window's label is the language line for 3
        // fights.
        Assert.Equal(GameMessage.GetLang("$TrialAtkTime", 3), Play.Find("TrialReadyWindow/Lbl_AtkTime").GetComponent<UILabel>().text);
        // 1500 of nightmare's damage reached its first prize (1000): its 500 gold.
        int money = Demo.money;
        Play.Click("TrialReadyWindow/Reward/Btn_Get");
        Assert.True(Play.RunUntil(() => Demo.money == money + 500 && info.prizeStatusList[0] == (int)FetchStatus.Fetched));
        // Once the prize is fetched, its button is disabled.
        Assert.False(Play.Find("TrialReadyWindow/Reward/Btn_Get").GetComponent<UIButton>().isEnabled);
        Play.Click("GetRewardWindow/Btn_Confirm");

        // The day's fights made: the player is told, nothing is asked of the server.
        Play.Server.world.trialFights[1001][2] = 3;
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        // The client must show no fights left before the fight click, so the refusal is the
        // client's.
        Assert.True(Play.RunUntil(() => Open("TrialWindow") && info.GetRemainTimes() == 0));
        Play.Click("TrialWindow/Btn_Trial2");
        Play.Click("TrialReadyWindow/Btn_Fight");
        Assert.True(Open("CenterTipsWindow"));
        // No trial entry for 1001 on the server shows that no enter request was made.
        Assert.False(Play.Server.world.trialEntered.ContainsKey(1001));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        LeaveTower();
    }

    [Fact]
    public void TheLevelsFoughtComeWithTheirStarsOnEnteringTheGame()
    {
        Play.LoginToCity();
        Play.Server.world.RecordOf(1001, 101).stars = 2;
        Play.BackToLogin();
        Play.LoginToCity();
        Assert.Equal(2, LevelMgr.Instance.GetLevelProgress(101).evaluate);
        Play.Click("MainWindow/Btn_GuanQia");
        Play.Click("RiskLevelWindow/Btn_Normal");
        Assert.True(Open("RiskLevelWindow/LevelList/Grid/Btn_Level_101/StarList/Spt_Star2"));
        Assert.False(Open("RiskLevelWindow/LevelList/Grid/Btn_Level_101/StarList/Spt_Star3"));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheWorldBossIsInspiredAndFoughtFromTheChallengeHubOnceAWait()
    {
        Play.LoginToCity();
        World.WorldBossFighter fighter = Play.Server.world.WorldBossFighterOf(1001);
        // A next-fight time of now lets the first fight through without a wait.
        fighter.nextFight = System.DateTime.Now;
        WorldBossMgr boss = Singleton<WorldBossMgr>.Instance;
        // Fought as a VIP's auto fight: its damage without its scene.
        bool auto = Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight;
        Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight = true;
        try
        {
            Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
            Play.Click("ChallengeWindow/Btn_WorldBoss");
            // Also waits for ReviveRemainSec to reach 0, so the fight button is not refused for a
            // wait.
            Assert.True(Play.RunUntil(() => Open("WorldBossWindow") && boss.GetWorldBossState() == WorldBossState.Open && boss.ReviveRemainSec == 0));
            int hp = Play.Server.world.worldBoss.hp, crystal = Demo.crystal, inspirings = fighter.inspirings;
            // An inspiring for the price of those bought before: each adds 5% to the damage.
            Play.Click("WorldBossWindow/Btn_Inspire");
            Assert.True(Play.RunUntil(() => boss.InspiringTime == inspirings + 1));
            // The price is indexed by the count bought before; with none bought, it is
            // inspirePrices[0].
            Assert.Equal(crystal - Play.Server.world.worldBoss.inspirePrices[inspirings], Demo.crystal);
            // Integer arithmetic: with none bought before, 1000 * 10500 / 10000 gives 1050.
            int damage = 1000 * (10000 + 500 * (inspirings + 1)) / 10000;
            Play.Click("WorldBossWindow/Btn_Fight");
            // The client's boss HP drops by exactly that damage, and the only fighter is ranked
            // "1".
            Assert.True(Play.RunUntil(() => boss.worldBossInfo.bossHp == hp - damage && Play.Find("WorldBossWindow/Lbl_Rank").GetComponent<UILabelEx>().text == "1"));
            Assert.Equal(damage, boss.currentDamage);

            // Again before its wait is over: the player is told, nothing is asked of the server.
            Play.Click("WorldBossWindow/Btn_Fight");
            Assert.True(Open("CenterTipsWindow"));
            // The server's HP still stands at the first fight's result.
            Assert.Equal(hp - damage, Play.Server.world.worldBoss.hp);
            LeaveTower();
        }
        finally
        {
            Singleton<PlayerInforMgr>.Instance.playerInfo.worldBossAutoFight = auto;
        }
    }

    [Fact]
    public void TheWorldBossesPrizesAreShownForItsKillerAndByRankTier()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_WorldBoss");
        // Waits for the boss data, which the reward window needs.
        Assert.True(Play.RunUntil(() => Open("WorldBossWindow") && Singleton<WorldBossMgr>.Instance.worldBossInfo.worldBossData != null));
        Play.Click("WorldBossWindow/Btn_Reward");
        // Ranges 1, 2-10, 11-2000 (RankingRange 1,2,11,2001): a cup for the first, the others by their ends.
        string rows = "WorldBossRewardWindow/UISv_RankList/Panel/UIGrid/";
        // Row 00000000 is the killer's row, and the rank bands start at 00000001.
        Assert.True(Open(rows + "00000000/Lbl_Kill") && Open(rows + "00000001/Spt_Rank") && !Open(rows + "00000001/Lbl_Rank"));
        Assert.Equal(GeneralDefine.GetRankString(2) + "ArenaRank~" + GeneralDefine.GetRankString(10), Play.Find(rows + "00000002/Lbl_Rank").GetComponent<UILabelEx>().text);
        Assert.Equal("3000", Play.Find(rows + "00000001/Lbl_Gold").GetComponent<UILabelEx>().text);
        // The killer's row and three bands fill rows 0 to 3, so no row 00000004 exists.
        Assert.Null(Play.Find(rows + "00000004"));
        Play.Click("WorldBossRewardWindow/Btn_Out");
        LeaveTower();
    }

    [Fact]
    public void ABossThatAppearedIsShownFromTheCityWithItsHpLeftAndFoughtForItsEnergy()
    {
        Play.LoginToCity();
        // A boss that appeared to the player; the world's demo player is past the boss levels' guide (54),
        // which the city's boss button waits for.
        Play.Server.world.bossLevels[1001][7] = new World.BossLevel { levelId = 101, hp = 80, grade = 2 };
        Play.Click("MainWindow/Btn_Boss");
        Assert.True(Play.RunUntil(() => Open("BossLevelWindow/BossList/Grid/Btn_Boss_7")));
        Assert.Equal("80", Play.Find("BossLevelWindow/BossList/Grid/Btn_Boss_7/Lbl_Hp").GetComponent<UILabelEx>().text);
        Play.Click("BossLevelWindow/BossList/Grid/Btn_Boss_7");
        // The progress label must start with the HP left, "80/".
        Assert.StartsWith("80/", Play.Find("BossLevelInfoWindow/UIPrg_BossHp/Lbl_Content").GetComponent<UILabelEx>().text);

        // Short of the level's energy: the player is told, nothing is asked of the server.
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int activity = player.activity;
        // Energy is zeroed only for the click and restored before the assert, so later tests keep
        // it.
        player.activity = 0;
        Play.Click("BossLevelInfoWindow/Btn_Fight");
        player.activity = activity;
        Assert.True(Open("CenterTipsWindow"));
        // No boss entry for 1001 on the server shows that no request was made.
        Assert.False(Play.Server.world.bossEntered.ContainsKey(1001));

        // With it: the boss is fought with the HP it has left, and is gone once killed.
        Play.Click("BossLevelInfoWindow/Btn_Fight");
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is BossDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started && Open("CombatWindow")));
        // The dungeon starts the boss at its remaining HP, not a full HP.
        Assert.Equal(80f, ((BossDungeon)Singleton<DungeonMgr>.Instance.CurDungeon).curBossHp);
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.RunUntil(() => Open("OpenChestsWindow/Btn_Confirm")));
        // The kill removes slot 7 from the server's boss list.
        Assert.False(Play.Server.world.bossLevels[1001].ContainsKey(7));
        Play.Click("OpenChestsWindow/Btn_Confirm");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("BossLevelInfoWindow")));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        Assert.Empty(Play.TakeErrors());
    }

    // The maze from the challenge hub, its energy filled again and not seen yet or not.
    static World.MazeRecord OpenMaze(bool filled)
    {
        Play.LoginToCity();
        // Setting isFlash on the server makes the filled-energy popup expected when true.
        World.MazeRecord maze = Play.Server.world.mazes[1001];
        maze.info.isFlash = filled;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_Maze");
        // The popup must be open exactly when filled is true. The server's flag must read false by
        // the time the screen is up, so a later open does not show it again.
        Assert.True(Play.RunUntil(() => Open("SearchLevelWindow") && Open("SearchPowerNumWindow") == filled && !maze.info.isFlash && SearchLevelWindow.instance.mazeInfo != null));
        return maze;
    }

    [Fact]
    public void TheMazeFromTheChallengeHubShowsItsFilledEnergyAndAFloorIsSearchedWhileEnergyLasts()
    {
        World.MazeRecord maze = OpenMaze(true);
        // A full maze shows its sum on both sides; a sum of 20 gives "20/20".
        Assert.Equal(string.Format("{0}/{0}", maze.info.sumEnergy), Play.Find("SearchPowerNumWindow/Lbl_Num").GetComponent<UILabelEx>().text);
        Play.Click("SearchPowerNumWindow/Btn_Close");
        // The entry for the floor the player stands on; the search below marks it.
        core.SearchLevelInfo.levelInfo here = maze.levels[maze.info.levelPos];
        string power = string.Format("{0}/{1}", maze.info.curEnergy, maze.info.sumEnergy);
        Assert.True(Play.RunUntil(() => Play.Find("SearchLevelWindow/UIPrg_Power/Lbl_Content").GetComponent<UILabelEx>().text == power));

        // With no energy left the player is told, nothing is asked of the server.
        int energy = SearchLevelWindow.instance.mazeInfo.curEnergy;
        // Energy is zeroed only for the click and restored before the asserts.
        SearchLevelWindow.instance.mazeInfo.curEnergy = 0;
        Play.Click("SearchLevelWindow/Btn_Search");
        SearchLevelWindow.instance.mazeInfo.curEnergy = energy;
        Assert.True(Open("CenterTipsWindow"));
        // The floor is still unsearched, so no search reached the server.
        Assert.False(here.isSearched);

        Play.Click("SearchLevelWindow/Btn_Search");
        Assert.True(Play.RunUntil(() => here.isSearched && Open("SearchLevelWindow/TeamRoleInfo")));
        // The shared world's floor is set back to unsearched for later tests.
        here.isSearched = false;
        // The floor found is shown before its fight.
        Play.Click("SearchLevelWindow/TeamRoleInfo/Btn_Enter");
        // The prepare window names the enemy from the level table entry for the floor's refId.
        Assert.Equal(RefSearchLevel.GetSearchLevel(here.refId).GetName(), Play.Find("SearchLevelPrepareWindow/Monster/Lbl_LevelEnemy").GetComponent<UILabelEx>().text);
        Play.Click("SearchLevelPrepareWindow/Btn_Close");
        LeaveTower();
    }

    // The maze's rank button asks for the maze's rankings, which the rank table lacks: the list opens at a
    // category it holds.
    [Fact]
    public void TheMazesRankButtonOpensTheRankListAtACategoryItHolds()
    {
        OpenMaze(false);
        Play.Click("SearchLevelWindow/Btn_Rank");
        // Passes once a tab is selected and its toggle is on.
        Assert.True(Play.RunUntil(() => Open("AllRankWindow") && AllRankWindow.RankTab.viewType != null && AllRankWindow.RankTab.viewType.toggle.value, 5f));
        Play.Click("AllRankWindow/Btn_Close");
        LeaveTower();
    }

    [Fact]
    public void ThePalaceLeftGivesItsSmallTreasuresInTurnForGoldAndItsBigOneForCrystals()
    {
        World.MazeRecord maze = OpenMaze(false);
        // The treasury is picked by the maze's lastRefID.
        World.MazeTreasury treasury = Play.Server.world.mazeTreasuries[maze.info.lastRefID];
        // With rewardPos 0, Reward1 is the one to fetch now and Reward2 comes after it.
        maze.info.rewardPos = 0;
        Play.Click("SearchLevelWindow/Btn_LastReward");
        Assert.True(Play.RunUntil(() => Open("SearchLevelRewardWindow")));

        // A small treasure after the one to fetch now: the player is told, nothing is asked of the server.
        Play.Click("SearchLevelRewardWindow/LevelPoint/Reward2");
        Assert.True(Open("CenterTipsWindow"));
        int money = Demo.money, crystal = Demo.crystal, small = maze.smallFetched, big = maze.bigFetched;
        Play.Click("SearchLevelRewardWindow/LevelPoint/Reward1");
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow") && MazeMgr.Instance.mazeInfo.rewardPos == 1));
        // The gold is the price indexed by small treasures fetched before, plus the first
        // treasure's gold. For example, a price of 100 and gold of 250 make a net gain of 150.
        Assert.Equal(money - Play.Server.world.mazeSmallPrices[small] + treasury.smallGold[0], Demo.money);
        Play.Click("GetRewardWindow/Btn_Confirm");

        Play.Click("SearchLevelRewardWindow/LevelPoint/Boss/Btn_Reward");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        // The big treasure is counted on the server, and its price is indexed by big treasures
        // fetched before, paid in crystals.
        Assert.True(Play.RunUntil(() => Open("GetRewardWindow") && maze.bigFetched == big + 1));
        Assert.Equal(crystal - Play.Server.world.mazeBigPrices[big], Demo.crystal);
        Play.Click("GetRewardWindow/Btn_Confirm");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        LeaveTower();
    }
}
