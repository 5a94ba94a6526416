/*
 * Two xUnit test classes check the client's guild features. GuildTests loads the shipped data
 * tables before each test and checks how server records for strongholds and guild dungeons become
 * client objects, with names, qualities and states looked up or derived. GuildJobTests drives the
 * running game through its windows as a player would. Each of its tests logs into the city, edits
 * the test server's world (Play.Server.world) to set up guilds, roles, mines and records, then
 * clicks UI object paths. It waits with Play.RunUntil or Play.Fight until client and server state
 * agree, and Dispose undoes the shared changes, walks back to the city and fails the test on any
 * logged error.
 */
using System;
using System.Collections;
using Xunit;
using UnityEngine;

/// <summary>
/// Uses only the local tables and no server: each test builds a server-side data record, passes it
/// through SetData and inspects the client object that results.
/// </summary>
public class GuildTests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so the database load and both table reloads run
    /// again before each one.
    /// </summary>
    public GuildTests()
    {
        // LoadDatabase returns an iterator meant to run as a coroutine; stepping it with MoveNext
        // until it returns false runs the whole load synchronously on the test thread, so the
        // tables are filled before the reloads below.
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
        // Both tables are reloaded after the load because SetData resolves the stronghold row and
        // its quality through them; without them the name and quality asserts would find nothing.
        SQLDataBase<int, RefGuildStrongHold>.ReloadAll(true);
        SQLDataBase<StrongHoldQuality, RefGuildStrongHoldQuality>.ReloadAll(true);
    }

    [Fact]
    public void AStrongholdFromTheServerTakesItsNameAndQualityFromTheShippedTables()
    {
        // Stronghold id 2 is expected to be the row named Old Mill, of blue quality with four
        // defenders; state travels as an int, so the enum is cast as the server would send it.
        core.StrongHoldInfo.data data = new core.StrongHoldInfo.data();
        data.id = 2;
        data.state = (int)StrongHoldState.Taken;
        data.guildID = 7;
        data.garrisonCount = 3;
        data.signGuildList.Add(9);

        StrongHoldInfo info = new StrongHoldInfo();
        info.SetData(data);

        Assert.Equal("Old Mill", info.strongHold.GetName());
        // The record sets no quality or defender count, so both values can only come from the
        // quality table reached through the stronghold row.
        Assert.Equal(StrongHoldQuality.Quality_Blue, info.strongHoldQuality.Quality);
        Assert.Equal(4, info.strongHoldQuality.DefenderCount);
        Assert.Equal(StrongHoldState.Taken, info.state);
        // The sign-up list is carried from the record into the client info, so the guild id 9
        // added above must appear there.
        Assert.Contains(9, info.signGuildList);
    }

    [Fact]
    public void AGuildDungeonIsOpenOnlyUntilItsExpireTime()
    {
        core.GuildDungeonInfo.data data = new core.GuildDungeonInfo.data();
        // expireTime is in Unix seconds; one hour after now must give Open and one hour before
        // must give NotOpen, so SetData judges the state against the current time.
        data.expireTime = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();
        GuildDungeonInfo open = new GuildDungeonInfo();
        open.SetData(data);
        Assert.Equal(GuildDungeonState.Open, open.state);

        // The same record is reused with a past time but read into a fresh info object, so no
        // state from the first SetData can carry over.
        data.expireTime = DateTimeOffset.UtcNow.AddHours(-1).ToUnixTimeSeconds();
        GuildDungeonInfo closed = new GuildDungeonInfo();
        closed.SetData(data);
        Assert.Equal(GuildDungeonState.NotOpen, closed.state);
    }
}

// The guild's jobs as the player runs them, against the server stand-in's world. Each test ends
// back in the city, out of any guild.
public class GuildJobTests : IDisposable
{
    const string GuildButton = "MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Guild";
    const string Accept = "SystemPromptWindow/Grid_Btn/2Button_Accept";

    /// <summary>
    /// Runs before every test, as xUnit creates a new instance per test, so each test starts in the
    /// city with the client logged in.
    /// </summary>
    public GuildJobTests()
    {
        Play.LoginToCity();
    }

    /// <summary>
    /// xUnit calls Dispose after every test, passed or failed, so the shared world is restored even
    /// when an assert threw midway; later tests rely on the player being in no guild.
    /// </summary>
    public void Dispose()
    {
        // Removes every guild named Crows, the name that both MyGuild and the creation test use,
        // and takes the player out of Iron Wolves' members and join requests, which several tests
        // set directly.
        Play.Server.world.guilds.RemoveAll(g => g.name == "Crows");
        IronWolves.members.Remove(Me);
        IronWolves.requests.Remove(Me);
        // Back to the city as the player goes: the return key, screen by screen.
        for (int i = 0; i < 8 && !InTheCity(); i++)
        {
            // Each press closes at most the top screen, and RunUntil then waits up to a second for
            // the city; the eight rounds bound the loop, so a screen that ignores the key cannot
            // hang the test.
            Input.PressKey(KeyCode.Escape);
            Play.RunUntil(InTheCity, 1f);
        }
        // By now the server lists the player in no guild, so a fresh request brings the client's
        // guildInfo back to sid 0; waiting for that keeps stale guild data out of the next test.
        Singleton<GuildMgr>.Instance.Send_RequireGuildInfo();
        Play.RunUntil(() => Singleton<GuildMgr>.Instance.guildInfo.sid == 0);
        // Errors the client logged during the test are collected here, and any of them fails the
        // test with all messages joined one per line, even when the test's own asserts passed.
        System.Collections.Generic.List<string> errors = Play.TakeErrors();
        Assert.True(errors.Count == 0, string.Join("\n", errors));
    }

    static uint Me
    {
        // The world's guild, mine, score and search tables are keyed by uint, so the player's id
        // is cast once here and every test uses it as the key.
        get { return (uint)Singleton<PlayerInforMgr>.Instance.playerInfo.id; }
    }

    static World.Guild IronWolves
    {
        // Looked up by name on each use rather than cached, so each test reads the guild of the
        // current world; List.Find gives null if the guild is gone.
        get { return Play.Server.world.guilds.Find(g => g.name == "Iron Wolves"); }
    }

    // A building of the guild hall, clicked as the player touches it.
    static void ClickBuilding(string name)
    {
        // The building is found by its full path under the hall's tile set; DontRequireReceiver
        // lets the message pass silently if no script handles OnClick, but a missing object throws
        // before the send.
        GameObject.Find("TileSet098_Prefab00/" + name).SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
    }

    static bool InTheCity()
    {
        // True only when the city stage exists, no stage is loading and every open window is the
        // main window, the resource bar or the center tips; TrueForAll is also true for an empty
        // window list.
        return CityStage.inst != null && !Singleton<StageMgr>.Instance.isLoading && WindowManager.Instance.OnGetAllOpenWindowList().TrueForAll(w => w.windowName == "MainWindow" || w.windowName == "PlayerResourceBarWindow" || w.windowName == "CenterTipsWindow");
    }

    static bool Shown(string path)
    {
        // activeInHierarchy is false if the object or any parent is inactive, so a window hidden
        // through its parent does not count as shown; a path that finds nothing also gives false.
        GameObject go = Play.Find(path);
        return go != null && go.activeInHierarchy;
    }

    // From the city's guild button to the hall of the player's guild, and its information building.
    static void EnterHall(bool info = true)
    {
        Play.Click(GuildButton);
        // The hall counts as entered when the city stage is gone, the hall window is up and no
        // stage is still loading, so the clicks that follow reach loaded buildings.
        Assert.True(Play.RunUntil(() => CityStage.inst == null && Shown("GuildStageWindow") && !Singleton<StageMgr>.Instance.isLoading), "no guild hall");
        if (info)
        {
            ClickBuilding("BD_04");
            // Waiting until the client's member list matches the server guild's member count makes
            // sure the whole list has arrived; the player must belong to a guild, as GuildOf(Me)
            // is dereferenced.
            Assert.True(Play.RunUntil(() => Shown("GuildInfoWindow") && Singleton<GuildMgr>.Instance.memberList.Count == Play.Server.world.GuildOf(Me).members.Count), "no members");
        }
    }

    static World.Guild MyGuild(int level, int donate)
    {
        // Builds Crows with the given level and donation and the player at rank 1, the rank the
        // creation test shows the server gives a guild's creator; Dispose removes it by name.
        World.Guild g = new World.Guild { id = 90, name = "Crows", level = level, donate = donate };
        g.members[Me] = 1;
        Play.Server.world.guilds.Add(g);
        return g;
    }

    [Fact]
    public void AGuildIsCreatedFromTheGuildScreenAndDissolvedFromItsManagement()
    {
        Play.Click(GuildButton);
        // The first guild row must appear before anything is typed, which shows the list and the
        // create panel have loaded.
        Assert.True(Play.RunUntil(() => Shown("GuildWindow/UISv_Guild/Panel/UIGrid/0000010000000001")), "no guild list");
        Assert.Equal("Iron Wolves", Play.Find("GuildWindow/UISv_Guild/Panel/UIGrid/0000010000000001/Lbl_Name").GetComponent<UILabel>().text);

        Play.Type("GuildWindow/Container_Create/Ipt_Name", "Crows");
        Play.Click("GuildWindow/Container_Create/Btn_Create");
        Assert.True(Play.RunUntil(() => CityStage.inst == null && Shown("GuildStageWindow") && !Singleton<StageMgr>.Instance.isLoading), "no guild hall");
        // The server records the creator of the new guild at rank 1.
        Assert.Equal(1, Play.Server.world.GuildOf(Me).members[Me]);

        ClickBuilding("BD_04");
        // A new guild holds only its creator, so a list of one member is complete.
        Assert.True(Play.RunUntil(() => Shown("GuildInfoWindow") && Singleton<GuildMgr>.Instance.memberList.Count == 1), "no members");
        Play.Click("GuildInfoWindow/Btn_Manage");
        Play.Click("GuildManageWindow/Btn_DismissGuild");
        // Accept confirms the dismiss prompt, and dismissing takes the player out of the hall back
        // to the city stage.
        Play.Click(Accept);
        Assert.True(Play.RunUntil(() => CityStage.inst != null && !Singleton<StageMgr>.Instance.isLoading && Shown("MainWindow")), "not back in the city");
        // Both sides are checked: the server holds no guild for the player, and the client has
        // reset its guild sid to 0.
        Assert.Null(Play.Server.world.GuildOf(Me));
        Assert.Equal(0, Singleton<GuildMgr>.Instance.guildInfo.sid);
    }

    [Fact]
    public void AnEmptyGuildNameIsRefusedBeforeAnythingIsSentAndAOneLetterOneByTheServer()
    {
        Play.Click(GuildButton);
        Assert.True(Play.RunUntil(() => Shown("GuildWindow/Container_Create/Btn_Create")), "no guild screen");
        // The guild count is taken before both attempts, so any guild the server created would
        // show as a rise.
        int guilds = Play.Server.world.guilds.Count;
        // A name of only spaces is tried first; the count staying the same after half a second
        // means no guild was made.
        Play.Type("GuildWindow/Container_Create/Ipt_Name", "  ");
        Play.Click("GuildWindow/Container_Create/Btn_Create");
        // A condition that never holds makes RunUntil run frames for the whole half second, time
        // enough for a request and its reply before the count is read.
        Play.RunUntil(() => false, 0.5f);
        Assert.Equal(guilds, Play.Server.world.guilds.Count);
        // A name holds 2 to 7 characters.
        Play.Type("GuildWindow/Container_Create/Ipt_Name", "A");
        Play.Click("GuildWindow/Container_Create/Btn_Create");
        Play.RunUntil(() => false, 0.5f);
        // The one-letter name also leaves the count unchanged, and the guild screen stays open
        // instead of moving on to the hall.
        Assert.Equal(guilds, Play.Server.world.guilds.Count);
        Assert.True(Shown("GuildWindow"));
        Play.Click("GuildWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Shown("MainWindow")), "not back in the city");
    }

    [Fact]
    public void AJoinRequestReachesTheGuildAndItsButtonTurnsOff()
    {
        Play.Click(GuildButton);
        string row = "GuildWindow/UISv_Guild/Panel/UIGrid/0000010000000001";
        Assert.True(Play.RunUntil(() => Shown(row)), "no guild list");
        Play.Click(row + "/Btn_Join");
        // The join button turning disabled is the client's side; the server side is checked next
        // through the guild's requests, which Dispose clears.
        Assert.True(Play.RunUntil(() => !Play.Find(row + "/Btn_Join").GetComponent<UIButton>().isEnabled), "join still offered");
        Assert.Contains(Me, IronWolves.requests);
        Play.Click("GuildWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => Shown("MainWindow")), "not back in the city");
    }

    [Fact]
    public void AMemberLeavesTheGuildFromItsInformation()
    {
        // Rank 3 puts the player into Iron Wolves as a plain member directly in the server world,
        // with no request; Dispose removes him again.
        IronWolves.members[Me] = 3;
        EnterHall();
        Play.Click("GuildInfoWindow/Btn_Leave");
        // Accept confirms the leave prompt.
        Play.Click(Accept);
        Assert.True(Play.RunUntil(() => CityStage.inst != null && !Singleton<StageMgr>.Instance.isLoading && Shown("MainWindow")), "not back in the city");
        // Leaving removes the player's member key on the server and resets the client's guild sid
        // to 0.
        Assert.False(IronWolves.members.ContainsKey(Me));
        Assert.Equal(0, Singleton<GuildMgr>.Instance.guildInfo.sid);
    }

    [Fact]
    public void ThePresidentChangesTheNoticeSeenInTheLogAndUpgradesOnlyWithEnoughDonation()
    {
        // Crows starts at level 1 with 400 donation, below the 1000 that level 2 costs, so the
        // first upgrade must be refused.
        World.Guild mine = MyGuild(1, 400);
        EnterHall();
        Play.Click("GuildInfoWindow/Btn_Manage");
        Play.Click("GuildManageWindow/Btn_ModifyNotice");
        Play.Type("GuildChangeDescWindow/Ipt_Desc", "Fly high");
        Play.Click("GuildChangeDescWindow/Btn_Sure");
        // The new notice must reach the client's guildInfo, and the next line checks it also
        // reached the server guild's desc.
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.guildInfo.desc == "Fly high"), "notice unchanged");
        Assert.Equal("Fly high", mine.desc);
        // The change is written in the guild's log, which the management shows when it opens.
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.logList.Count == 1), "no log line");
        // Closing and reopening the management window makes it request the log again, so the
        // single line must now appear as a row.
        Play.Click("GuildManageWindow/Btn_Close");
        Play.Click("GuildInfoWindow/Btn_Manage");
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.logList.Count == 1 && Shown("GuildManageWindow/UISv_GuildLog/Panel/UIGrid/LogTemp1")), "no log shown");

        // Level 2 costs 1000 of the guild's donation (world.txt): 400 is not enough.
        Play.Click("GuildManageWindow/Btn_GuildUpdate");
        Play.Click("GuildUpgradeWindow/Btn_Sure");
        // Half a second of frames lets the refused upgrade's reply arrive, after which the level
        // must still be 1.
        Play.RunUntil(() => false, 0.5f);
        Assert.Equal(1, Singleton<GuildMgr>.Instance.guildInfo.guildLevel.Level);
        // Raising the donation directly in the server world lets the same request pass; 1200 minus
        // the 1000 cost leaves the 200 asserted below.
        mine.donate = 1200;
        Play.Click("GuildManageWindow/Btn_GuildUpdate");
        Play.Click("GuildUpgradeWindow/Btn_Sure");
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.guildInfo.guildLevel.Level == 2), "not upgraded");
        Assert.Equal(200, mine.donate);
    }

    [Fact]
    public void TheGuildRankListsTheGuildsByLevel()
    {
        // Crows is added at level 1, so the rank is expected to hold two guilds, with Iron Wolves
        // first.
        MyGuild(1, 0);
        EnterHall();
        // The information building asks for the rank as it opens; the rank shows it.
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.guildRankList.Count == 2), "no rank");
        Play.Click("GuildInfoWindow/Btn_Rank");
        Assert.Equal("Iron Wolves", Singleton<GuildMgr>.Instance.guildRankList[0].name);
        // Its members over the level's most.
        Assert.Equal(IronWolves.members.Count + "/25", Play.Find("GuildRankWindow/UISv_RankList/Panel/UIGrid").transform.GetChild(0).Find("Lbl_GuildMemNum").GetComponent<UILabel>().text);
    }

    [Fact]
    public void TheWelfareHouseGivesItsRewardOnceADay()
    {
        MyGuild(1, 0);
        // Removing the player from welfareTaken resets today's claim on the server, so the reward
        // box shows even if an earlier test took it.
        Play.Server.world.welfareTaken.Remove(Me);
        // Passing false skips the information building, as the welfare house's box sits on the
        // hall window itself.
        EnterHall(false);
        Assert.True(Play.RunUntil(() => Shown("GuildStageWindow/BD_03/Btn_Get")), "no reward box");
        int money = Play.Server.world.RoleById(Me).money;
        Play.Click("GuildStageWindow/BD_03/Btn_Get");
        Assert.True(Play.RunUntil(() => !Shown("GuildStageWindow/BD_03/Btn_Get")), "reward box still shown");
        // The claim adds 500 gold to the player's role on the server, and the box hiding is the
        // client's side of it.
        Assert.Equal(money + 500, Play.Server.world.RoleById(Me).money);
        // The reward shows in its window, the gold on the bar.
        Assert.True(Play.RunUntil(() => Shown("GetRewardWindow") && Play.Find("PlayerResourceBarWindow/Group_Gold/Lbl_Value").GetComponent<UILabel>().text == (money + 500).ToString()), "no reward shown");
        // Confirming closes the reward window before Dispose walks back to the city.
        Play.Click("GetRewardWindow/Btn_Confirm");
    }

    [Fact]
    public void TheDungeonBuildingListsTheGuildDungeonsAndLocksOneWhoseFormerBossLives()
    {
        MyGuild(1, 0);
        EnterHall(false);
        ClickBuilding("BD_00");
        // Waiting for the second row makes sure both dungeon rows are listed before their buttons
        // are read.
        Assert.True(Play.RunUntil(() => Shown("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0002")), "no dungeons");
        Assert.Equal("Monkey Den", Play.Find("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Lbl_LevelName").GetComponent<UILabel>().text);
        // The first dungeon row can be entered while the second row's go button is disabled.
        Assert.True(Play.Find("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go").GetComponent<UIButton>().isEnabled);
        Assert.False(Play.Find("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0002/Btn_Go").GetComponent<UIButton>().isEnabled);
    }

    [Fact]
    public void ThePresidentAcceptsAJoinRequestAndTheMemberJoins()
    {
        // A second role is built and put into the world's roles under key 1003, then added to
        // Crows' join requests so the audit window lists it.
        World.Role raven = new World.Role { id = 2000003, name = "Raven", teamLevel = 15 };
        Play.Server.world.roles[1003] = raven;
        World.Guild mine = MyGuild(1, 0);
        mine.requests.Add(raven.id);
        EnterHall();
        Play.Click("GuildInfoWindow/Btn_Manage");
        Play.Click("GuildManageWindow/Btn_JoinAudit");
        string row = "GuildRequestWindow/UISv_Request/Panel/UIGrid/0002000003";
        // The request row is found by its fixed path; its appearance shows the request list has
        // arrived.
        Assert.True(Play.RunUntil(() => Shown(row)), "no request");
        Play.Click(row + "/Btn_Accept");
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.memberList.ContainsKey(2000003)), "not a member");
        // After accepting, the server stores the new member at rank 3, the rank these tests give a
        // plain member, and the request row is hidden.
        Assert.Equal(3, mine.members[raven.id]);
        Assert.False(Shown(row));
        // Takes the added role back out of the world.
        Play.Server.world.roles.Remove(1003);
    }

    [Fact]
    public void AMemberWorshipsAHigherMemberWithGoldOnceADay()
    {
        // The player joins Iron Wolves as a plain member, and removing him from worshipped resets
        // today's worship on the server.
        IronWolves.members[Me] = 3;
        Play.Server.world.worshipped.Remove(Me);
        World.Role me = Play.Server.world.RoleById(Me);
        // The server role object is kept, so reading me.money after the loop gives the server's
        // balance.
        int money = me.money;
        EnterHall();
        Play.Click("GuildInfoWindow/Btn_Member");
        string wolfgang = "GuildMembersWindow/UISv_Member/Panel/UIGrid/00002000002";
        Assert.True(Play.RunUntil(() => Shown(wolfgang)), "no members");
        // The same worship is done twice, each time waiting for the worship window to close as the
        // sign that the reply came.
        for (int i = 0; i < 2; i++)
        {
            Play.Click(wolfgang);
            Play.Click("GuildMemberInfoWindow/Btn_Worship");
            Play.Click("GuildWorshipWindow/Btn_Worship2");
            Assert.True(Play.RunUntil(() => !Shown("GuildWorshipWindow")), "no answer");
        }
        // The second worship of the day is refused and costs nothing.
        Assert.Equal(money - 2000, me.money);
        Assert.Contains(Me, Play.Server.world.worshipped);
    }

    [Fact]
    public void AMemberPlacesACardInTheMercenaryCamp()
    {
        World.Guild mine = MyGuild(1, 0);
        EnterHall();
        Play.Click("GuildInfoWindow/Btn_Mercenary");
        // The mercenary window's card panel is read at once, without waiting, so the cards must
        // already be listed when the click returns.
        Transform cards = Play.Find("GuildSelectMercenaryWindow/UISv_CardList/Panel").transform;
        Assert.True(cards.childCount > 0, "no cards");
        // The first card is chosen by sending OnClick directly, and one frame runs so the
        // confirmation prompt is up before Accept.
        cards.GetChild(0).gameObject.SendMessage("OnClick");
        EngineLoop.RunFrame();
        Play.Click(Accept);
        Assert.True(Play.RunUntil(() => Singleton<GuildMercenaryMgr>.Instance.selfMercenaryList.Count == 1), "no card in the camp");
        // The client's only camp entry must match the first card id the server stored for the
        // player in Crows' mercenaries.
        Assert.Equal(Singleton<GuildMercenaryMgr>.Instance.selfMercenaryList[0].sId, mine.mercenaries[Me][0]);
    }

    [Fact]
    public void AMemberDonatesItemsToTheSchoolAndItRisesALevelAtItsDonation()
    {
        World.Guild mine = MyGuild(1, 0);
        // The school's entry in buildingDonate starts at 450, which the comment below puts 50
        // short of level 2.
        mine.buildingDonate[1] = 450;
        // The count of item 2101 held before donating, so the check at the end can show exactly
        // two were spent.
        int held = Singleton<ItemMgr>.Instance.GetItemCount(2101);
        EnterHall(false);
        ClickBuilding("BD_01");
        Assert.True(Play.RunUntil(() => Shown("GuildDonateWindow/UISv_Item/Panel/UIGrid/120")), "no donation screen");
        Play.Click("GuildDonateWindow/UISv_Item/Panel/UIGrid/120");
        // The school takes 50 more before level 2: two items of 30.
        Assert.Equal("2", Play.Find("DonateWindow/Slider_Num/Lbl_Max").GetComponent<UILabel>().text);
        // Two More clicks raise the amount to the maximum of two; Use takes the amount and the
        // donate button sends it.
        Play.Click("DonateWindow/Slider_Num/Btn_More");
        Play.Click("DonateWindow/Slider_Num/Btn_More");
        Play.Click("DonateWindow/Btn_Use");
        Play.Click("GuildDonateWindow/Btn_Donate");
        // buildingList is keyed by building type, and the school reaching level 2 shows the
        // donation crossed the mark.
        Assert.True(Play.RunUntil(() => Singleton<GuildDonateMgr>.Instance.buildingList[GuildBuildingType.GBType_CopySchool].Level == 2), "no level 2");
        // 450 plus 2 × 30 = 510: 500 go to level 2 and the remaining 10 show against the next
        // level's 1000.
        Assert.True(Play.RunUntil(() => Play.Find("GuildDonateWindow/Lbl_Donate").GetComponent<UILabel>().text == "10/1000"), "donation not shown");
        Assert.Equal(held - 2, Singleton<ItemMgr>.Instance.GetItemCount(2101));
        // The guild's own donation rises by the 60 given, from the 0 that MyGuild set.
        Assert.Equal(60, mine.donate);
    }

    // Monkey Den opened from the guild hall's dungeon building, for 100 of the guild's donation
    // (RefGuildDungeon).
    static void OpenMonkeyDen()
    {
        EnterHall(false);
        ClickBuilding("BD_00");
        Assert.True(Play.RunUntil(() => Shown("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go")), "no dungeons");
        Play.Click("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go");
        // Level 101 is Locked until the dungeon is opened; waiting for both the level point and
        // this state makes sure the dungeon's level data has arrived.
        Assert.True(Play.RunUntil(() => Shown("GuildLevelWindow/LevelPoint/Level1") && Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(101).state == GuildLevelState.Locked), "no levels");
        Play.Click("GuildLevelWindow/Btn_Start");
        // Starting asks for confirmation in OpenFunctionWindow, and confirming spends the guild's
        // donation.
        Play.Click("OpenFunctionWindow/Btn_Sure");
        // Level 101 turning Free marks the opening; callers first give Crows at least the 100 the
        // opening costs.
        Assert.True(Play.RunUntil(() => Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(101).state == GuildLevelState.Free), "not open");
    }

    // A hero of the list in the team, and the level's fight begins with the level's mobs.
    static BaseDungeon BeginLevel1Fight()
    {
        Play.Click("GuildLevelWindow/LevelPoint/Level1");
        Assert.True(Play.RunUntil(() => Shown("GuildLevelPrepareWindow")), "no preparation");
        // The first card of the player's own list is put in the team by sending OnClick to it.
        Play.Find("GuildLevelPrepareWindow/UISv_CardList/PanelSelf").transform.GetChild(0).gameObject.SendMessage("OnClick");
        Play.Click("GuildLevelPrepareWindow/Btn_Fight");
        // A confirmation prompt may or may not appear, so it is accepted only when shown and the
        // helper works either way.
        if (Shown(Accept))
        {
            Play.Click(Accept);
        }
        // Returns only once the current dungeon is a GuildDungeon that has started, so callers can
        // pass it straight to Play.Fight.
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is GuildDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started), "no fight");
        return Singleton<DungeonMgr>.Instance.CurDungeon;
    }

    [Fact]
    public void ThePresidentOpensAGuildDungeonWithDonationAndFightsItsLevel()
    {
        // 150 donation covers the 100 opening cost and leaves the 50 asserted below.
        World.Guild mine = MyGuild(1, 150);
        OpenMonkeyDen();
        Assert.Equal(50, mine.donate);
        // Level 102 stays Locked after the opening; it is freed only once level 101 is cleared.
        Assert.Equal(GuildLevelState.Locked, Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(102).state);
        // Level 101's two mob lists hold three mobs between them.
        Assert.Equal(3, Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(101).mobList[0].Count + Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(101).mobList[1].Count);

        BeginLevel1Fight();
        // Starting the fight counts one attempt in the server's dungeon entry under key 1.
        Assert.Equal(1, mine.dungeons[1].attempts);
        // Fought out: won, the fight goes back to the dungeon's levels, where the level is cleared
        // and frees the boss.
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.Fight(() => GuildStage.guildControl != null && Shown("GuildLevelWindow/LevelPoint/Level1") && !Singleton<StageMgr>.Instance.isLoading), "not back in the guild dungeon");
        Assert.True(Play.RunUntil(() => Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(102).state == GuildLevelState.Free), "boss not free");
        // Every mob of level 101 in the server world has 0 hit points after the win.
        Assert.True(mine.levelMobs[101].TrueForAll(m => m.curHp == 0));
        // The dungeon's progress reaches the boss's mark (RefGuildDungeon's BossProgress, 7500).
        Assert.Equal(string.Format("{0:P2}", 0.75f), Play.Find("GuildLevelWindow/UIPrg_Progress/Lbl_Content").GetComponent<UILabel>().text);
    }

    [Fact]
    public void AGuildLevelFightOutOfTimeIsLostAndItsMobsLive()
    {
        World.Guild mine = MyGuild(1, 150);
        OpenMonkeyDen();
        // The configured limit is saved so it can be put back once the fight has begun.
        int limit = PluginSingleton<GeneralDefine>.Instance.GuildDungeonLimitTime;
        // The short limit is set before the fight starts and restored right after it, so the fight
        // takes the 3 s while later tests see the configured value.
        PluginSingleton<GeneralDefine>.Instance.GuildDungeonLimitTime = 3;
        BaseDungeon fight = BeginLevel1Fight();
        PluginSingleton<GeneralDefine>.Instance.GuildDungeonLimitTime = limit;
        // Left alone, the team's hero does not kill the level's mobs in the fight's 3 s.
        Assert.True(Play.Fight(() => fight.ended && Shown("LoseWindow"), 10), "not lost");
        // guildLevelFights emptying shows the server has committed the lost fight; only then are
        // the mobs' hit points read.
        Assert.True(Play.RunUntil(() => Play.Server.world.guildLevelFights.Count == 0), "not committed");
        // At least one mob of level 101 keeps hit points, so the loss left them alive.
        Assert.True(mine.levelMobs[101].Exists(m => m.curHp > 0));
        Assert.Equal(GuildLevelState.Locked, Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(102).state);
        // The return key on the lost fight's screen stays there, as a guild fight has no retry.
        Input.PressKey(KeyCode.Escape);
        EngineLoop.RunFrame();
        Assert.True(Shown("LoseWindow"));
        // The return button is the way out of the lost fight's screen.
        Play.Click("LoseWindow/Container_Btn/Btn_Return");
    }

    // A stronghold of the guild war's map, touched by its name.
    static void ClickStrongHold(string name)
    {
        Transform holds = Play.Find("GuildWarWindow/Container_StrongHold/Point_Root").transform;
        // Every child of the map whose name label matches is clicked; the loop does not stop at
        // the first match.
        for (int i = 0; i < holds.childCount; i++)
        {
            if (holds.GetChild(i).Find("Lbl_Name").GetComponent<UILabel>().text == name)
            {
                holds.GetChild(i).gameObject.SendMessage("OnClick");
            }
        }
        // One frame runs so the clicked stronghold's window can open before the caller waits on
        // it; with no match nothing is clicked and the caller's wait fails.
        EngineLoop.RunFrame();
    }

    [Fact]
    public void AMemberSetsADefenceTeamOfFourInHisGuildsStrongholdAndReadsItsLog()
    {
        IronWolves.members[Me] = 3;
        // Old Mill is looked up in the world by id 2 so its teams and records can be seeded and
        // then cleared.
        World.StrongHold mill = Play.Server.world.strongHolds.Find(h => h.id == 2);
        // The finally block empties Old Mill's teams and records, which other tests share, whether
        // or not the asserts pass.
        try
        {
            EnterHall(false);
            ClickBuilding("BD_02");
            // More than one stronghold in the client's list means the war map has loaded.
            Assert.True(Play.RunUntil(() => Shown("GuildWarWindow") && Singleton<GuildWarMgr>.Instance.strongHoldList.Count > 1), "no guild war");
            ClickStrongHold("Old Mill");
            // Old Mill (blue) holds four teams: its first place is free.
            string place = "GuildWarDefendWindow/UISv_Player/Panel/UIGrid/00000000";
            // Four rows match the four defence places of a blue stronghold, and a tip label in the
            // first marks it as free.
            Assert.True(Play.RunUntil(() => Shown(place + "/Info/Lbl_Tip") && Play.Find("GuildWarDefendWindow/UISv_Player/Panel/UIGrid").transform.childCount == 4), "no defence");
            Play.Click(place + "/Info/Prefab_OwnCard");
            Transform cards = Play.Find("CardTeamWindow/UISv_CardList/Panel").transform;
            Assert.True(Play.RunUntil(() => cards.childCount >= 4), "no cards");
            // Four heroes of the player's (the world gives him more than four: a card of the cost arena's
            // team can't join); a card that an earlier test gave the client and took back from the
            // server goes out again.
            CardTeamData team = Singleton<GuildWarMgr>.Instance.viewTeamData;
            // Cards are clicked in list order until four are in battle, each click followed by a
            // frame so the team data is updated before it is read.
            for (int i = 0; i < cards.childCount && team.GetBattleNum() < 4; i++)
            {
                cards.GetChild(i).gameObject.SendMessage("OnClick");
                EngineLoop.RunFrame();
                // After each click the team is checked for a card absent from the server's
                // Cards(1001) list; such a card is clicked again to take it out and the loop moves
                // to the next.
                if (team.recordBattle.Exists(c => c != null && !Play.Server.cardWorld.Cards(1001).Exists(h => h.sId == c.sId)))
                {
                    cards.GetChild(i).gameObject.SendMessage("OnClick");
                    EngineLoop.RunFrame();
                }
            }
            Play.Click("CardTeamWindow/Btn_SaveTeam");
            // The save lands when the server holds one team on Old Mill, the client marks the
            // player as signed up at point 2 and the defence window is back.
            Assert.True(Play.RunUntil(() => mill.teams.Count == 1 && Singleton<GuildWarMgr>.Instance.GetGuildPointInfo(2).selfSignup && Shown("GuildWarDefendWindow")), "no defence team");
            Assert.Equal(4, mill.teams[0].battle.Count);
            // The first place now shows the player's name.
            Assert.Equal("Demo", Play.Find(place + "/Info/Lbl_Name").GetComponent<UILabel>().text);
            // The stronghold's log: a fight fought on it, as its commit leaves it.
            mill.records.Add(new core.FightReviewInfo.summary { fightId = 7, saveTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), sideInfo = new core.FightReviewInfo.summarySideInfo { cid = 2000003, name = "Raven" } });
            Play.Click("GuildWarDefendWindow/Btn_Log");
            // The log must hold exactly the one summary added directly to the server's records.
            Assert.True(Play.RunUntil(() => Shown("GuildWarPointLogWindow") && Singleton<GuildWarMgr>.Instance.fightRecord.Count == 1), "no log");
            Assert.Equal("Raven", Singleton<GuildWarMgr>.Instance.fightRecord[0].sideInfo.name);
            Play.Click("GuildWarPointLogWindow/Btn_Out");
            Play.Click("GuildWarDefendWindow/Btn_Close");
        }
        finally
        {
            mill.teams.Clear();
            mill.records.Clear();
        }
    }

    [Fact]
    public void InThePlunderStageAGuildPreparesAndFightsAFreeStronghold()
    {
        IronWolves.members[Me] = 3;
        // The war is put into its plunder stage in the server world; finally returns it to
        // Garrison and takes stronghold 1 back from any guild.
        Play.Server.world.guildWarState = (int)GuildWarState.Plunder;
        try
        {
            EnterHall(false);
            ClickBuilding("BD_02");
            Assert.True(Play.RunUntil(() => Shown("GuildWarWindow") && Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Plunder && Singleton<GuildWarMgr>.Instance.strongHoldList.Count > 1), "no guild war");
            // West Gate is free and no guild signed up for it.
            ClickStrongHold("West Gate");
            Assert.True(Play.RunUntil(() => Shown("GuildPlunderPrepareWindow")), "no preparation");
            // The prepare window's static type reports an empty point, one with no defender.
            Assert.Equal(GuildPlunderPrepareWindow.PointType.EmptyFight, GuildPlunderPrepareWindow.type);
            Play.Click("GuildPlunderPrepareWindow/Btn_Fight");
            // A confirmation prompt is accepted only when it shows.
            if (Shown(Accept))
            {
                Play.Click(Accept);
            }
            Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is GuildBattlePveDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started), "no fight");
            // Fought out until its time is over (GuildWarPVEFightTime, 180 s of the game's), its result shows
            // and the stronghold is the guild's; from the result the player goes back to the guild war.
            Play.Click("CombatWindow/Tge_Auto");
            // Play.Fight runs frames for up to 200 s, more than the 180 s the fight lasts, waiting
            // for the result window's donate label.
            Assert.True(Play.Fight(() => Shown("ArenaResultWindow/Lbl_Donate"), 200f), "no result");
            // Stronghold 1 now belongs to Iron Wolves on the server, and the client shows it as
            // Taken.
            Assert.Equal(IronWolves.id, Play.Server.world.strongHolds.Find(h => h.id == 1).guildId);
            Assert.Equal(StrongHoldState.Taken, Singleton<GuildWarMgr>.Instance.GetStrongHoldInfo(1).state);
            // The one-more-time button leads back to the war window in the guild stage.
            Play.Click("ArenaResultWindow/Container_Btn/Btn_OneMoreTime");
            Assert.True(Play.RunUntil(() => GuildStage.guildControl != null && Shown("GuildWarWindow") && !Singleton<StageMgr>.Instance.isLoading), "not back in the guild war");
        }
        finally
        {
            Play.Server.world.guildWarState = (int)GuildWarState.Garrison;
            Play.Server.world.strongHolds.Find(h => h.id == 1).guildId = 0;
        }
    }

    [Fact]
    public void ThePresidentSignsTheGuildUpForAnotherGuildsStrongholdWithDonation()
    {
        // Crows gets 300 donation, of which the sign-up spends 200.
        World.Guild mine = MyGuild(1, 300);
        EnterHall(false);
        ClickBuilding("BD_02");
        // Garrison is the stage in which sign-up is offered; the wait checks the client received
        // that state.
        Assert.True(Play.RunUntil(() => Shown("GuildWarWindow") && Singleton<GuildWarMgr>.Instance.guildWarInfo.state == GuildWarState.Garrison), "no guild war");
        ClickStrongHold("Old Mill");
        Assert.True(Play.RunUntil(() => Shown("GuildWarSignWindow/Btn_Sign")), "no sign-up");
        Play.Click("GuildWarSignWindow/Btn_Sign");
        // The sign-up shows as Crows' id in the client's info for stronghold 2.
        Assert.True(Play.RunUntil(() => Singleton<GuildWarMgr>.Instance.GetStrongHoldInfo(2).signGuildList.Contains(mine.id)), "not signed up");
        // Old Mill (blue) costs 200 of the guild's donation.
        Assert.Equal(100, mine.donate);
        // Crows' sign-up is removed from every stronghold on the server, since Dispose removes the
        // guild but not these entries.
        Play.Server.world.strongHolds.ForEach(h => h.signups.Remove(mine.id));
    }

    // The challenge hub's mine defence; the searches the player made before.
    static int OpenMineDefence()
    {
        int searches;
        // TryGetValue leaves searches at 0 when the player has no entry, so a first search is
        // priced at 100.
        Play.Server.world.tdSearches.TryGetValue(Me, out searches);
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Challenge");
        Play.Click("ChallengeWindow/Btn_TD");
        // The count returned is read before any search this test makes.
        return searches;
    }

    [Fact]
    public void AMineDefenceSearchFindsAMineForGoldDearerEachTime()
    {
        World.Role me = Play.Server.world.RoleById(Me);
        int money = me.money, searches = OpenMineDefence();
        Assert.True(Play.RunUntil(() => Shown("TDInfoWindow/Find/Btn_Find") && Singleton<GuildTDMgr>.Instance.query), "no mine defence");
        Play.Click("TDInfoWindow/Find/Btn_Find");
        // The search is done when the collect view has a mine row and the client's use count is
        // one more than before.
        Assert.True(Play.RunUntil(() => Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Collect).refTDMine != null && Singleton<GuildTDMgr>.Instance.useTdTimes == searches + 1), "no mine found");
        // 100 gold, 50 more for each search made before (world.txt tdsearch).
        Assert.Equal(money - System.Math.Min(100 + 50 * searches, 500), me.money);
        // The return buttons leave the mine defence screen and then the challenge window.
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ChallengeWindow/Btn_Return");
        Assert.True(Play.RunUntil(() => Shown("MainWindow") && !Shown("ChallengeWindow")), "not back in the city");
    }

    [Fact]
    public void AMineDefencePlunderSearchFindsAnotherPlayersMineAndShowsItsDefenders()
    {
        World.Role me = Play.Server.world.RoleById(Me);
        int money = me.money, searches = OpenMineDefence();
        // The screen is ready when the steal button shows and the manager's query flag is set.
        Assert.True(Play.RunUntil(() => Shown("TDInfoWindow/MineInfo/Btn_Steal") && Singleton<GuildTDMgr>.Instance.query), "no mine defence");
        Play.Click("TDInfoWindow/MineInfo/Btn_Steal");
        // Wolfgang's mine (world.txt tdowned), its three points held by his cards.
        Assert.True(Play.RunUntil(() => Shown("TDMapViewWindow") && Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder).ownerInfo.name == "Wolfgang"), "no mine to plunder");
        // The plunder search is charged like the collect search: with 3 earlier searches it costs
        // 100 + 150 = 250, and Math.Min caps it at 500 from the ninth on.
        Assert.Equal(money - System.Math.Min(100 + 50 * searches, 500), me.money);
        // The third point's portrait shows its defender.
        Assert.True(Play.RunUntil(() => Shown("TDMapViewWindow/Container_Point/Point3/Spt_Portrait")), "no defenders shown");
    }

    // The cards a card list shows.
    static int Listed(Transform list)
    {
        // Counts only children whose own active flag is set, so inactive cells of the list are not
        // taken as shown cards.
        int shown = 0;
        foreach (Transform cell in list)
        {
            shown += cell.gameObject.activeSelf ? 1 : 0;
        }
        return shown;
    }

    static int LevelThirtyCards()
    {
        // Counts the client's cards at or above the configured garrison level, the number the team
        // windows are compared with.
        return Singleton<CardListMgr>.Instance.cardList.FindAll(c => c.level >= PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv).Count;
    }

    [Fact]
    public void AMineFoundIsFoughtForByATeamOfLevelThirtyCards()
    {
        GuildTDMgr td = Singleton<GuildTDMgr>.Instance;
        // Each team's battle list is copied into a new list so the original picks can be put back
        // in finally after the teams are emptied.
        System.Collections.Generic.List<CardInfo>[] saved = System.Array.ConvertAll(td.teamDatas_Temp, t => new System.Collections.Generic.List<CardInfo>(t.recordBattle));
        try
        {
            // Every team is set to four empty places, so the team window opens with no card
            // chosen.
            System.Array.ForEach(td.teamDatas_Temp, t => t.SetBattle(new System.Collections.Generic.List<CardInfo> { null, null, null, null }));
            int searches = OpenMineDefence();
            Assert.True(Play.RunUntil(() => Shown("TDInfoWindow/Find/Btn_Find") && td.query), "no mine defence");
            Play.Click("TDInfoWindow/Find/Btn_Find");
            Assert.True(Play.RunUntil(() => td.useTdTimes == searches + 1 && Shown("TDInfoWindow/MineInfo/Btn_Fight")), "no mine found");
            Play.Click("TDInfoWindow/MineInfo/Btn_Fight");
            // Only cards of level 30 collect a mine (cards.txt: two of the player's).
            Transform cards = Play.Find("TDTeamWindow/UISv_CardList/Panel").transform;
            // The list must hold exactly the player's cards of the garrison level, and at least
            // one of them.
            Assert.True(Play.RunUntil(() => Listed(cards) == LevelThirtyCards() && Listed(cards) > 0), "no cards of level 30");
            cards.GetChild(0).gameObject.SendMessage("OnClick");
            EngineLoop.RunFrame();
            // The picked card lands in the first place of the first team.
            Assert.True(td.teamDatas_Temp[0].recordBattle[0].level >= 30);
            Play.Click("TDTeamWindow/Btn_EnterFight");
            Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is DefenseTDDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started), "no fight");
            // Won, the mine is the player's; the mine screen shows it collecting.
            Assert.True(Play.Fight(() => Shown("TDWinWindow") || Shown("LoseWindow")), "no result");
            // Either result ends the wait, but only the win passes.
            Assert.True(Shown("TDWinWindow"), "lost");
            Play.Click("TDWinWindow/Btn_Close");
            // The held mine's id is expected to be the search count plus one; it must be
            // Collecting and its row shown.
            Assert.True(Play.RunUntil(() => Shown("TDInfoWindow/MineInfo/UISv_MyTower/Panel/UIGrid/0000") && td.GetMineInfo(searches + 1) != null && td.GetMineInfo(searches + 1).status == TDMineStatus.Collecting), "no mine held");
        }
        finally
        {
            // The held mine is dropped from the server and each team's saved picks are restored.
            Play.Server.world.tdHeld.Remove(Me);
            for (int i = 0; i < saved.Length; i++)
            {
                td.teamDatas_Temp[i].SetBattle(saved[i]);
            }
        }
    }

    [Fact]
    public void AFreePointOfAMineThePlayerHoldsIsGarrisonedWithALevelThirtyCard()
    {
        // A mine held, as winning its fight leaves it: its three points free.
        core.TDMineInfo.data mine = new core.TDMineInfo.data { refid = 1, mineID = 900, status = (int)TDMineStatus.Collecting, income = 100, ownerCid = (int)Me, ownerName = "Demo", endTime = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() };
        // Three teams at positions 0 to 2 with no owner make the three free points.
        for (int i = 0; i < 3; i++)
        {
            mine.teams.Add(new core.TDDefenceTeam.data { position = i });
        }
        // Replaces the player's held mines on the server with this one; finally removes the entry
        // again.
        Play.Server.world.tdHeld[Me] = new System.Collections.Generic.List<core.TDMineInfo.data> { mine };
        try
        {
            OpenMineDefence();
            string held = "TDInfoWindow/MineInfo/UISv_MyTower/Panel/UIGrid/0000";
            Assert.True(Play.RunUntil(() => Singleton<GuildTDMgr>.Instance.GetMineInfo(900) != null && Shown(held)), "no mine held");
            Play.Click(held);
            // Point1's send button opens the defence team window for the team at position 0.
            Play.Click("TDInfoWindow/Container_State/Point1/Btn_Send");
            Transform cards = Play.Find("TDDefenceWindow/UISv_CardList/Panel").transform;
            // As in the mine fight, only cards of the garrison level are listed.
            Assert.True(Play.RunUntil(() => Listed(cards) == LevelThirtyCards() && Listed(cards) > 0), "no cards of level 30");
            cards.GetChild(0).gameObject.SendMessage("OnClick");
            EngineLoop.RunFrame();
            Play.Click("TDDefenceWindow/Btn_SaveTeam");
            // Accept confirms the garrison prompt that follows the save.
            Play.Click(Accept);
            Assert.True(Play.RunUntil(() => Singleton<GuildTDMgr>.Instance.GetMineInfo(900).selfGarrison && Shown("TDInfoWindow/Container_State/Point1/Btn_Mine")), "not garrisoned");
            // The server keeps the same record built above, so its first team now carries the
            // player's id and a card of level 30 or more.
            Assert.Equal((int)Me, mine.teams[0].ownerCid);
            Assert.True(mine.teams[0].cards[0].level >= 30);
        }
        finally
        {
            Play.Server.world.tdHeld.Remove(Me);
        }
    }

    [Fact]
    public void AMineThePlayerHoldsPaysItsIncomeOnceItsTimeIsOver()
    {
        // An endTime one second in the past makes the mine's time already over.
        core.TDMineInfo.data mine = new core.TDMineInfo.data { refid = 1, mineID = 901, status = (int)TDMineStatus.Collecting, income = 100, ownerCid = (int)Me, ownerName = "Demo", endTime = DateTimeOffset.UtcNow.AddSeconds(-1).ToUnixTimeSeconds() };
        for (int i = 0; i < 3; i++)
        {
            mine.teams.Add(new core.TDDefenceTeam.data { position = i });
        }
        Play.Server.world.tdHeld[Me] = new System.Collections.Generic.List<core.TDMineInfo.data> { mine };
        World.Role me = Play.Server.world.RoleById(Me);
        int money = me.money;
        try
        {
            OpenMineDefence();
            string held = "TDInfoWindow/MineInfo/UISv_MyTower/Panel/UIGrid/0000";
            Assert.True(Play.RunUntil(() => Singleton<GuildTDMgr>.Instance.GetMineInfo(901) != null && Shown(held)), "no mine held");
            Play.Click(held);
            // The collect button shows once the mine is done.
            Assert.True(Play.RunUntil(() => Shown("TDInfoWindow/OutPut/Btn_Get")), "not done");
            Play.Click("TDInfoWindow/OutPut/Btn_Get");
            // The reply removes the mine from the client and opens the reward window.
            Assert.True(Play.RunUntil(() => Shown("GetRewardWindow") && Singleton<GuildTDMgr>.Instance.GetMineInfo(901) == null), "no income");
            // The income of 100 is paid to the role on the server, and the held list is left
            // empty.
            Assert.Equal(money + 100, me.money);
            Assert.Empty(Play.Server.world.tdHeld[Me]);
            Play.Click("GetRewardWindow/Btn_Confirm");
        }
        finally
        {
            Play.Server.world.tdHeld.Remove(Me);
        }
    }

    [Fact]
    public void TheMineDefencesRecordsListTheFightsFoughtOnThePlayersMines()
    {
        // One record of a fight on the player's mines, seeded on the server.
        Play.Server.world.tdRecords[Me] = new System.Collections.Generic.List<core.FightReviewInfo.summary>
        {
            new core.FightReviewInfo.summary { fightId = 8, fightType = 1, result = 1, saveTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), sideInfo = new core.FightReviewInfo.summarySideInfo { cid = 2000002, name = "Wolfgang" } },
        };
        try
        {
            OpenMineDefence();
            // recordList holding one entry shows the client received the seeded record.
            Assert.True(Play.RunUntil(() => Shown("TDInfoWindow/MineInfo/Btn_Record") && Singleton<GuildTDMgr>.Instance.recordList.Count == 1), "no records");
            Play.Click("TDInfoWindow/MineInfo/Btn_Record");
            // The opponent's name label is itself the part of the row that is clicked.
            ClickRow("TDRecordWindow/UISv_RecordList/Panel/UIGrid", "Lbl_OppoName", "Wolfgang", "Lbl_OppoName");
            Play.Click("TDRecordWindow/Btn_Out");
        }
        finally
        {
            Play.Server.world.tdRecords.Remove(Me);
        }
    }

    // The mine defence event from its page in the activity window.
    static void OpenMineDefenceEvent()
    {
        Play.Click("MainWindow/Btn_Activity");
        Assert.True(Play.RunUntil(() => Shown("ActivityWindow/Tabs/ActivityTD")), "no activities");
        Play.Click("ActivityWindow/Tabs/ActivityTD");
        // Waits for the event page's go button before clicking it.
        Assert.True(Play.RunUntil(() => Shown("ActivityWindow/ActivityTD/Information/Btn_Go")), "no event page");
        Play.Click("ActivityWindow/ActivityTD/Information/Btn_Go");
    }

    [Fact]
    public void TheMineDefenceEventOpensFromItsActivityPageWithItsSearchesPriceFindsAMineAndListsItsRecords()
    {
        // Two searches made in the event: 100 gold, 50 more for each (RefFactor TD_SearchMineCost_*).
        Play.Server.world.stdSearches[Me] = 2;
        // One record for the event's log, kept apart from the plain mine defence's tdRecords.
        Play.Server.world.stdRecords[Me] = new System.Collections.Generic.List<core.FightReviewInfo.summary>
        {
            new core.FightReviewInfo.summary { fightId = 9, fightType = 1, result = 1, saveTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), sideInfo = new core.FightReviewInfo.summarySideInfo { cid = 2000002, name = "Wolfgang" } },
        };
        World.Role me = Play.Server.world.RoleById(Me);
        int money = me.money;
        try
        {
            OpenMineDefenceEvent();
            // With 2 searches made, 100 + 50 × 2 = 200 shows as the price before searching.
            Assert.True(Play.RunUntil(() => Shown("TDInfoJpWindow") && Singleton<ActivityTDMgr>.Instance.useTdActivityTimes == 2 && Play.Find("TDInfoJpWindow/Find/Lbl_Cost").GetComponent<UILabel>().text == "200"), "no event screen");
            // The search finds a mine of RefTDMine row 1: 100 gold in an hour.
            Play.Click("TDInfoJpWindow/Find/Btn_Find");
            // The use count rising from 2 to 3 marks the search's reply.
            Assert.True(Play.RunUntil(() => Shown("TDInfoJpWindow/Find/Lbl_LevelName") && Singleton<ActivityTDMgr>.Instance.useTdActivityTimes == 3), "no mine found");
            // The search is charged the 200 that was shown.
            Assert.Equal(money - 200, me.money);
            Assert.Equal("Gold", Play.Find("TDInfoJpWindow/Find/Lbl_LevelName").GetComponent<UILabel>().text);
            Assert.Equal("100", Play.Find("TDInfoJpWindow/Find/Lbl_Resource").GetComponent<UILabel>().text);
            // The hour shows as hours, minutes and seconds.
            Assert.Equal("01:00:00", Play.Find("TDInfoJpWindow/Find/Lbl_Time").GetComponent<UILabel>().text);
            Play.Click("TDInfoJpWindow/MineInfo/Btn_Record");
            ClickRow("TDRecordWindow/UISv_RecordList/Panel/UIGrid", "Lbl_OppoName", "Wolfgang", "Lbl_OppoName");
            Play.Click("TDRecordWindow/Btn_Out");
        }
        finally
        {
            // The event's search count, records and found mine are all removed, whatever the
            // result.
            Play.Server.world.stdSearches.Remove(Me);
            Play.Server.world.stdRecords.Remove(Me);
            Play.Server.world.stdFound.Remove(Me);
        }
    }

    [Fact]
    public void TheMineDefenceEventsStealTappedTwiceBeforeItsReplyPaysForOneSearch()
    {
        World.Role me = Play.Server.world.RoleById(Me);
        int money = me.money, searches;
        try
        {
            OpenMineDefenceEvent();
            Assert.True(Play.RunUntil(() => Shown("TDInfoJpWindow/MineInfo/Btn_Steal") && Singleton<ActivityTDMgr>.Instance.query), "no event screen");
            // The count is read once the screen is ready and is 0 if the player has no entry; it
            // prices the one search the taps should cost.
            Play.Server.world.stdSearches.TryGetValue(Me, out searches);
            // Two taps in one frame: the second comes before the search's reply.
            GameObject steal = Play.Find("TDInfoJpWindow/MineInfo/Btn_Steal");
            steal.SendMessage("OnClick");
            steal.SendMessage("OnClick");
            Assert.True(Play.RunUntil(() => Shown("TDMapViewWindow")), "no mine to plunder");
            // Up to a second more of frames gives a second charged search time to reach the
            // server; the wait ends early only if it did.
            Play.RunUntil(() => Play.Server.world.stdSearches[Me] > searches + 1, 1f);
            // Exactly one search is counted and charged, priced by the count from before the taps.
            Assert.Equal(searches + 1, Play.Server.world.stdSearches[Me]);
            Assert.Equal(money - System.Math.Min(100 + 50 * searches, 500), me.money);
        }
        finally
        {
            Play.Server.world.stdSearches.Remove(Me);
            // The event's search count and target are removed afterwards.
            Play.Server.world.stdTargets.Remove(Me);
        }
    }

    // A row of a list whose label reads the text, clicked where the player touches it.
    static void ClickRow(string grid, string label, string text, string button)
    {
        Transform found = null;
        Assert.True(Play.RunUntil(() =>
        {
            foreach (Transform row in Play.Find(grid).transform)
            {
                Transform l = row.Find(label);
                // Each poll rescans the grid, and an active row whose label reads the text sets
                // found to its button child, so the last such row wins.
                found = row.gameObject.activeSelf && l != null && l.GetComponent<UILabel>().text == text ? row.Find(button) : found;
            }
            return found != null;
        }), "no row " + text);
        // The button is clicked by message, silently if no script answers.
        found.gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
    }

    [Fact]
    public void AnInvitationFromTheMailboxIsAgreedAndThePlayerJoinsTheGuild()
    {
        // The test server puts into the player's mailbox an invitation from Iron Wolves, sent as
        // the role 2000002.
        Play.Server.InviteMail(IronWolves, Play.Server.world.RoleById(2000002), Me);
        Play.Click("MainWindow/Btn_Mail");
        ClickRow("MailWindow/UISv_MailBox/Panel/UIGrid", "Lbl_Explain", "A guild invitation", "Btn_Function");
        // The mail's information window names the inviter and the guild.
        Assert.Equal("Wolfgang invites you into the guild Iron Wolves.", Play.Find("SystemInforWindow/UISv_Info/Panel/Lbl_Information").GetComponent<UILabel>().text);
        Play.Click("SystemInforWindow/Btn_OK");
        // Joining shows on the server as the player among Iron Wolves' members and the invitation
        // mail, id 1001, marked picked up.
        Assert.True(Play.RunUntil(() => IronWolves.members.ContainsKey(Me) && Play.Server.social.mails.Exists(m => m.owner == Me && m.data.mailId == 1001 && m.data.pickUpTime != 0)), "not joined");
        // The guild's last log entry records the join by invitation.
        Assert.Equal(core.ProtoEnum.GuildLogType.Invite, IronWolves.logs[IronWolves.logs.Count - 1].type);
        // Invitation mails are removed so later tests do not find them.
        Play.Server.social.mails.RemoveAll(m => m.data.mailId == 1001);
        Play.Click("MailWindow/Btn_Return");
    }

    [Fact]
    public void AnInvitationFromTheMailboxIsDeclinedAndItsMailClosesDeclined()
    {
        Play.Server.InviteMail(IronWolves, Play.Server.world.RoleById(2000002), Me);
        Play.Click("MainWindow/Btn_Mail");
        ClickRow("MailWindow/UISv_MailBox/Panel/UIGrid", "Lbl_Explain", "A guild invitation", "Btn_Function");
        // The mail's sid is read before declining so the client's mail info can be checked by it
        // afterwards.
        long sid = Play.Server.social.mails.Find(m => m.owner == Me && m.data.mailId == 1001).data.sId;
        Play.Click("SystemInforWindow/Btn_Cancel");
        Assert.True(Play.RunUntil(() => !Shown("SystemInforWindow") && Play.Tip("You declined the invitation.")), "not declined");
        // isAgree holds the reject result as an int.
        Assert.Equal((int)core.ProtoEnum.GuildJoinResult.GuildJoin_RejectSuccess, Singleton<MailMgr>.Instance.mailInfoList[sid].isAgree);
        Assert.False(IronWolves.members.ContainsKey(Me));
        Play.Server.social.mails.RemoveAll(m => m.data.mailId == 1001);
        Play.Click("MailWindow/Btn_Return");
    }

    [Fact]
    public void ThePresidentInvitesAPlayerOfNoGuildFromHisTeamAndTheInvitationReachesHisMailbox()
    {
        MyGuild(1, 0);
        // The role 2000002 is taken out of Iron Wolves so it belongs to no guild and can be
        // invited; finally puts it back at rank 1.
        IronWolves.members.Remove(2000002);
        try
        {
            Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Pvp");
            Play.Click("ArenaSelectWindow/Btn_Arena");
            Play.Click("PvpWindow/Btn_Arena");
            Play.Click("ArenaPrepareWindow/Btn_Rank");
            // The row index is the role's place in the server's arena ranking, used as the child
            // index in the rank grid.
            int other = Play.Server.world.ArenaRanking().FindIndex(e => e.roleId == 2000002);
            Transform grid = Play.Find("ArenaRankWindow/UISv_RankList/Panel/UIGrid").transform;
            // Waits until the grid has that child and it is active.
            Assert.True(Play.RunUntil(() => grid.childCount > other && grid.GetChild(other).gameObject.activeSelf), "no rank list");
            grid.GetChild(other).gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
            Play.Click("ChatInfoWindow/Buttons/Btn_Check");
            Assert.True(Play.RunUntil(() => Play.Find("CheckOtherTeamWindow/Upper_BGone/Lbl_Name").GetComponent<UILabel>().text == "Wolfgang" && Shown("CheckOtherTeamWindow/Btn_Invite")), "no invite button");
            Play.Click("CheckOtherTeamWindow/Btn_Invite");
            Play.Click(Accept);
            // The invitation mail reaches the invited role and names Crows among its arguments.
            Assert.True(Play.RunUntil(() => Play.Server.social.mails.Exists(m => m.owner == 2000002 && m.data.args.Contains("Crows"))), "no invitation");
        }
        finally
        {
            Play.Server.social.mails.RemoveAll(m => m.data.mailId == 1001);
            IronWolves.members[2000002] = 1;
        }
    }

    [Fact]
    public void TheGuildWarShowsItsGuildsLogAndRanksGuildsAndPlayersByScore()
    {
        IronWolves.members[Me] = 3;
        // The player joins Iron Wolves with a war score of 100; finally removes the score.
        Play.Server.world.guildWarScores[Me] = 100;
        try
        {
            EnterHall(false);
            ClickBuilding("BD_02");
            Assert.True(Play.RunUntil(() => Shown("GuildWarWindow")), "no guild war");
            Play.Click("GuildWarWindow/Container_Button/Btn_Log");
            GameObject logs = Play.Find("GuildWarLogWindow/UISv_GuildLog/Panel/UIGrid");
            // Any label in the log grid that ends with the taken-stronghold line is enough.
            Assert.True(Play.RunUntil(() => System.Array.Exists(logs.GetComponentsInChildren<UILabel>(), l => l.text.EndsWith("Iron Wolves took Old Mill."))), "no log");
            Play.Click("GuildWarLogWindow/Btn_Out");
            Play.Click("GuildWarWindow/Container_Button/Btn_Rank");
            GuildWarMgr war = Singleton<GuildWarMgr>.Instance;
            // Iron Wolves: Wolfgang's 300 and the player's 100 (world.txt guildwarscore).
            Assert.True(Play.RunUntil(() => war.myGuildSelfRank == 1 && war.mySingleSelfRank == 2), "no ranks");
            // 300 + 100 = 400 puts Iron Wolves first among guilds, and the player second among
            // players.
            Assert.Equal(400, war.guildRankList[0].score);
            Assert.Equal("Iron Wolves", Play.Find("GuildWarRankWindow/UISv_RankList/Panel/UIGuildGrid").transform.GetChild(0).Find("Lbl_PlayerName").GetComponent<UILabel>().text);
            Play.Click("GuildWarRankWindow/Btn_Out");
        }
        finally
        {
            Play.Server.world.guildWarScores.Remove(Me);
        }
    }

    [Fact]
    public void TheGuildDungeonsDamageRankListsTheMembersByTheDamageTheyDidItsBoss()
    {
        World.Guild mine = MyGuild(1, 0);
        // The dungeon open, its level cleared and its boss hit for 900 by the player, as the guild's fights leave them.
        mine.dungeons[1] = new core.GuildDungeonInfo.data { refId = 1, expireTime = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds() };
        mine.levelMobs[101] = new System.Collections.Generic.List<core.GuildLevelMob.data> { new core.GuildLevelMob.data { refreshId = 10101, curHp = 0, maxHp = 500 } };
        // The boss at 1100 of 2000 hit points has lost the 900 recorded as the player's damage.
        mine.levelMobs[102] = new System.Collections.Generic.List<core.GuildLevelMob.data> { new core.GuildLevelMob.data { refreshId = 10201, curHp = 1100, maxHp = 2000 } };
        // Damage is keyed first by level, then by player id.
        mine.damage[102] = new System.Collections.Generic.Dictionary<uint, int> { { Me, 900 } };
        EnterHall(false);
        ClickBuilding("BD_00");
        Assert.True(Play.RunUntil(() => Shown("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go")), "no dungeons");
        Play.Click("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go");
        // The rank opens once the boss is free.
        Assert.True(Play.RunUntil(() => Singleton<GuildDungeonMgr>.Instance.GetDungeonLevelInfo(102).state == GuildLevelState.Free && Play.Find("GuildLevelWindow/Btn_DpsRank").GetComponent<UIButton>().isEnabled), "no boss");
        Play.Click("GuildLevelWindow/Btn_DpsRank");
        // One rank row is expected: the player, with 900 damage.
        Assert.True(Play.RunUntil(() => Shown("GuildLevelRankWindow") && Singleton<GuildDungeonMgr>.Instance.damageRank.Count == 1), "no rank");
        Transform row = Play.Find("GuildLevelRankWindow/UISv_RankList/Panel/UIGrid").transform.GetChild(0);
        Assert.Equal("Demo", row.Find("Lbl_PlayerName").GetComponent<UILabel>().text);
        Assert.Equal("900", row.Find("Slider_Dps/Lbl_Dps").GetComponent<UILabel>().text);
        Play.Click("GuildLevelRankWindow/Btn_Return");
    }

    [Fact]
    public void ThePresidentChangesTheGuildsIcon()
    {
        World.Guild mine = MyGuild(1, 0);
        EnterHall();
        Play.Click("GuildInfoWindow/Btn_Manage");
        Play.Click("GuildManageWindow/Btn_ModifyBadge");
        // RefGeneral's GuildIconList offers three icons.
        Play.Click("SelectGuildIconWindow/UISv_Icon/Panel/UIGrid/Icon2");
        Play.Click("SelectGuildIconWindow/Btn_Sure");
        // Choosing Icon2 sets icon 2 on the client and in the server guild.
        Assert.True(Play.RunUntil(() => Singleton<GuildMgr>.Instance.guildInfo.icon == 2), "icon unchanged");
        Assert.Equal(2, mine.icon);
    }

    [Fact]
    public void TheGuildLevelsRulesOpenFromTheLevelsScreen()
    {
        MyGuild(1, 0);
        EnterHall(false);
        ClickBuilding("BD_00");
        Assert.True(Play.RunUntil(() => Shown("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go")), "no dungeons");
        Play.Click("GuildDungeonWindow/UISv_Level/Panel/UIGrid/0001/Btn_Go");
        Assert.True(Play.RunUntil(() => Shown("GuildLevelWindow/Btn_Rule")), "no levels");
        Play.Click("GuildLevelWindow/Btn_Rule");
        // The rule window opens in the click's own frame, without waiting.
        Assert.True(Shown("GuildLevelRuleWindow"), "no rules");
        Input.PressKey(KeyCode.Escape);
        // The return key closes only the rule window and leaves the levels window up.
        Assert.True(Play.RunUntil(() => !Shown("GuildLevelRuleWindow") && Shown("GuildLevelWindow")), "rules not closed");
    }

    [Fact]
    public void TheGuildWarsRewardsListTheRankPrizesAndWhatEachStrongholdGives()
    {
        IronWolves.members[Me] = 3;
        EnterHall(false);
        ClickBuilding("BD_02");
        Assert.True(Play.RunUntil(() => Shown("GuildWarWindow/Container_Button/Btn_Reward")), "no guild war");
        Play.Click("GuildWarWindow/Container_Button/Btn_Reward");
        Assert.True(Play.RunUntil(() => Shown("GuildWarRewardWindow")), "no rewards");
        // RefGuildWarRankPrize: the first place, then the second to the third; RefGuildSingleRankPrize:
        // the first ten; the four qualities of stronghold.
        Transform guilds = Play.Find("GuildWarRewardWindow/UISv_RankList/Panel/UIGuildGrid").transform;
        // Two guild prize rows, the second spanning ranks 2 to 3, and the single list's first row
        // spanning ranks 1 to 10.
        Assert.Equal(2, guilds.childCount);
        Assert.Equal("2-3", guilds.GetChild(1).Find("Lbl_Rank").GetComponent<UILabel>().text);
        Assert.Equal("1-10", Play.Find("GuildWarRewardWindow/UISv_RankList/Panel/UISingleGrid").transform.GetChild(0).Find("Lbl_Rank").GetComponent<UILabel>().text);
        // Four rows, one for each stronghold quality.
        Assert.Equal(4, Play.Find("GuildWarRewardWindow/UISv_RankList/Panel/UIGrid").transform.childCount);
        Play.Click("GuildWarRewardWindow/Btn_Out");
        // Closing is checked before Dispose walks back to the city.
        Assert.True(Play.RunUntil(() => !Shown("GuildWarRewardWindow")), "rewards not closed");
    }
}
