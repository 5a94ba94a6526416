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
    public void AFeatureSwitchWithABlankRegionCellFallsBackToTheCNColumn()
    {
        // Two RefVersionFeatures rows, read by the table's own LoadByLine: JP blank, and JP set off.
        AddFeature("jpElement", "1", "");
        AddFeature("jpMagicDraw", "1", "0");
        Singleton<ThirdPlatformMgr>.Instance.thirdPlatformAccessType = ThirdPlatformAccessType.jp_JP_REGION + 1;

        VersionMgr versions = new VersionMgr();
        versions.SetAllValue();

        Assert.True(versions.jpElement);
        Assert.False(versions.jpMagicDraw);
        // A switch with no row keeps its value.
        Assert.False(versions.jpWorldChannel);
    }

    static void AddFeature(string _id, string _cn, string _jp)
    {
        RefVersionFeatures row = new RefVersionFeatures();
        row.LoadByLine(new Dictionary<string, string> { { "Id", _id }, { "CN", _cn }, { "JP", _jp }, { "KR", "" }, { "EN", "" }, { "TW", "" }, { "RU", "" } }, 0);
        SQLDataBase<string, RefVersionFeatures>.cacheMap[_id] = row;
    }
}
