using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The platform variants: the login screen a build's channel shows, and the sign-ins behind it.
public class PlatformTests
{
    // Goes back to the login stage as a build of the given channel, then gives the city back to
    // the game's own accounts.
    private static void AsChannel(ThirdPlatformAccessType channel, Action play)
    {
        Play.LoginToCity();
        Exception failed = null;
        try
        {
            Channel(channel);
            Play.BackToLogin();
            play();
        }
        catch (Exception e)
        {
            failed = e;
        }
        Channel(ThirdPlatformAccessType.None);
        try
        {
            Play.LoginToCity();
        }
        catch when (failed != null)
        {
        }
        if (failed != null)
        {
            System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failed).Throw();
        }
    }

    private static void Channel(ThirdPlatformAccessType channel)
    {
        LocalSave.SetString("MJUser", "demo");
        LocalSave.SetString("MJPsw", "demo");
        Singleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType = channel;
        PluginSingleton<VersionMgr>.Instance.SetAllValue();
        Singleton<AccountMgr>.Instance.Clear();
        Singleton<AccountMgr>.Instance.Init();
    }

    // What EngineLaunch does first in a Japanese build.
    private static void SignInToYahoo()
    {
        Play.LoginToCity();
        EngineLaunch launch = Singleton<EngineLaunch>.Instance;
        typeof(EngineLaunch).GetMethod("InitYaHoo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(launch, null);
        Assert.True(Play.RunUntil(() => launch.initedYahoo, 10f));
    }

    // Waits for the window, and for its widgets to start.
    private static bool Open(string window)
    {
        bool open = Play.RunUntil(() => Play.Find(window) != null && Play.Find(window).activeSelf, 10f);
        EngineLoop.RunFrames(2);
        return open;
    }

    // Accepts the prompt that says the given text.
    private static void Accept(string text)
    {
        Assert.True(Play.RunUntil(() => Play.Find("SystemPromptWindow/Lbl_Content") != null && Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text.Contains(text), 5f));
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
    }

    // The Yahoo client signs in through the ygpsdk stand-in; the Japanese login screen then logs in
    // with that id token, and its account delete asks twice before the server removes the account.
    [Fact]
    public void JapaneseBuildsSignInWithTheYahooIdAndDeleteTheAccountAfterTwoConfirmations()
    {
        SignInToYahoo();
        Assert.Equal("jp0001-token", Singleton<LoginMgr>.Instance.YahooPlatformID);

        AsChannel(ThirdPlatformAccessType.JPForAndroid, () =>
        {
            Assert.True(Open("JpGameLoginWindow"));
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0));
            Assert.Equal("jp0001-token", Singleton<LoginMgr>.Instance.userName);
            Play.Click("JpGameLoginWindow/Btn_Login");
            Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.name == "Wolfgang" && CityStage.inst != null));

            Play.BackToLogin();
            Assert.True(Open("JpGameLoginWindow"));
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0));
            Play.Click("JpGameLoginWindow/Btn_Clear");
            Accept("JpGameLogin_Clear_Tip");
            Assert.True(Play.RunUntil(() => Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text.Contains("TwiceCheck"), 5f));
            Assert.True(Play.Server.world.accounts.ContainsKey("jp0001-token"));
            Accept("TwiceCheck");

            // The server removed it and the game signed in again, as a new account.
            Assert.True(Play.RunUntil(() => Play.Server.world.accounts.TryGetValue("jp0001-token", out World.Account again) && again.uid != 1002, 5f));
        });
        Play.Server.world.accounts["jp0001-token"] = new World.Account { user = "jp0001-token", password = "jp0001-token", uid = 1002 };
    }

    // A Korean build shows the consent screen once: its confirm is off until both boxes are ticked,
    // then it opens the login screen; the next login goes straight there.
    [Fact]
    public void KoreanBuildsAskForConsentOnceBeforeTheLogin()
    {
        LocalSave.SetBool("KOKR_COPYRIGHT_SHOWED", false);
        AsChannel(ThirdPlatformAccessType.KRGoogleForAndroid, () =>
        {
            Assert.True(Open("KokrRightProtectWindow"));
            Play.Click("KokrRightProtectWindow/UISv_Rule/Tge_Agree");
            Play.Click("KokrRightProtectWindow/Btn_Sure");
            Assert.False(LocalSave.GetBool("KOKR_COPYRIGHT_SHOWED"));
            Play.Click("KokrRightProtectWindow/UISv_Info/Tge_Agree");
            Play.Click("KokrRightProtectWindow/Btn_Sure");
            Assert.True(Open("GameLoginWindow"));
            Assert.True(LocalSave.GetBool("KOKR_COPYRIGHT_SHOWED"));

            Play.BackToLogin();
            Assert.True(Open("GameLoginWindow"));
            Assert.False(Play.Find("KokrRightProtectWindow").activeSelf);
        });
    }

    // Tencent's channel asks QQ or WeChat first; the choice goes to the channel SDK, which signs in.
    [Fact]
    public void TencentBuildsSignInWithTheChosenQQOrWeChat()
    {
        AsChannel(ThirdPlatformAccessType.TencentForAndroid, () =>
        {
            Assert.True(Open("EnterGameQQWindow"));
            Assert.Empty(Singleton<LoginMgr>.Instance.severList);
            Play.Click("EnterGameQQWindow/Btn_Wechat");
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0));
            Assert.Equal(Environment.MachineName.ToLowerInvariant(), Singleton<LoginMgr>.Instance.userName);
        });
    }

    // An account of the game's own is registered from the login screen (an empty password is refused
    // first) and enters the city with the role the server gives it; the run then goes back to the demo.
    [Fact]
    public void AnAccountIsRegisteredWithANameAndAPasswordAndEntersWithANewRole()
    {
        AsChannel(ThirdPlatformAccessType.None, () =>
        {
            MJLoginWindow.Open();
            Play.Click("MJLoginWindow/Btn_RegUser");
            Play.Type("MJRegWindow/Ipt_Account", "newbie");
            Play.Click("MJRegWindow/Btn_Confirm");
            Assert.True(Play.Find("MJRegWindow").activeSelf);
            Assert.False(Play.Server.world.accounts.ContainsKey("newbie"));

            Play.Type("MJRegWindow/Ipt_Password", "pw");
            Play.Click("MJRegWindow/Btn_Confirm");
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.userName == "newbie"));
            Assert.Equal("pw", Play.Server.world.accounts["newbie"].password);

            int uid = Play.Server.world.accounts["newbie"].uid;
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.GetSessionCode() != string.Empty && Singleton<LoginMgr>.Instance.severList.Count > 0));
            Play.Click("GameLoginWindow/Btn_Login");
            PlayerInfo me = Singleton<PlayerInforMgr>.Instance.playerInfo;
            Assert.True(Play.RunUntil(() => CityStage.inst != null && Open("MainWindow") && me.name == "Newbie" + uid));
            Assert.Equal(new[] { 1, 1000, 60, 10001 }, new[] { me.teamLevel, me.money, me.activity, me.iconId });
            Assert.Empty(Play.TakeErrors());
            Play.BackToLogin();
            Play.Server.social.players.Remove(Play.Server.world.roles[uid].id);
            Play.Server.world.roles.Remove(uid);
            Play.Server.world.accounts.Remove("newbie");
        });
    }

    // A move-in password hands its account to the account this device signs in with; a wrong one
    // leaves the window open.
    [Fact]
    public void AMoveInPasswordBringsItsAccountToThisDevice()
    {
        SignInToYahoo();
        AsChannel(ThirdPlatformAccessType.JPForAndroid, () =>
        {
            Assert.True(Open("JpGameLoginWindow"));
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0));
            Play.Click("JpGameLoginWindow/Btn_UserMove");
            Play.Type("AccountMoveInWindow/Ipt_Password", "nosuch");
            Play.Click("AccountMoveInWindow/Btn_Confirm");
            Accept("nosuch");
            Assert.True(Play.RunUntil(() => Play.Find("CenterTipsWindow") != null && Play.Find("CenterTipsWindow").activeSelf, 5f));
            Assert.True(Play.Find("AccountMoveInWindow").activeSelf);

            Play.Type("AccountMoveInWindow/Ipt_Password", "move1001");
            Play.Click("AccountMoveInWindow/Btn_Confirm");
            Accept("move1001");
            Assert.True(Play.RunUntil(() => Play.Server.world.accounts["jp0001-token"].uid == 1001, 5f));
            Assert.True(Play.RunUntil(() => Play.Find("AccountMoveInWindow") == null || !Play.Find("AccountMoveInWindow").activeSelf, 5f));
        });
        Play.Server.world.accounts["jp0001-token"].uid = 1002;
        Play.Server.world.transfers["move1001"] = 1001;
    }

    // A Japanese build's player detail asks the server for a move-out password for this account;
    // closing it reminds of the password, and the reminder can show it again.
    [Fact]
    public void AMoveOutPasswordIsKeptForThisAccountAndShownAgainFromTheReminder()
    {
        SignInToYahoo();
        AsChannel(ThirdPlatformAccessType.JPForAndroid, () =>
        {
            Assert.True(Open("JpGameLoginWindow"));
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0));
            Play.Click("JpGameLoginWindow/Btn_Login");
            Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.name == "Wolfgang" && CityStage.inst != null && !Singleton<StageMgr>.Instance.isLoading));
            Assert.True(Open("MainWindow"));
            Play.Click("MainWindow/Btn_Head");
            Assert.True(Open("PlayerDetialWindow"));

            Play.Click("PlayerDetialWindow/Btn_UserChange");
            string pwd = null;
            Assert.True(Play.RunUntil(() => (pwd = Play.Server.world.transfers.FirstOrDefault(t => t.Value == 1002).Key) != null, 5f));
            Accept(pwd);
            Assert.True(Play.RunUntil(() => Play.Find("SystemPromptWindow").activeSelf && Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text.Contains("Keep the password"), 5f));
            Play.Click("SystemPromptWindow/Grid_Btn/1Button_Cancel");
            Accept(pwd);
            Accept("Keep the password");
            Play.Click("PlayerDetialWindow/Btn_Close");
            Play.Server.world.transfers.Remove(pwd);
            Play.BackToLogin();
        });
    }

    // A Japanese build asks the server whether to show the app-store rating each time MainWindow
    // opens: the first time it shows, its good button opens the store, and it is not shown again.
    [Fact]
    public void TheRatingPromptShowsOnceAndItsGoodButtonOpensTheStore()
    {
        SignInToYahoo();
        string opened = null;
        Application.LogCallback onLog = (text, stack, type) => { if (text.StartsWith("OpenURL: ")) opened = text.Substring(9); };
        Application.logMessageReceived += onLog;
        Play.Server.world.roles[1002].askedRating = false;
        AsChannel(ThirdPlatformAccessType.JPForAndroid, () =>
        {
            Assert.True(Open("JpGameLoginWindow"));
            Assert.True(Play.RunUntil(() => Singleton<LoginMgr>.Instance.severList.Count > 0));
            Play.Click("JpGameLoginWindow/Btn_Login");
            Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.name == "Wolfgang" && CityStage.inst != null && !Singleton<StageMgr>.Instance.isLoading));
            for (int open = 0; open < 2; open++)
            {
                BaseWindowWrapper<MainWindow>.Close();
                DefaultOpen.OpenMainWindow();
                Assert.Equal(open == 0, Play.RunUntil(() => Play.Find("AppStoreScoreWindow") != null && Play.Find("AppStoreScoreWindow").activeSelf, 2f));
                if (open == 0)
                {
                    Play.Click("AppStoreScoreWindow/Btn_Good");
                    Assert.Equal(GameMessage.GetLang("androidUrl"), opened);
                    Play.Click("AppStoreScoreWindow/Btn_Close");
                    Assert.True(Play.RunUntil(() => !Play.Find("AppStoreScoreWindow").activeSelf, 2f));
                }
            }
            Play.BackToLogin();
        });
        Application.logMessageReceived -= onLog;
    }

    // MainWindow's user button lists the channel's user centre (the tests' SDK settings give
    // Forum,Help); an entry goes to the channel SDK by its index.
    [Fact]
    public void TheUserCentreListsTheChannelsEntriesAndHandsTheChosenOneToTheSdk()
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_User");
        Assert.True(Open("UserHomeWindow"));
        string entry = "UserHomeWindow/UISv_Button/Panel/UIGrid/1/Btu_Butoon";
        Assert.Equal("Help", Play.Find(entry + "/Lbl_Content").GetComponent<UILabel>().text);
        System.IO.TextWriter console = Console.Out;
        System.IO.StringWriter reports = new System.IO.StringWriter();
        Console.SetOut(reports);
        try
        {
            Play.Click(entry);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Contains("[ChannelSDK] usercenter;1", reports.ToString());
        Play.Click("UserHomeWindow/Btn_Out");
    }
}
