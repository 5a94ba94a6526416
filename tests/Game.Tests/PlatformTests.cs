using System;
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
            throw failed;
        }
    }

    private static void Channel(ThirdPlatformAccessType channel)
    {
        Singleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType = channel;
        PluginSingleton<VersionMgr>.Instance.SetAllValue();
        Singleton<AccountMgr>.Instance.Clear();
        Singleton<AccountMgr>.Instance.Init();
    }

    private static bool Open(string window)
    {
        return Play.RunUntil(() => Play.Find(window) != null && Play.Find(window).activeSelf, 10f);
    }

    // The Yahoo client signs in through the ygpsdk stand-in; the Japanese login screen then logs in
    // with that id token, and its account delete asks twice before the server removes the account.
    [Fact]
    public void JapaneseBuildsSignInWithTheYahooIdAndDeleteTheAccountAfterTwoConfirmations()
    {
        Play.LoginToCity();
        EngineLaunch launch = Singleton<EngineLaunch>.Instance;
        typeof(EngineLaunch).GetMethod("InitYaHoo", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(launch, null);
        Assert.True(Play.RunUntil(() => launch.initedYahoo, 10f));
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
            Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
            Assert.True(Play.RunUntil(() => Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text.Contains("TwiceCheck"), 5f));
            Assert.True(Play.Server.world.accounts.ContainsKey("jp0001-token"));
            Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");

            // The server removed it and the game signed in again, as a new account.
            Assert.True(Play.RunUntil(() => Play.Server.world.accounts.TryGetValue("jp0001-token", out World.Account again) && again.uid != 1002, 5f));
        });
        Play.Server.world.accounts["jp0001-token"] = new World.Account { user = "jp0001-token", password = "jp0001-token", uid = 1002 };
    }
}
