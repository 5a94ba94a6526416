using UnityEngine;
using Xunit;

/// <summary>
/// The arena family as the player reaches it from the city's PvP button, against the server
/// stand-in's world.
/// </summary>
public class ArenaTests
{
    static string Text(string path)
    {
        GameObject go = Play.Find(path);
        return go == null ? null : go.GetComponent<UILabel>().text;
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
        Assert.True(Open("MainWindow"));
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
}
