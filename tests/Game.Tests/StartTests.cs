extern alias player;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using CrystalNetClient;
using ProtoBuf;
using UnityEngine;
using Xunit;

// Start-up and login against the server stand-in, with smaller checks of data, UI and framework code.
public class StartTests : IDisposable
{
    public StartTests()
    {
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
    }

    // The errors these tests make the game log (version mismatches, a gem slot out of range) are theirs.
    public void Dispose()
    {
        Play.TakeErrors();
    }

    // A server in maintenance: the login button shows the tip instead of entering, and Escape runs
    // the tip's return handler, which closes it.
    [Fact]
    public void AServerInMaintenanceShowsTheTipWhichEscapeCloses()
    {
        Play.LoginToCity();
        World.GameServer server = Play.Server.world.servers[0];
        server.status = (int)ServerStatus.ShutDown;
        Singleton<LoginMgr>.Instance.StartLogin(); // as LoginStage opens the login screen
        Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList[server.id].status == ServerStatus.ShutDown));
        server.status = (int)ServerStatus.Normal;

        Play.Click("GameLoginWindow/Btn_Login");
        Assert.True(SystemPromptWindow.instance.hasOpen);
        Assert.Contains(GameMessage.GetLang("ServerMaintaining"), Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text);
        Assert.True(GameLoginWindow.instance.hasOpen);

        Input.PressKey(KeyCode.Escape);
        Assert.True(Play.RunUntil(() => !SystemPromptWindow.instance.hasOpen, 2f));
        GameLoginWindow.instance.DoClose();
    }

    // An outdated client with the exact version check on: the update prompt opens, and its button
    // quits the game when no update address is set.
    [Fact]
    public void AnOutdatedClientGetsTheUpdatePromptWhoseButtonQuits()
    {
        Play.LoginToCity();
        Play.Server.world.clientVersion = "9.9.9";
        Play.Server.world.versionConstant = "accuratecontrastversion=1";
        Singleton<ClientVersionMgr>.Instance.Send_CheckClientVersion();
        bool opened = Play.RunUntil(() => SystemPromptWindow.instance.hasOpen);
        Play.Server.world.clientVersion = "";
        Play.Server.world.versionConstant = "";
        PluginSingleton<VersionMgr>.Instance.accuratecontrastversion = false;
        Assert.True(opened);
        Assert.Contains(GameMessage.GetLang("CLIENTDOWNLOAD_NOTICE"), Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text);

        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => !SystemPromptWindow.instance.hasOpen && Application.quitRequested, 2f));
    }

    // With only the major and minor parts checked, a client of 1.10 is older than a server of
    // 2.0: the update prompt opens.
    [Fact]
    public void AClientBehindInItsMajorPartGetsTheUpdatePromptWhateverItsMinorPart()
    {
        Play.LoginToCity();
        Config config = Config.GetConfig("Config");
        string local = config.version, constants = Play.Server.world.versionConstant;
        config.version = "1.10.0";
        Play.Server.world.clientVersion = "2.0.0";
        Play.Server.world.versionConstant = "accuratecontrastversion=1;onlybigversion=1";
        Singleton<ClientVersionMgr>.Instance.Send_CheckClientVersion();
        bool opened = Play.RunUntil(() => SystemPromptWindow.instance.hasOpen);
        config.version = local;
        Play.Server.world.clientVersion = "";
        Play.Server.world.versionConstant = constants;
        PluginSingleton<VersionMgr>.Instance.accuratecontrastversion = PluginSingleton<VersionMgr>.Instance.onlybigversion = false;
        Assert.True(opened);
        SystemPromptWindow.instance.DoClose();
    }

    // The game server's login message names announcements: the notice window shows each one, and
    // its close button closes it.
    [Fact]
    public void TheLoginMessageOpensTheNoticeWindowWithItsAnnouncements()
    {
        Play.LoginToCity();
        BaseWindowWrapper<MainWindow>.instance.showNoticeTag = false;
        Play.Server.world.notices.Add("1");
        Singleton<ClientVersionMgr>.Instance.Send_C0106_SendLoginMessage();
        bool opened = Play.RunUntil(() => NoticeWindow.instance.hasOpen);
        Play.Server.world.notices.Clear();
        Assert.True(opened);
        Assert.Equal("Welcome", Play.Find("NoticeWindow/Scroll_Notice/UITable/Notice_1/Lbl_Title").GetComponent<UILabel>().text);

        Play.Click("NoticeWindow/Btn_Close");
        Assert.True(Play.RunUntil(() => !NoticeWindow.instance.hasOpen, 2f));
    }

    // A switch of the music hands the old track to the other source, which the fade turns down
    // while the new track comes up on the main one.
    [Fact]
    public void ASwitchOfTheMusicHandsTheOldTrackToTheOtherSourceToFadeOut()
    {
        Play.LoginToCity();
        SoundManager sound = SoundManager.instance;
        sound.PlayerMusic("launch", false);
        AudioClip old = sound.audioMain.clip;
        sound.PlayerMusic("city");
        Assert.Same(old, sound.audioOther.clip);
        Assert.NotSame(old, sound.audioMain.clip);
    }

    // 23:59:59 on the server clock: the next second tick also sends Minute, Hour and Day, in that
    // order; a handler taken off the bus hears no more ticks.
    [Fact]
    public void ClockTicksRollOverLikeAClock()
    {
        GameObject go = new GameObject("Clock");
        go.SetActive(false);
        Launch launch = go.AddComponent<Launch>();
        PluginSingleton<VersionMgr>.Instance.serverTime = new DateTimeOffset(2026, 12, 31, 23, 59, 59, TimeSpan.Zero).ToUnixTimeMilliseconds();
        launch.InitUpdateTimer();

        List<OnTimeMsgType> ticks = new List<OnTimeMsgType>();
        BroadcastCallBack record = objs => ticks.Add((OnTimeMsgType)objs[0]);
        OnTimeMsgType[] types = { OnTimeMsgType.Second, OnTimeMsgType.Minute, OnTimeMsgType.Hour, OnTimeMsgType.Day };
        foreach (OnTimeMsgType type in types)
        {
            OnTimeMsg.RegisterMsg(type, record);
        }
        MethodInfo tick = typeof(Launch).GetMethod("UpdateTimerInSecond", BindingFlags.Instance | BindingFlags.NonPublic);
        tick.Invoke(launch, null);
        Assert.Equal(types, ticks);
        ticks.Clear();
        tick.Invoke(launch, null);
        Assert.Equal(new[] { OnTimeMsgType.Second }, ticks);

        foreach (OnTimeMsgType type in types)
        {
            OnTimeMsg.UnregisterMsg(type, record);
        }
        tick.Invoke(launch, null);
        Assert.Single(ticks);
    }

    private static bool ClientVersionAccepted(string serverVersion)
    {
        c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
        data.clientVer = serverVersion;
        NetworkPacket packet = new NetworkPacket();
        packet.Opcode = 241;
        packet.Subcode = 3;
        Serializer.Serialize(packet.RawDataStream, data);
        Singleton<ClientVersionMgr>.Instance.OnGetClientVersion(packet);
        return Singleton<ClientVersionMgr>.Instance.versionSuccess;
    }

    // The server's client version must match the game's own in its first three parts; later
    // parts and an empty version pass.
    [Fact]
    public void ClientVersionMatchesOnTheFirstThreeParts()
    {
        string[] local = Config.GetConfig("Config").version.Split('.');
        string three = local[0] + "." + local[1] + "." + local[2];

        Assert.True(ClientVersionAccepted(three + ".99"));
        Assert.True(ClientVersionAccepted(string.Empty));
        Assert.False(ClientVersionAccepted(local[0] + "." + local[1] + "." + (int.Parse(local[2]) + 1)));
        Assert.False(ClientVersionAccepted((int.Parse(local[0]) + 1) + "." + local[1] + "." + local[2]));
    }

    // A signet's four conditions come from its row ("1:0:0:0;2:0:0:0;0:1:0:1;0:0:0:0": gem counts
    // in wind, earth, water, fire order) with the attribute each gives, and match the gems set.
    [Fact]
    public void ASignetsConditionsComeFromItsRowAndMatchTheGemsSet()
    {
        SQLDataBase<int, RefGem>.ReloadAll(true);
        SQLDataBase<int, RefSignet>.ReloadAll(true);
        List<SignetCondition> conditions = RefSignet.GetRef(1).conditions;
        Assert.Equal(4, conditions.Count);
        Assert.Equal(BuffType.MaxHp, conditions[2].attr.buffType);
        Assert.Equal(500, conditions[2].attr.AttrValue);

        // One wind-and-fire gem (RefGem 2): one wind gem is met, two are not, nor an earth one; no counts always match.
        CardSignetInfo signet = new CardSignetInfo();
        signet.slotInfoList.Add(new GemSlotInfo { index = 1, gemSid = 7, gemRefId = 2 });
        Assert.Equal(new List<bool> { true, false, false, true }, conditions.ConvertAll(c => c.IsMatch(signet)));
    }

    [Fact]
    public void AGemsAttributesComeFromItsElementsListsByTheSlotsArea()
    {
        SQLDataBase<int, RefGem>.ReloadAll(true);
        RefGem gem = RefGem.GetRef(2);
        Assert.Equal(new List<ElementType> { ElementType.Wind, ElementType.Fire }, gem.Type);
        Assert.Equal(4, gem.attributesList.Count);

        // Slot 5 is in the second area: the second entry of each element's list.
        List<AttrInfo> attrs = gem.GetAttrs(5);
        Assert.Equal(2, attrs.Count);
        Assert.Equal(BuffType.Defend, attrs[0].buffType);
        Assert.Equal(10, attrs[0].AttrValue);
        Assert.Equal(BuffType.DefensePer, attrs[1].buffType);
        Assert.Equal("+0.5%", attrs[1].GetValue(attrs[1].AttrValue));
        Assert.Equal("+10", attrs[0].GetValue(attrs[0].AttrValue));

        // Both elements give MaxHp in the third area; their values add up.
        Assert.Equal(500, gem.GetGemAddition(BuffType.MaxHp, 9));
        Assert.Empty(gem.GetAttrs(10));

        // A reload builds the lists again rather than adding a second set.
        SQLDataBase<int, RefGem>.ReloadAll(true);
        Assert.Equal(4, RefGem.GetRef(2).attributesList.Count);
    }
}

public class LoginTests
{
    // The player's commands name each of same-named rows with its place ("Name[3]"), and a click
    // takes that form: the rank window's third group opens.
    [Fact]
    public void ThePlayersPathsReachTheThirdOfSameNamedRows()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_Rank");
        StringWriter output = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(output);
        player::Program.Run("screen");
        player::Program.Run("click AllRankWindow/UISv_ActivityList/Panel/UIGrid/Tge_Template(Clone)[3]");
        Console.SetOut(console);
        Assert.Contains("UIGrid/Tge_Template(Clone)[3]/Background/Lbl_NewName: RankGroup_WorldBoss", output.ToString());
        Assert.True(Play.RunUntil(() => Play.Find("AllRankWindow/Lbl_RankTitle").GetComponent<UILabel>().text == GameMessage.GetLang("RankSystem_WorldBossDps"), 5f));
        Play.Click("AllRankWindow/Btn_Close");
    }

    // The game starts as the player starts it, logs in with the saved account against the server
    // stand-in, and the login button takes it through the game server into the city.
    [Fact]
    public void LoginThroughLoginMgrAndSessionReachesTheCity()
    {
        Play.LoginToCity();
        List<string> errors = Play.TakeErrors();
        Assert.True(errors.Count == 0, string.Join("\n", errors));
        Assert.Equal("Demo", Singleton<PlayerInforMgr>.Instance.playerInfo.name);
        Assert.Equal(12, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
    }
}
