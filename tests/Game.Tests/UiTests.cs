using UnityEngine;
using Xunit;

public class UiTests
{
    // The UI root as EngineLaunch makes it: the blank "UI Root" prefab, under that name.
    static void MakeUiRoot()
    {
        if (GameObject.Find("UI Root") == null)
        {
            GameObject root = Object.Instantiate(Resources.Load("engine/launch/UI Root", typeof(GameObject))) as GameObject;
            root.name = "UI Root";
            Assert.NotNull(WindowManager.uiRoot);
        }
        Assert.True(WindowManager.isInited);
        EngineLoop.RunFrames(2);
    }

    [Fact]
    public void SwitchingToAWindowRecordsTheOpenOnesAndSwitchingBackReopensThem()
    {
        MakeUiRoot();
        RulePicWindow picture = RulePicWindow.instance;
        OpenFightWindow fight = OpenFightWindow.instance;
        // One window per class, found by its name; a name no window has gives none.
        Assert.Same(picture, WindowManager.Instance.GetWindow("RulePicWindow"));
        Assert.Null(WindowManager.Instance.GetWindow("RiskLevelsWindow"));
        picture.DoOpen();

        WindowManager.Instance.OpenAndRecordAllOpen<OpenFightWindow>(fight);
        Assert.True(fight.hasOpen);
        Assert.False(picture.hasOpen);
        Assert.Contains(picture, WindowManager.Instance.recordOpenList["OpenFightWindow"].Peek());

        GameObject fightPrefab = fight.uiPrefab;
        WindowManager.Instance.OpenRecordAndCloseAll<OpenFightWindow>();
        Assert.False(fight.hasOpen);
        Assert.True(picture.hasOpen);
        Assert.False(WindowManager.Instance.recordOpenList.TryGetValue("OpenFightWindow", out var left) && left.Count > 0);

        // The fight window is destroyed once its close animation has played.
        EngineLoop.RunFor(2f);
        Assert.True(fightPrefab == null);
        Assert.True(picture.uiPrefab.activeSelf);
        picture.DoClose();
    }
}
