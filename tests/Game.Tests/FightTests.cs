using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>
/// The battle as the player fights it: from the city's level map through the level's screen into
/// the fight, run frame by frame to its result and committed to the server stand-in.
/// </summary>
public class FightTests
{
    static World.Role Demo { get { return Play.Server.world.roles[1001]; } }

    static bool Open(string window)
    {
        GameObject go = Play.Find(window);
        return go != null && go.activeInHierarchy;
    }

    static bool Started()
    {
        return Singleton<DungeonMgr>.Instance.CurDungeon != null && Singleton<DungeonMgr>.Instance.CurDungeon.started;
    }

    // Opens the level from the map (Btn_Normal or Btn_Elite) and its screen, and starts its fight.
    static void EnterLevel(string map, int levelId)
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_GuanQia");
        Play.Click("RiskLevelWindow/" + map);
        Play.Click("RiskLevelWindow/LevelList/Grid/Btn_Level_" + levelId);
        Play.Click("LevelInfoWindow/Btn/Btn_Fight");
        // The fight's screen replaces the level's.
        Assert.True(Play.RunUntil(() => Started() && Open("CombatWindow") && !Open("LevelInfoWindow")));
    }

    // Auto battle to the win: the prize shows, and no prompt to give up (only a stuck fight asks).
    static void Win()
    {
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.Fight(() => Open("OpenChestsWindow/Btn_Confirm")));
        Assert.False(Open("SystemPromptWindow"));
    }

    // The prize confirmed, back in the city on the level's screen, then through the map to the city.
    static void Leave()
    {
        Play.Click("OpenChestsWindow/Btn_Confirm");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("LevelInfoWindow")));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
    }

    [Fact]
    public void AWinnableLevelIsWonWithItsStarsAndItsPrize()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int money = Demo.money, activity = Demo.activity, exp = player.exp;
        EnterLevel("Btn_Normal", 101);
        // A few seconds looking at the field before the auto battle: a fight that goes on is not stuck.
        EngineLoop.RunFor(5f);
        Win();

        // No hero died: three stars; the win cost the level's energy and gave its gold and
        // experience, and the bar shows them with no login between.
        Assert.Equal(3, LevelMgr.Instance.GetLevelProgress(101).evaluate);
        Assert.Equal(money + 300, Demo.money);
        Assert.Equal(activity - 6, Demo.activity);
        Leave();
        Assert.Equal(Demo.money.ToString(), Play.Find("PlayerResourceBarWindow/Group_Gold/Lbl_Value").GetComponent<UILabel>().text);
        Assert.Equal(Demo.activity.ToString(), Play.Find("PlayerResourceBarWindow/Group_Energy/Lbl_Value").GetComponent<UILabel>().text);
        Assert.Equal(Demo.teamLevel, player.teamLevel);
        Assert.True(player.exp == exp + 20 || player.exp == Demo.exp);
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    [Fact]
    public void ALevelTooStrongEndsInLoseWindow()
    {
        Play.LoginToCity();
        Play.TakeErrors();
        int money = Demo.money, activity = Demo.activity;
        EnterLevel("Btn_Elite", 102);
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.Fight(() => Open("LoseWindow")));
        Assert.Equal(money, Demo.money);
        Assert.Equal(activity, Demo.activity);
        Play.Click("LoseWindow/Container_Btn/Btn_Return");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("MainWindow")));
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The lost fight's equip shortcut goes back to the city and opens the equipment there; its
    // return leads back to the hub.
    [Fact]
    public void ALostFightsEquipButtonOpensTheEquipment()
    {
        EnterLevel("Btn_Elite", 102);
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.Fight(() => Open("LoseWindow")));
        Play.Click("LoseWindow/Container_Btn2/Btn_Equip");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("EquipWindow")), "no equipment");
        Assert.False(Open("CardDetailWindow"));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
    }

    [Fact]
    public void DuringAFightTheLeaderMovesTakesAPotionAndCastsItsSkill()
    {
        EnterLevel("Btn_Normal", 101);
        BaseFightObj hero = Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
        Vector3 dest = hero.position + new Vector3(3, 0, 0);
        // A skill cast on its owner, picked for a hero that has none, falls back to the hero.
        Assert.Same(hero, Singleton<ObjectControlMgr>.Instance.GetSkillSelect(hero, new RefSkillInfo { CastTarget = CastTarget.Owner }, hero.position));
        // A finger put on the field where the ground shows that point and held there: the leader
        // walks to its place in the team's stand around it.
        Camera camera = Camera.main;
        Input.mousePosition = camera.WorldToScreenPoint(dest);
        Input.Hold(KeyCode.Mouse0, true);
        EngineLoop.RunFrames(2);
        Input.Hold(KeyCode.Mouse0, false);
        Assert.True(Play.Fight(() => Vector3.Distance(hero.position, dest) < 1f && hero.commandMng.current == null));

        // A mob of the first wave dies: its blood ball heals a quarter of max HP, its energy ball gives 10.
        hero.CurHP = hero.MaxHP / 2;
        hero.CurEnergy = 0;
        BaseFightObj mob = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values).Find(m => m.cardId == 20002);
        mob.Injured(new AttackResultInfo { attackerSid = hero.sid, beAttackSid = mob.sid, resultValue = (int)mob.MaxHP });
        EngineLoop.RunFrame();
        Assert.Equal(hero.MaxHP * 3 / 4, hero.CurHP);
        Assert.Equal(10f, hero.CurEnergy);

        Play.Click("CombatWindow/Container_Skill/Btn_Skill_1");
        // Too far and not ready yet: the hero runs to the nearest enemy and fights there; once the
        // skill is ready, the button casts it.
        Assert.IsAssignableFrom<Command.Move>(hero.commandMng.current);
        Assert.True(Play.Fight(() => hero.skillInfoMng.CanCast(hero.activeSkillId)));
        Play.Click("CombatWindow/Container_Skill/Btn_Skill_1");
        Assert.True(Play.Fight(() => hero.skillInfoMng.castSkillId == hero.activeSkillId));
        Win();
        Leave();
    }

    [Fact]
    public void TheLeadersTabMakesTheChosenHeroTheLeader()
    {
        Play.LoginToCity();
        CardTeamData team = Singleton<CardTeamMgr>.Instance.normalTeam;
        List<CardInfo> saved = new List<CardInfo>(team.recordBattle);
        // A team of two, as the team screen leaves it.
        team.SetBattle(Singleton<CardListMgr>.Instance.cardList.GetRange(0, 2));
        try
        {
            EnterLevel("Btn_Normal", 101);
            PlayerFightObj leader = (PlayerFightObj)Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
            Play.Click("CombatWindow/SelectLeader/Btn_Tab");
            Assert.True(Open("CombatWindow/SelectLeader/Select/People1"));
            Assert.False(Open("CombatWindow/SelectLeader/Select/People2"));
            Play.Click("CombatWindow/SelectLeader/Select/People1");
            PlayerFightObj chosen = (PlayerFightObj)Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
            Assert.NotSame(leader, chosen);
            Assert.True(chosen.IsLeader);
            Assert.False(leader.IsLeader);
            Assert.False(Open("CombatWindow/SelectLeader/Select"));
            Win();
            Leave();
        }
        finally
        {
            team.SetBattle(saved);
        }
    }

    [Fact]
    public void AHeroLostCostsAStarAndTheNextHeroLeads()
    {
        Play.LoginToCity();
        CardTeamData team = Singleton<CardTeamMgr>.Instance.normalTeam;
        List<CardInfo> saved = new List<CardInfo>(team.recordBattle);
        team.SetBattle(Singleton<CardListMgr>.Instance.cardList.GetRange(0, 2));
        LevelMgr.Instance.levelProgress.Remove(101);
        try
        {
            EnterLevel("Btn_Normal", 101);
            PlayerFightObj leader = (PlayerFightObj)Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
            // A mob's blow takes all the leader's HP.
            BaseFightObj mob = new List<BaseFightObj>(Singleton<ObjectControlMgr>.Instance.defendObjList.Values)[0];
            leader.Injured(new AttackResultInfo { attackerSid = mob.sid, beAttackSid = leader.sid, resultValue = (int)leader.MaxHP });
            EngineLoop.RunFrame();
            Assert.True(leader.IsDeath());
            PlayerFightObj next = (PlayerFightObj)Singleton<DungeonMgr>.Instance.CurDungeon.playerFightObj;
            Assert.NotSame(leader, next);
            Assert.True(next.IsLeader);
            Win();
            // One death: two stars.
            Assert.Equal(2, LevelMgr.Instance.GetLevelProgress(101).evaluate);
            Leave();
        }
        finally
        {
            team.SetBattle(saved);
        }
    }

    // The endless floor's fight, made as its enter reply makes it, fought with the endless team to
    // its end: whether it was won, and the stars its conditions gave.
    static KeyValuePair<bool, int> FightEndless(int endlessId)
    {
        Play.LoginToCity();
        CardTeamData team = Singleton<CardTeamMgr>.Instance.endlessTeam;
        List<CardInfo> saved = new List<CardInfo>(team.recordBattle);
        team.SetBattle(new List<int> { 1 });
        // A lost floor says so as the fight ends; a won one walks into its portal.
        bool lost = false;
        BroadcastCallBack onEnd = objs => lost = !(bool)objs[0];
        Send.RegisterMsg(SendType.EndFight, onEnd);
        try
        {
            Send.SendMsg(SendType.CreatEndless, endlessId, (int)TowerEntranceType.Normal);
            Assert.True(Play.RunUntil(() => Started() && Open("CombatWindow")));
            EndlessDungeon dungeon = (EndlessDungeon)Singleton<DungeonMgr>.Instance.CurDungeon;
            Play.Click("CombatWindow/Tge_Auto");
            Assert.True(Play.Fight(() => dungeon.hasSend));
            int stars = (int)typeof(EndlessDungeon).GetField("totalStar", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(dungeon);
            Send.SendMsg(SendType.ReturnCity, new Action(DefaultOpen.OpenMainWindow));
            Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("MainWindow") && !Open("CombatWindow")));
            return new KeyValuePair<bool, int>(!lost, stars);
        }
        finally
        {
            Send.UnregisterMsg(SendType.EndFight, onEnd);
            team.SetBattle(saved);
        }
    }

    [Fact]
    public void AnEndlessFloorsConditionsGiveItsStarsOrFailIt()
    {
        // Kill 1 and within 60 s: won with two stars.
        Assert.Equal(new KeyValuePair<bool, int>(true, 2), FightEndless(1));
        // Kill 1 gives its star, but kill 5 is a fail condition and one mob is all there is.
        Assert.False(FightEndless(2).Key);
    }

    [Fact]
    public void TheGenderAndProtectFloorsAreWonByTheirRules()
    {
        // A gender floor within 60 s: its stars come from the time left (its first limit is the
        // whole time, its second 2 s left).
        Assert.Equal(new KeyValuePair<bool, int>(true, 2), FightEndless(5));
        // A protect floor: the escorted hero kept above half its HP gives a star, the kill another.
        Assert.Equal(new KeyValuePair<bool, int>(true, 2), FightEndless(6));
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }

    // The fight a Creat message makes, as the screens send it, fought in auto battle to its end,
    // then back to the city.
    static BaseDungeon FightToItsEnd(Action start, Func<bool> shown = null)
    {
        start();
        Assert.True(Play.RunUntil(() => Started() && !Singleton<StageMgr>.Instance.isLoading));
        BaseDungeon dungeon = Singleton<DungeonMgr>.Instance.CurDungeon;
        if (Open("CombatWindow"))
        {
            Play.Click("CombatWindow/Tge_Auto");
        }
        Assert.True(Play.Fight(() => dungeon.ended && (shown == null || shown())));
        Send.SendMsg(SendType.ReturnCity, new Action(DefaultOpen.OpenMainWindow));
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("MainWindow") && !Open("CombatWindow")));
        return dungeon;
    }

    // The fight a request enters, fought in auto battle to its prizes, then back to the city.
    static BaseDungeon FightForPrizes(Action enter)
    {
        enter();
        Assert.True(Play.RunUntil(() => Started() && Open("CombatWindow")));
        BaseDungeon dungeon = Singleton<DungeonMgr>.Instance.CurDungeon;
        Win();
        Play.Click("OpenChestsWindow/Btn_Confirm");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("MainWindow") && !Open("CombatWindow")));
        return dungeon;
    }

    [Fact]
    public void ATrialsScoreIsItsPrize()
    {
        Play.LoginToCity();
        // The nightmare trial's mode as the trial screen is given it: fought on level 101.
        Singleton<ChallengeMgr>.Instance.trialInfos[TrialLevelType.Nightmare] = new TrialInfo { refLevel = RefLevel.GetRefLevel(101) };
        int money = Demo.money, activity = Demo.activity;
        // Its score short of its first score prize's mark (1000), which the fight's score reaches.
        World.TrialScore made = Play.Server.world.TrialScoreOf(1001, (int)TrialLevelType.Nightmare);
        made.score = 999;
        made.fetched.Clear();
        // After its count-down, its chests killed for their gold.
        TrailExpDungeon trial = (TrailExpDungeon)FightForPrizes(() => Singleton<CombatMgr>.Instance.Send_EnterTrialLevel(TrialLevelType.Nightmare, 1));
        Assert.True(trial.Score > 0);
        Assert.Equal(money + (int)trial.Score, Demo.money);
        Assert.Equal(activity - 6, Demo.activity);
        // The trial's screen reads its fights made, its score and the prize it can take now from the
        // commit's reply and the trial's state after it.
        TrialInfo info = Singleton<ChallengeMgr>.Instance.GetTrialLevelType(TrialLevelType.Nightmare);
        Assert.Equal(Play.Server.world.TrialFights(1001, (int)TrialLevelType.Nightmare), info.challengeCount);
        Assert.Equal(999 + (int)trial.Score, info.totalScore);
        Assert.Equal((int)FetchStatus.Can, info.prizeStatusList[0]);
        Assert.Equal(Demo.activity, Singleton<PlayerInforMgr>.Instance.playerInfo.activity);
    }

    [Fact]
    public void TheOtherDungeonKindsAreFoughtToTheirEnd()
    {
        Play.LoginToCity();
        CardTeamMgr teams = Singleton<CardTeamMgr>.Instance;
        TeamType[] kept = { TeamType.Guild };
        List<List<CardInfo>> saved = new List<List<CardInfo>>();
        foreach (TeamType type in kept)
        {
            saved.Add(new List<CardInfo>(teams.GetTeam(type).recordBattle));
        }
        List<GuildLevelMobInfo> mobs = new List<GuildLevelMobInfo> { new GuildLevelMobInfo(10101, 300, 300), new GuildLevelMobInfo(10103, 900, 900) };
        try
        {
            teams.GetTeam(TeamType.Guild).SetBattle(new List<int> { 1 });
            Assert.IsType<ElementDungeon>(FightToItsEnd(() => Send.SendMsg(SendType.CreatElement, RefLevel.GetRefLevel(101))));
            // Its result: won, back to the guild hall's dungeon; lost, LoseWindow.
            Assert.IsType<GuildDungeon>(FightToItsEnd(() => Send.SendMsg(SendType.CreateGuildDungeon, 101, true, mobs), () => Singleton<StageMgr>.Instance.curStage is GuildStage && !Singleton<StageMgr>.Instance.isLoading || Open("LoseWindow")));
            Assert.IsType<SearchDungeon>(FightToItsEnd(() => Send.SendMsg(SendType.CreatSearch, 101, mobs, 900, 900)));
            // Attacking a mine: its three rows of defenders (here one hero) fall to two heroes.
            List<CardInfo> cards = Singleton<CardListMgr>.Instance.cardList;
            List<CardInfo> none = new List<CardInfo>();
            Assert.IsType<AttackTDDungeon>(FightToItsEnd(() => Send.SendMsg(SendType.CreatTDAttackDungeon, cards.GetRange(0, 2), none, null, cards.GetRange(2, 1), none, none, null, new Dictionary<int, TDDfenceHp>(), (int)TDEntranceType.Normal)));
        }
        finally
        {
            for (int i = 0; i < kept.Length; i++)
            {
                teams.GetTeam(kept[i]).SetBattle(saved[i]);
            }
        }
    }

    [Fact]
    public void AMineFoundIsDefendedFromItsTeamScreenForItsIncome()
    {
        Play.LoginToCity();
        GuildTDMgr td = Singleton<GuildTDMgr>.Instance;
        List<List<CardInfo>> saved = new List<List<CardInfo>>();
        foreach (CardTeamData team in td.teamDatas_Temp)
        {
            saved.Add(new List<CardInfo>(team.recordBattle));
        }
        // A card in the cost arena's team may not defend a mine (TDTeamWindow.OnEnterFight).
        CardTeamData cost = Singleton<CardTeamMgr>.Instance.costArenaTeam;
        List<CardInfo> costKept = new List<CardInfo>(cost.recordBattle);
        try
        {
            cost.SetBattle(new List<CardInfo> { null, null, null, null });
            td.teamDatas_Temp[0].SetBattle(new List<int> { 1 });
            td.teamDatas_Temp[1].SetBattle(new List<int> { 2 });
            td.teamDatas_Temp[2].SetBattle(new List<int>());
            Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
            Play.Click("ChallengeWindow/Btn_TD");
            Assert.True(Play.RunUntil(() => Open("TDInfoWindow/Find/Btn_Find") && td.query));
            int searches = td.useTdTimes;
            Play.Click("TDInfoWindow/Find/Btn_Find");
            // The mine found shows once the search's effect has played.
            Assert.True(Play.RunUntil(() => td.useTdTimes == searches + 1 && Open("TDInfoWindow/MineInfo/Btn_Fight")));
            int money = Demo.money;
            Play.Click("TDInfoWindow/MineInfo/Btn_Fight");
            // The mine's three towers, on the blank scene's ground, hold off its two waves: the
            // mine is the player's, its income (100 gold, world.txt tdmine) to collect later.
            Assert.IsType<DefenseTDDungeon>(FightToItsEnd(() => Play.Click("TDTeamWindow/Btn_EnterFight"), () => Open("TDWinWindow")));
            Assert.Equal(money, Demo.money);
            Assert.Equal(100, Play.Server.world.tdHeld[Demo.id].Find(m => m.mineID == searches + 1).income);
        }
        finally
        {
            Play.Server.world.tdHeld.Remove(Demo.id);
            for (int i = 0; i < saved.Count; i++)
            {
                td.teamDatas_Temp[i].SetBattle(saved[i]);
            }
            cost.SetBattle(costKept);
        }
    }

    [Fact]
    public void TheTeachingBattleFollowsItsStepsBackToTheCity()
    {
        Play.LoginToCity();
        Send.SendMsg(SendType.CreatTeachDungeon, 401, 1029);
        // After the camera's tour the teaching begins: its first step speaks and waits for a click.
        Assert.True(Play.Fight(() => Open("TeachWindow/Btn_Click")));
        Play.Click("TeachWindow/Btn_Click");
        // The helpers come to the leader, and the last step takes the player back to the city.
        Assert.True(Play.Fight(() => CityStage.inst != null && Open("MainWindow") && !Singleton<StageMgr>.Instance.isLoading));
        Assert.False(Open("TeachWindow"));
    }

    [Fact]
    public void TheWorldBossIsFoughtInItsSceneToItsEndWindowAndBack()
    {
        Play.LoginToCity();
        Play.Server.world.WorldBossFighterOf(1001).nextFight = DateTime.Now;
        WorldBossMgr boss = Singleton<WorldBossMgr>.Instance;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_WorldBoss");
        Assert.True(Play.RunUntil(() => Open("WorldBossWindow") && boss.GetWorldBossState() == WorldBossState.Open && boss.ReviveRemainSec == 0));
        // The server counts the fight's damage; the scene shows the team against the boss until it falls.
        Play.Click("WorldBossWindow/Btn_Fight");
        Assert.True(Play.RunUntil(() => Started() && Open("CombatWindow")));
        Assert.IsType<WorldBossDungeon>(Singleton<DungeonMgr>.Instance.CurDungeon);
        Assert.True(Play.Fight(() => Open("WorldBossEndWindow")));
        Assert.Equal(boss.currentDamage.ToString(), Play.Find("WorldBossEndWindow/Container_DPS/Lbl_Dps").GetComponent<UILabelEx>().text);
        // Back to the boss's screen, as it was before the fight.
        Play.Click("WorldBossEndWindow/Container_Button/Btn_BackBoss");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("WorldBossWindow") && !Open("CombatWindow")));
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Open("MainWindow"));
        Assert.Equal("", string.Join(" | ", Play.TakeErrors()));
    }
}
