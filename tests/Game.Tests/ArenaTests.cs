using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The arena family as the player reaches it from the city's PvP button (a friend duel from the
/// friends list), against the server stand-in's world.
/// </summary>
public class ArenaTests
{
    static string Text(string path)
    {
        GameObject go = Play.Find(path);
        return go == null ? null : go.GetComponent<UILabel>().text;
    }

    // The windows open now, to tell where a test went instead.
    static string OpenWindows()
    {
        List<string> open = new List<string>();
        Transform root = WindowManager.uiRoot.transform;
        for (int i = 0; i < root.childCount; i++)
        {
            if (root.GetChild(i).gameObject.activeSelf)
            {
                open.Add(root.GetChild(i).name);
            }
        }
        return string.Join(",", open);
    }

    static bool Open(string window)
    {
        GameObject go = Play.Find(window);
        return go != null && go.activeInHierarchy;
    }

    [Fact]
    public void TheArenaShowsTheOpponentsAndAChallengeSpendsAFightAndMovesTheScore()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
        Play.Click("ArenaSelectWindow/Btn_Arena");
        Play.Click("PvpWindow/Btn_Arena");
        Assert.True(Play.RunUntil(() => Text("ArenaPrepareWindow/Spt_Opponent1/Lbl_Name") == "Wolfgang"));
        World.ArenaEntry me = Play.Server.world.ArenaOf(2000001);
        int score = me.score;

        Play.Click("ArenaPrepareWindow/Spt_Opponent1/Btn_Challenge");
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is ArenaDungeon), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(score + Play.Server.world.arenaScoreStep, me.score);
        Assert.Equal(Play.Server.world.arenaFights - 1, me.fightsLeft);

        // The demo's team has more card levels: the fight ends won, its record gives the gold and
        // the result screen goes back to the arena.
        int money = Play.Server.world.roles[1001].money;
        Assert.True(Play.RunUntil(() => Open("ArenaResultWindow"), 60), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(money + Play.Server.world.arenaGold, Play.Server.world.roles[1001].money);
        BaseWindowWrapper<ArenaResultWindow>.instance.OnReturn();
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("ArenaPrepareWindow")));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ArenaSelectWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The labels at _label of the rows shown under the list at _grid, in their order.
    static List<string> Rows(string _grid, string _label)
    {
        List<string> rows = new List<string>();
        Transform grid = Play.Find(_grid).transform;
        for (int i = 0; i < grid.childCount; i++)
        {
            if (grid.GetChild(i).gameObject.activeSelf)
            {
                rows.Add(grid.GetChild(i).Find(_label).GetComponent<UILabel>().text);
            }
        }
        return rows;
    }

    static void OpenArena()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
        Play.Click("ArenaSelectWindow/Btn_Arena");
        Play.Click("PvpWindow/Btn_Arena");
        Assert.True(Play.RunUntil(() => Text("ArenaPrepareWindow/Spt_Opponent1/Lbl_Name") == "Wolfgang"));
    }

    static void CloseArena()
    {
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ArenaSelectWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    [Fact]
    public void WhileTheCoolDownRunsItIsResetForCrystalsAndThenTheOpponentsAreDrawnAnew()
    {
        Play.LoginToCity();
        World.ArenaEntry me = Play.Server.world.ArenaOf(2000001);
        me.cdEnd = DateTime.Now.AddSeconds(600);
        me.fightsLeft = Math.Max(1, me.fightsLeft);
        OpenArena();
        Assert.True(Open("ArenaPrepareWindow/Btn_Reset") && !Open("ArenaPrepareWindow/Btn_Refresh"));
        // While it runs the opponents take no challenge.
        Assert.False(Play.Find("ArenaPrepareWindow/Spt_Opponent1/Btn_Challenge").GetComponent<UIButton>().isEnabled);
        World.Role role = Play.Server.world.roles[1001];
        int crystal = role.crystal, refreshes = me.refreshes, price = RefCrystalPrice.GetRefCrystalPrice(me.resetCD).RefreshArenaFightCDPrice;

        Play.Click("ArenaPrepareWindow/Btn_Reset");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("ArenaPrepareWindow/Btn_Refresh")));
        Assert.Equal(crystal - price, role.crystal);
        Assert.Equal(role.crystal, PlayerInforMgr.Instance.playerInfo.crystal);

        string left = "AnotherBatch " + (Play.Server.world.arenaRefreshes - refreshes - 1) + "/3";
        Play.Click("ArenaPrepareWindow/Btn_Refresh");
        Assert.True(Play.RunUntil(() => Text("ArenaPrepareWindow/Btn_Refresh/Lbl_Content") == left));
        Assert.Equal(refreshes + 1, me.refreshes);
        CloseArena();
    }

    // With the day's fights used up, a day's fights are bought for crystals through the price
    // prompt, and the label counts them against the VIP level's fights a day.
    [Fact]
    public void WithNoFightLeftADaysFightsAreBoughtForCrystals()
    {
        Play.LoginToCity();
        World.ArenaEntry me = Play.Server.world.ArenaOf(2000001);
        me.cdEnd = DateTime.Now;
        me.fightsLeft = 0;
        World.Role role = Play.Server.world.roles[1001];
        int crystal = role.crystal, bought = me.boughtFights, price = RefCrystalPrice.GetRefCrystalPrice(bought).RefreshArenaFightCountPrice;
        OpenArena();
        Assert.True(Play.RunUntil(() => Text("ArenaPrepareWindow/Lbl_FightTime") == "0/5"), Text("ArenaPrepareWindow/Lbl_FightTime"));

        Play.Click("ArenaPrepareWindow/Btn_ResetCount");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Text("ArenaPrepareWindow/Lbl_FightTime") == Play.Server.world.arenaFights + "/5"), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(new[] { crystal - price, bought + 1 }, new[] { role.crystal, me.boughtFights });
        CloseArena();
    }

    [Fact]
    public void TheRankListShowsTheArenaByScoreAndARecordReplaysItsFight()
    {
        // A fight of the demo against Wolfgang, as both records keep it.
        Play.LoginToCity();
        World world = Play.Server.world;
        long fightId = world.nextFightId++, now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        world.ArenaOf(2000001).reviews.Add(new core.FightReviewInfo.summary { fightId = fightId, fightType = 0, saveTime = now, scoreDelta = 30, sideInfo = new core.FightReviewInfo.summarySideInfo { cid = 2000002, name = "Wolfgang" } });
        world.ArenaOf(2000002).reviews.Add(new core.FightReviewInfo.summary { fightId = fightId, fightType = 1, result = 1, saveTime = now, sideInfo = new core.FightReviewInfo.summarySideInfo { cid = 2000001, name = "Demo" } });
        OpenArena();

        Play.Click("ArenaPrepareWindow/Btn_Rank");
        List<string> names = world.ArenaRanking().ConvertAll(e => world.RoleById(e.roleId).name);
        Assert.True(Play.RunUntil(() => string.Join(",", Rows("ArenaRankWindow/UISv_RankList/Panel/UIGrid", "Lbl_PlayerName")) == string.Join(",", names)));
        Play.Click("ArenaRankWindow/Btn_Out");

        Play.Click("ArenaPrepareWindow/Btn_Record");
        string row = "ArenaRecordWindow/UISv_RecordList/Panel/UIGrid/" + (1000000000000000 - now);
        Assert.True(Play.RunUntil(() => Text(row + "/Lbl_OppoName") == "Wolfgang"));
        Assert.Equal("+30", Text(row + "/Spt_State/Lbl_Grades"));
        Play.Click(row + "/Btn_Playback");
        Assert.True(Play.RunUntil(() => Open("ArenaDamageStatisticsWindow")));
        Assert.Equal("Demo", Text("ArenaDamageStatisticsWindow/Lbl_Attacker"));
        Assert.Equal("Wolfgang", Text("ArenaDamageStatisticsWindow/Lbl_Defender"));
        Input.PressKey(KeyCode.Escape);
        Play.RunUntil(() => !Open("ArenaDamageStatisticsWindow"));
        Play.Click("ArenaRecordWindow/Btn_Out");
        CloseArena();
    }

    [Fact]
    public void TheRulesOpenAndTheRewardsListTheGradesAndRanksFromTheTables()
    {
        OpenArena();
        Play.Click("ArenaPrepareWindow/Btn_Rule");
        Assert.True(Open("ArenaRuleWindow"));
        Input.PressKey(KeyCode.Escape);
        Assert.True(Play.RunUntil(() => !Open("ArenaRuleWindow")));

        Play.Click("ArenaPrepareWindow/Btn_Viewreward");
        string panel = "ArenaRewardRuleWindow/UISv_RankList/Panel/";
        Assert.Equal(RefReward.GetValue(1302, PrizeType.Gold).ToString(), Text(panel + "UIGrid/" + (10000000 - 2) + "/Lbl_Gold"));
        Assert.Equal(RefReward.GetValue(1311, PrizeType.Crystal).ToString(), Text(panel + "UIRankGrid/00000001/Lbl_Crystal"));
        Play.Click("ArenaRewardRuleWindow/Btn_Out");
        CloseArena();
    }

    [Fact]
    public void TheFightThatFillsTheChestBarOpensTheChestGame()
    {
        Play.LoginToCity();
        World.ArenaEntry me = Play.Server.world.ArenaOf(2000001);
        me.cdEnd = DateTime.Now;
        me.fightsLeft = Math.Max(1, me.fightsLeft);
        me.chestScore = Play.Server.world.arenaChestFull - Play.Server.world.arenaChestWin;
        OpenArena();
        Play.Click("ArenaPrepareWindow/Spt_Opponent1/Btn_Challenge");
        Assert.True(Play.RunUntil(() => Open("GuessChestWindow"), 60), string.Join(" | ", Play.TakeErrors()));
        GuessChestData chest = ArenaChestsMgr.Instance.arenaChest;
        Assert.Equal(Play.Server.world.arenaChestPrizes.Count - 1, chest.otherRewards.Count);
        Assert.Contains(Play.Server.world.arenaChestPrizes, p => p[0] == chest.obtainReward.UniformID && p[1] == chest.obtainReward.count);
        Assert.Equal(0, me.chestScore);
        GuessChestWindow.Close();
        BaseWindowWrapper<ArenaResultWindow>.instance.OnReturn();
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("ArenaPrepareWindow")));
        CloseArena();
    }

    [Fact]
    public void TheCostArenaShowsItsBannedHeroesAndAChallengeCountsInItsOwnStandingOnly()
    {
        Play.LoginToCity();
        World world = Play.Server.world;
        World.ArenaEntry me = world.ArenaOf(2000001, world.costArena), arena = world.ArenaOf(2000001);
        me.cdEnd = DateTime.Now;
        me.fightsLeft = Math.Max(1, me.fightsLeft);
        int fights = me.fightsLeft, arenaScore = arena.score, arenaFights = arena.fightsLeft;
        // The team the player set for the cost arena: the required hero, in no other team.
        c2g.S_GetCardTeam.data team = Play.Server.cardWorld.Team(1001, (int)TeamType.CostArena);
        if (team.battleCards.Count == 0)
        {
            team.battleCards.Add(2);
        }
        Play.TakeErrors();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
        DateTime opened = DateTime.Now;
        Play.Click("ArenaSelectWindow/Btn_CostArena");
        Assert.True(Play.RunUntil(() => Text("CostArenaPrepareWindow/Spt_Opponent1/Lbl_Name") == "Wolfgang"), OpenWindows());

        Play.Click("CostArenaPrepareWindow/Btn_HeroBan");
        Assert.Equal(world.costRules.banHeros, CostArenaMgr.Instance.heroBanShowList.ConvertAll(c => c.ID));
        Assert.True(Open("CostArenaHeroBanWindow/UISv_HeroBan/Panel") && !Open("CostArenaHeroBanWindow/Lbl_NoTip"), OpenWindows());
        Play.Click("CostArenaHeroBanWindow/Btn_Close");

        // An opponent row takes no click within a second of the last one (or of its making).
        Play.RunUntil(() => DateTime.Now > opened.AddSeconds(1.1), 5);
        Play.Click("CostArenaPrepareWindow/Spt_Opponent1/Btn_Challenge");
        Assert.True(Play.RunUntil(() => Open("ArenaResultWindow"), 60), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(fights - 1, me.fightsLeft);
        Assert.Equal(new[] { arenaScore, arenaFights }, new[] { arena.score, arena.fightsLeft });
        BaseWindowWrapper<ArenaResultWindow>.instance.OnReturn();
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("CostArenaPrepareWindow")), OpenWindows());
        Assert.Equal(me.score.ToString(), Text("CostArenaPrepareWindow/Lbl_Integrate/UIPrg_Integrate/Lbl_Content"));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ArenaSelectWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The cost arena's rewards list each grade's daily and each rank span's weekly reward, as its
    // panel tells them.
    [Fact]
    public void TheCostArenasRewardsListItsGradesAndRanksAsItsPanelTellsThem()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
        Play.Click("ArenaSelectWindow/Btn_CostArena");
        Assert.True(Play.RunUntil(() => CostArenaMgr.Instance.gradeRewards.Count > 0 && Open("CostArenaPrepareWindow")), OpenWindows());
        Play.Click("CostArenaPrepareWindow/Btn_Viewreward");
        string panel = "CostArenaRewardRuleWindow/UISv_RankList/Panel/";
        Assert.Equal(ArenaMgr.ArenaGradeLabel[2], Text(panel + "UIGrid/" + (10000000 - 2) + "/Lbl_Grade"));
        Assert.True(Open(panel + "UIRankGrid/00000002"));
        Play.Click("CostArenaRewardRuleWindow/Btn_Out");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ArenaSelectWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    [Fact]
    public void TheHonourArenaFromTheChallengeHubShowsTheRankTheRewardAndThePlayersAbove()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_HonorArena");
        Assert.True(Play.RunUntil(() => Text("HonorArenaWindow/UISv_Player/Panel/UIGrid/100001/Prefab_PlayerGroup/Lbl_Name") == "Wolfgang"));

        // Second place: one reward less than the first's; nothing taken yet, so nothing to take.
        int rank = Play.Server.world.honorRanking.IndexOf(2000001) + 1;
        Assert.Equal((Play.Server.world.honorFirstReward - rank + 1).ToString(), Text("HonorArenaWindow/Container_PlayerInfo/Lbl_RewardTime"));
        Assert.False(Play.Find("HonorArenaWindow/Container_PlayerInfo/Btn_Get").GetComponent<UIButton>().isEnabled);
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // A challenge of the player above: the attack team led by a card, the fight begun plays out and
    // its record shows the ranks before and after; the won fight takes his place.
    [Fact]
    public void AnHonourChallengeWonTakesThePlaceOfThePlayerAbove()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World world = Play.Server.world;
        List<uint> ranking = new List<uint>(world.honorRanking);
        world.honorFightsUsed.Remove(2000001);
        int rank = world.honorRanking.IndexOf(2000001) + 1;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_HonorArena");
        string above = "HonorArenaWindow/UISv_Player/Panel/UIGrid/" + (100000 + rank - 1) + "/";
        Assert.True(Play.RunUntil(() => Text(above + "Prefab_PlayerGroup/Lbl_Name") == "Wolfgang"));
        Play.Click(above + "Btn_Challenge");
        Assert.True(Play.RunUntil(() => Open("CardTeamWindow/UISv_CardList/Enemy/Btn_FightHonor")), OpenWindows());
        Play.Click("CardTeamWindow/UISv_CardList/Panel/Item");
        Play.Click("CardTeamWindow/UISv_CardList/Enemy/Btn_FightHonor");
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is HonorArenaDungeon), string.Join(" | ", Play.TakeErrors()));

        Assert.True(Play.RunUntil(() => Open("ArenaResultWindow/HonorArena_Win"), 60), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(GeneralDefine.GetRankString(rank - 1), Text("ArenaResultWindow/HonorArena_Win/Lbl_RankAfter"));
        Assert.Equal(2000001u, world.honorRanking[rank - 2]);
        world.honorRanking.Clear();
        world.honorRanking.AddRange(ranking);
        Play.Click("ArenaResultWindow/Container_Btn/Btn_Return");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("MainWindow")), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The honour arena's rewards list each rank's or span's mail prizes from the table.
    [Fact]
    public void TheHonourArenasRewardsListItsRanksPrizesFromTheTable()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_HonorArena");
        Assert.True(Play.RunUntil(() => HonorArenaMgr.Instance.arenaInfo != null && Open("HonorArenaWindow/Btn_Viewreward")));
        Play.Click("HonorArenaWindow/Btn_Viewreward");
        string grid = "HonorRewardWindow/UISv_RankList/Panel/UIGrid/";
        Assert.Equal(GeneralDefine.GetRankString(1), Text(grid + "10000001/Lbl_Ranking"));
        Assert.True(Open(grid + "10000002/Lbl_Other") && !Open(grid + "10000002/Lbl_Ranking"));
        Play.Click("HonorRewardWindow/Btn_Out");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    [Fact]
    public void TheHonourArenasRankListTakesALikeAndABetOnAPlayer()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World world = Play.Server.world;
        World.Role role = world.roles[1001];
        world.honorBets.Remove(2000001);
        int likes, money = role.money;
        world.honorLikesUsed.TryGetValue(2000001, out likes);
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_HonorArena");
        Assert.True(Play.RunUntil(() => HonorArenaMgr.Instance.arenaInfo != null && Open("HonorArenaWindow/Btn_Rank")));
        Play.Click("HonorArenaWindow/Btn_Rank");
        string first = "HonorArenaRankWindow/UISv_RankList/Panel/Item/";
        Assert.True(Play.RunUntil(() => Text(first + "Prefab_PlayerGroup/Lbl_Name") == "Wolfgang"), OpenWindows());

        Play.Click(first + "Btn_Praise");
        Assert.True(Play.RunUntil(() => HonorArenaMgr.Instance.todayPariseTime == world.honorLikes - likes - 1));
        Assert.Equal(likes + 1, world.honorLikesUsed[2000001]);

        // A 64th of the gold a bet may take, on the first place.
        Play.Click(first + "Btn_Vote");
        Play.Find("HonorVoteWindow/Container_Gold/Slider_Num").GetComponent<UISlider>().value = 1 / 64f;
        int stake = PluginSingleton<GeneralDefine>.Instance.GloryArena_InvestMaxGold / 64;
        Play.Click("HonorVoteWindow/Container_Gold/Btn_Vote");
        Assert.True(Play.RunUntil(() => !Open("HonorVoteWindow")));
        Assert.Equal(money - stake, role.money);
        Assert.Equal(2000002u, world.honorBets[2000001].Key);
        Assert.Equal(2000002, HonorArenaMgr.Instance.investPlayerInfo.cid);

        Play.Click("HonorArenaRankWindow/Btn_Out");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    [Fact]
    public void AnotherPlayersTeamOpensFromHisRowOfTheRankList()
    {
        OpenArena();
        Play.Click("ArenaPrepareWindow/Btn_Rank");
        List<World.ArenaEntry> ranking = Play.Server.world.ArenaRanking();
        int other = ranking.FindIndex(e => e.roleId == 2000002), self = ranking.FindIndex(e => e.roleId == 2000001);
        Transform grid = Play.Find("ArenaRankWindow/UISv_RankList/Panel/UIGrid").transform;
        Assert.True(Play.RunUntil(() => grid.childCount > Math.Max(other, self) && grid.GetChild(other).gameObject.activeSelf));
        // The player's own row offers no check of his team.
        grid.GetChild(self).gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        Assert.True(Open("ChatInfoWindow") && !Open("ChatInfoWindow/Buttons"));
        Play.Click("ChatInfoWindow/Btn_Close");
        grid.GetChild(other).gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        Play.Click("ChatInfoWindow/Buttons/Btn_Check");
        Assert.True(Play.RunUntil(() => Text("CheckOtherTeamWindow/Upper_BGone/Lbl_Name") == "Wolfgang"), string.Join(" | ", Play.TakeErrors()));
        Assert.True(Play.RunUntil(() => OtherPlayerMgr.Instance.GetCardTeamData(2000002, TeamType.Arena) != null));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => !Open("CheckOtherTeamWindow") && Open("ArenaRankWindow")), OpenWindows());
        Play.Click("ArenaRankWindow/Btn_Out");
        CloseArena();
    }

    // A friend duel from a friend's team, the arena not opened since the login: the player's name
    // is his arena standing's, sent as he enters; the duels left today are the world's, a duel
    // spends one and is fought to its end, and its result screen goes back to the friend's team.
    [Fact]
    public void AFriendDuelFromTheFriendsListNamesThePlayerAndIsFoughtToItsEnd()
    {
        // A fresh start: nothing of the arena known before the login.
        Play.LoginToCity();
        Play.BackToLogin();
        World world = Play.Server.world;
        world.friendFightsUsed.Remove(2000001);
        Singleton<ArenaMgr>.Instance.playerArenaInfo = new PlayerArenaInfo();
        Play.LoginToCity();
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        SocialTests.ClickRow("FriendWindow/Container_Friends/UIElsSv_FriendsList/Panel/UIGrid", "Lbl_info", "Lv.20 Dee", "Btn_Check");
        string left = "CheckOtherTeamWindow/Btn_Fight/Lbl_Time";
        Assert.True(Play.RunUntil(() => Text("CheckOtherTeamWindow/Upper_BGone/Lbl_Power") != "" && Text(left) == GameMessage.GetLang("FriendFightTodayLeftNum", world.friendFights)), Text(left));

        Play.Click("CheckOtherTeamWindow/Btn_Fight");
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is FriendArenaDungeon && Text("ArenaCombatWindow/Lbl_DefenderName") == "Dee"), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(world.roles[1001].name, Text("ArenaCombatWindow/Lbl_AttackName"));
        // Dee's team has more card levels: the duel ends lost.
        Assert.True(Play.Fight(() => Open("ArenaResultWindow/PK_Lose"), 30), OpenWindows() + string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(world.roles[1001].name, Text("ArenaResultWindow/VSInfo/Lbl_NameLeft"));
        Assert.Equal(1, world.friendFightsUsed[2000001]);
        Play.Click("ArenaResultWindow/Container_Btn/Btn_OneMoreTime");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Text(left) == GameMessage.GetLang("FriendFightTodayLeftNum", world.friendFights - 1)), OpenWindows());
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("FriendWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
        // The friends guide the list began is left unfinished; the next login takes it back from the server.
        Play.BackToLogin();
    }

    static void OpenLadder()
    {
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
        Play.Click("ArenaSelectWindow/Btn_Arena");
        Play.Click("PvpWindow/Btn_LadderArena");
    }

    static void CloseLadder()
    {
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PvpWindow/Btn_Return");
        Play.Click("ArenaSelectWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The team arena from the PvP hub: the week's free cards are offered until three are picked,
    // and the three teams, each led by one of them, are saved on the server; closing with a team
    // without its leader is refused.
    [Fact]
    public void TheTeamArenasFreeCardsArePickedAndLeadItsThreeTeams()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World.LadderEntry me = Play.Server.world.LadderOf(2000001);
        me.freeCards.Clear();
        me.teams.Clear();
        OpenLadder();
        Assert.True(Play.RunUntil(() => Open("TeamArenaChooseWindow")), string.Join(" | ", Play.TakeErrors()));
        for (int picked = 0; picked < 3; picked++)
        {
            Assert.Equal(picked + "/3", Play.Find("TeamArenaChooseWindow/Spt_Bg/Lbl_Tips").GetComponent<UILabel>().text);
            Play.Click("TeamArenaChooseWindow/Card1");
            Play.Click("SelectedItemTipWindow/Btn_Confirm");
            Assert.True(Play.RunUntil(() => LadderArenaMgr.Instance.selectFreeCard.Count == picked + 1 && !Open("SelectedItemTipWindow")), string.Join(" | ", Play.TakeErrors()));
        }
        Assert.Equal(Play.Server.world.ladderFreeOffer, me.freeCards);
        Assert.True(Play.RunUntil(() => !Open("TeamArenaChooseWindow")));

        Play.Click("TeamArenaWindow/Btn_Change");
        Play.Click("TeamArenaTeamWindow/Btn_EnterFight");
        Assert.True(Open("SystemPromptWindow"));
        Assert.Empty(me.teams);
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Transform list = Play.Find("TeamArenaTeamWindow/UISv_CardList/Panel").transform;
        for (int team = 0; team < 3; team++)
        {
            list.GetChild(team).gameObject.SendMessage("OnClick");
            if (team < 2)
            {
                Play.Click("TeamArenaTeamWindow/Btn_Right");
            }
        }
        Play.Click("TeamArenaTeamWindow/Btn_EnterFight");
        Assert.True(Play.RunUntil(() => me.teams.Count == 3), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(me.freeCards, me.teams.ConvertAll(t => t.battleCards[0].cardSid));
        Assert.True(Play.RunUntil(() => Open("TeamArenaWindow") && LadderArenaMgr.Instance.ladderTeamList[2].recordBattle[0] is FreeCardInfo));
        CloseLadder();
    }

    // A relaxed search meets the player of the same level band nearest in score with his teams
    // (his normal team first, as he saved none), whom the rival screen shows before the fight;
    // the first round is fought and its result screen shows the score it moved.
    [Fact]
    public void TheTeamArenasSearchMeetsARivalOfItsBandWithHisTeamsAndFightsTheRound()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World world = Play.Server.world;
        World.LadderEntry me = world.LadderOf(2000001);
        me.freeCards = new List<int>(world.ladderFreeOffer);
        me.teams = new List<core.LadderArenaTeam.data>();
        for (int i = 1; i <= 3; i++)
        {
            core.LadderArenaTeam.data team = new core.LadderArenaTeam.data { teamIndex = i };
            team.battleCards.Add(new core.LadderArenaTeam.cardType { type = 1, cardSid = i });
            me.teams.Add(team);
        }
        OpenLadder();
        Assert.True(Play.RunUntil(() => LadderArenaMgr.Instance.ladderTeamList[2].recordBattle[0] != null), string.Join(" | ", Play.TakeErrors()));
        Play.Click("TeamArenaWindow/Tge_Leisure");
        Play.Click("TeamArenaWindow/Btn_Open");
        // Teams not full: asked first.
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => Open("TeamArenaRivalWindow")), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal("Wolfgang", Play.Find("TeamArenaRivalWindow/Prefab_PlayerGroup/Lbl_Name").GetComponent<UILabel>().text);
        int leader = Play.Server.cardWorld.Team(1002, (int)TeamType.Normal).battleCards[0];
        Assert.Equal(leader, LadderArenaMgr.Instance.otherTeamList[0].recordBattle[0].sId);
        int score = me.score;
        Play.Click("TeamArenaRivalWindow/Btn_EnterFight");
        Assert.False(Open("TeamArenaRivalWindow"));
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is LadderArenaDungeon), string.Join(" | ", Play.TakeErrors()));

        // The demo's first team has more card levels: the round is won.
        Assert.True(Play.RunUntil(() => Open("ArenaResultWindow/TeamArena"), 60), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(score + world.ladderScoreStep, me.score);
        Assert.Equal(me.score.ToString(), Text("ArenaResultWindow/TeamArena/Lbl_Integral"));
        BaseWindowWrapper<ArenaResultWindow>.instance.OnReturn();
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("TeamArenaWindow")), OpenWindows());
        CloseLadder();
    }

    // The team arena's rank list is the last season's of the player's level band, he unranked in
    // it; its rewards list each grade of the band with the mail's prizes.
    [Fact]
    public void TheTeamArenasRanksAreTheLastSeasonsAndItsRewardsTheGradesMails()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World world = Play.Server.world;
        world.LadderOf(2000001).freeCards = new List<int>(world.ladderFreeOffer);
        world.LadderOf(2000001).lastScore = 0;
        OpenLadder();
        Play.Click("TeamArenaWindow/Btn_Rank");
        List<World.LadderEntry> last = world.ladder.FindAll(l => l.lastScore > 0 && world.LadderDifficulty(world.RoleById(l.roleId).teamLevel) == LadderDifficultyType.Easy);
        last.Sort((a, b) => b.lastScore.CompareTo(a.lastScore));
        Assert.True(Play.RunUntil(() => LadderArenaMgr.Instance.preRankList.Count == last.Count && last.Count > 0), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(last.ConvertAll(l => world.RoleById(l.roleId).name), LadderArenaMgr.Instance.preRankList.ConvertAll(p => p.name));
        Assert.Equal(GameMessage.GetLang("Rank_OutRan"), Text("TeamArenaRankWindow/Lbl_MyRank"));
        Play.Click("TeamArenaRankWindow/Btn_Out");

        Play.Click("TeamArenaWindow/Btn_Reward");
        RefLadderGrade first = RefLadderGrade.GetLadderGrade(1, LadderDifficultyType.Easy);
        string row = "TeamArenaRewardRuleWindow/UISv_RankList/Panel/UIRankGrid/" + (int.MaxValue - 1) + "/UIGrid/Container_Item0/Lbl_Num";
        Assert.Equal(RefReward.GetValue(RefMail.GetRef(first.DailyReward).PrizeID, PrizeType.Gold).ToString(), Text(row));
        Play.Click("TeamArenaRewardRuleWindow/Btn_Out");
        CloseLadder();
    }

    // The team arena's page of the activity window shows the player's score and his rank in the
    // ranking of his level band.
    [Fact]
    public void TheTeamArenasActivityPageShowsThePlayersScoreAndRankInHisBand()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World.LadderEntry me = Play.Server.world.LadderOf(2000001);
        int score = me.score;
        me.score = 100000;
        Play.Click("MainWindow/Btn_Activity");
        Assert.True(Play.RunUntil(() => Open("ActivityWindow/Tabs/ActivityTeamArena")), OpenWindows());
        Play.Click("ActivityWindow/Tabs/ActivityTeamArena");
        Assert.True(Play.RunUntil(() => Text("ActivityWindow/ActivityTeamArena/Information/Lbl_Score") == "100000"), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(GameMessage.GetLang("SprintLevel_InRank", 1), Text("ActivityWindow/ActivityTeamArena/Information/Lbl_Rank"));
        me.score = score;
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // The sky arena from the challenge hub: a sweep takes one of the day's runs and gives its
    // gold, a run offers the players nearest in team level, giving it up ends it, and with no
    // runs left none begins.
    [Fact]
    public void TheSkyArenaSweepsRunsAndGivesUpUntilNoRunIsLeft()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        World world = Play.Server.world;
        World.SkyEntry me = world.SkyOf(2000001);
        me.status = 0;
        me.remain = 2;
        int money = world.roles[1001].money;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_SkyArena");
        Assert.True(Open("SkyArenaWindow/Btn/Btn_Sweep"), OpenWindows());

        Play.Click("SkyArenaWindow/Btn/Btn_Sweep");
        Assert.True(Play.RunUntil(() => Open("SkyArenaSweepWindow")), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(money + world.skySweepGold, world.roles[1001].money);
        Assert.Equal("1", Text("SkyArenaWindow/Lbl_FightTime"));
        Play.Click("SkyArenaSweepWindow/Btn_Confirm");

        Play.Click("SkyArenaWindow/Btn/Btn_Fight");
        Assert.True(Play.RunUntil(() => Text("SkyArenaSelectWindow/Opponent1/Prefab_PlayerGroup/Lbl_Name") == "Wolfgang"), string.Join(" | ", Play.TakeErrors()));
        Assert.Equal(new[] { 1, 0 }, new[] { me.status, me.remain });
        Play.Click("SkyArenaSelectWindow/Btn_Close");
        Play.Click("SkyArenaWindow/Btn_GiveUp");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => SkyArenaMgr.Instance.skyArenaData.status == 0), string.Join(" | ", Play.TakeErrors()));

        Play.Click("SkyArenaWindow/Btn/Btn_Fight");
        Assert.False(Open("SkyArenaSelectWindow"));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Open("MainWindow"), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // While the championship's sign-up runs the city shows its entry; its screen asks the gold of
    // the player's level band and shows each round's rewards; a player below its level is told
    // so and not signed up.
    [Fact]
    public void TheChampionshipShowsItsSignUpAndRefusesAPlayerBelowItsLevel()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        Play.Click("MainWindow/Btn_Championship");
        Assert.True(Open("ChampionshipWindow"), OpenWindows());
        int level = PlayerInforMgr.Instance.playerInfo.teamLevel;
        Assert.Equal(((level / 10 + 1) * 1000).ToString(), Text("ChampionshipWindow/Btn_Signup/Lbl_Cost"));
        // Round 1 gives gold alone, round 3 three things.
        Assert.False(Open("ChampionshipWindow/Container_Rank1/Reward/Prefab_Reward2"));
        Assert.True(Open("ChampionshipWindow/Container_Rank3/Reward/Prefab_Reward3"));

        Assert.True(level < ChampionshipMgr.Instance.openLevel);
        Play.Click("ChampionshipWindow/Btn_Signup");
        // Nothing is sent: the button stays on.
        Assert.True(Play.Find("ChampionshipWindow/Btn_Signup").GetComponent<UIButtonEx>().isEnabled);
        Assert.DoesNotContain(2000001u, Play.Server.world.jbsApplied);
        Play.Click("ChampionshipWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Open("MainWindow")), OpenWindows());
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The demo raised to the championship's level signs up for the gold of his band, which fills
    // a room of eight; then the test's steps in the room, and the world as it was.
    static void InAChampionshipRoom(Action steps)
    {
        Play.LoginToCity();
        World world = Play.Server.world;
        World.Role me = world.roles[1001];
        int level = me.teamLevel;
        me.teamLevel = world.jbsLevel;
        me.money += 4000;
        Play.BackToLogin();
        try
        {
            Play.LoginToCity();
            Play.TakeErrors();
            Play.Click("MainWindow/Btn_Championship");
            int gold = PlayerInforMgr.Instance.playerInfo.money;
            Play.Click("ChampionshipWindow/Btn_Signup");
            // Paid, and in the room.
            Assert.True(Play.RunUntil(() => PlayerInforMgr.Instance.playerInfo.money == gold - 4000 && Open("ChampionshipReadyWindow")), OpenWindows() + string.Join(" | ", Play.TakeErrors()));
            steps();
            Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
        }
        finally
        {
            me.teamLevel = level;
            world.jbsApplied.Remove(me.id);
            world.jbsRoom = null;
            Play.BackToLogin();
        }
    }

    // A sign-up that fills a room shows its eight with the player's fight waiting, and its log
    // the fights the others fought out, the stronger team winning.
    [Fact]
    public void ASignUpThatFillsAChampionshipRoomShowsItsEightAndTheLogItsFights()
    {
        InAChampionshipRoom(() =>
        {
            Championship.RoomInfo room = ChampionshipMgr.Instance.roomInfo;
            Assert.Equal(8, room.players.Count);
            Assert.Equal(JBSGroupStatus.Group_Forestall, ChampionshipMgr.Instance.GetCurrentGroupInfo().status);
            Play.Click("ChampionshipReadyWindow/Btn_Look");
            Assert.Equal(3, room.GetFightRecordInfo(JBSRoomRound.Round_8to4).Count);
            // Group D: Fenwick's 700 beat Greta's 390.
            Assert.Equal("Fenwick", Text("ChampionshipLogWindow/UISv_RecordList/Panel/UIGrid/00000000/0000000014/Container_Attacker/Lbl_Name"));
            Assert.False(Open("ChampionshipLogWindow/Tex_IfNoEquip"));
            Play.Click("ChampionshipLogWindow/Btn_Out");
            Play.Click("ChampionshipReadyWindow/Btn_Close");
            Assert.True(Play.RunUntil(() => !Open("ChampionshipReadyWindow")), OpenWindows());
        });
    }

    // The player's fight from his room: the stronger arena team (the demo's) wins it, it runs to
    // its result screen, which goes back to the championship, and his group has ended.
    [Fact]
    public void TheChampionshipFightFromTheRoomRunsToItsResult()
    {
        InAChampionshipRoom(() =>
        {
            // Only the player's own fight (group A) offers its button.
            Assert.False(Open("ChampionshipReadyWindow/Btn_Fight2"));
            Play.Click("ChampionshipReadyWindow/Btn_Fight1");
            Assert.True(Play.RunUntil(() => Open("ArenaResultWindow"), 60), OpenWindows() + string.Join(" | ", Play.TakeErrors()));
            core.JinBiaoSai.groupInfo group = Play.Server.world.jbsRoom.groupList[0];
            Assert.Equal(new long[] { 2000001, (int)JBSGroupStatus.Group_End }, new long[] { group.winCid, group.status });
            Assert.Equal(group.winCid, ArenaCombatMgr.Instance.winnerCid);
            Assert.Equal("Demo", Text("ArenaResultWindow/VSInfo/Lbl_NameLeft"));
            BaseWindowWrapper<ArenaResultWindow>.instance.OnReturn();
            Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("ChampionshipWindow")), OpenWindows());
            Play.Click("ChampionshipWindow/Btn_Close");
        });
    }
}
