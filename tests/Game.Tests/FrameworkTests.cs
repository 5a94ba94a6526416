using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class FrameworkTests
{
    public FrameworkTests()
    {
        // As Launch.Init does: open the database made from the shipped SQL.
        IEnumerator load = PluginSingleton<SQLDataMgr>.Instance.LoadDatabase("");
        while (load.MoveNext())
        {
        }
    }

    [Fact]
    public void GeneralDefineInitTakesTheRefGeneralValueOfTheSameName()
    {
        GeneralDefine define = new GeneralDefine();
        Assert.Equal(50, define.ActivityMaxReward);

        define.Init();

        // RefGeneral ships ActivityMaxReward = 100; constants the table lacks keep their value.
        Assert.Equal(100, define.ActivityMaxReward);
        Assert.Equal(5, define.MaxCheerCount);
    }

    [Fact]
    public void TheEffectSwitchOfTheSettingsIsKeptThroughPlayerPrefs()
    {
        // The settings page as the game builds it, on a blank prefab; the toggles start on the next frame.
        GameObject page = Object.Instantiate(Resources.Load<GameObject>("ui/FrameworkTests_Settings")) as GameObject;
        SettingGroup settings = new SettingGroup();
        settings.OnInitUI(page);
        settings.Refresh();
        EngineLoop.RunFrames(1);
        UIToggle effect = UnityEngineExtends.GetChildControl<UIToggle>(page, "4Effect/Tge_Effect");

        effect.value = true;
        Assert.True(LocalSave.GetBool(PluginSingleton<VersionMgr>.Instance.closeEffectKey));
        Assert.Equal(1, PlayerPrefs.GetInt(PluginSingleton<VersionMgr>.Instance.closeEffectKey));

        effect.value = false;
        Assert.False(LocalSave.GetBool(PluginSingleton<VersionMgr>.Instance.closeEffectKey));
        Object.Destroy(page);
    }

    [Fact]
    public void AFeatureSwitchLeftBlankForARegionTakesTheChinaValue()
    {
        ThirdPlatformMgr platform = Singleton<ThirdPlatformMgr>.Instance;
        VersionMgr version = PluginSingleton<VersionMgr>.Instance;
        ThirdPlatformAccessType channel = platform.thirdPlatformAccessType;
        try
        {
            // jpTurnToLimitDiv ships CN 1, JP blank, KR 0.
            platform.thirdPlatformAccessType = ThirdPlatformAccessType.JPForAndroid;
            version.SetAllValue();
            Assert.True(version.jpTurnToLimitDiv);
            platform.thirdPlatformAccessType = ThirdPlatformAccessType.KRGoogleForAndroid;
            version.SetAllValue();
            Assert.False(version.jpTurnToLimitDiv);
        }
        finally
        {
            platform.thirdPlatformAccessType = channel;
            version.SetAllValue();
        }
    }

    [Fact]
    public void AManagersWinMsgHandlerRunsOnSendMsgUntilItsClearUnregistersIt()
    {
        // CombatMgr goes on from a won level's closing story to the callback the story was given.
        CombatMgr combat = Singleton<CombatMgr>.Instance;
        int runs = 0;
        EventDelegate.Callback next = () => runs++;
        combat.Clear();
        WinMsg.SendMsg(WinMsgType.EndPlotGuide, 101, next);
        Assert.Equal(0, runs);

        combat.Init();
        WinMsg.SendMsg(WinMsgType.EndPlotGuide, 101, next);
        Assert.Equal(1, runs);

        combat.Clear();
        WinMsg.SendMsg(WinMsgType.EndPlotGuide, 101, next);
        Assert.Equal(1, runs);
        combat.Init();
    }
}
