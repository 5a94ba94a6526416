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
}
