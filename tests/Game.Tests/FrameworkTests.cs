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
}
