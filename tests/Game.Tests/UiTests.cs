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

    [Fact]
    public void APromptShowsItsTextAndRunsItsButtonsCallbackOnceClosedWithItsLabelsBack()
    {
        MakeUiRoot();
        SystemPromptWindow prompt = SystemPromptWindow.instance;
        int returns = Launch.OnClickReturn.Count;
        int runs = 0;
        bool closedFirst = false;
        prompt.OpenAndShowTooltip("Leave?", null, "Yes", null, () => { runs++; closedFirst = !prompt.hasOpen; });
        EngineLoop.RunFrame();
        UILabel accept = Play.Find("SystemPromptWindow/Grid_Btn/2Button_Accept").GetComponent<UIButtonEx>().content;
        Assert.True(prompt.hasOpen);
        Assert.Contains("Leave?", Play.Find("SystemPromptWindow/Lbl_Content").GetComponent<UILabel>().text);
        Assert.Equal("Yes", accept.text);
        Assert.False(Play.Find("SystemPromptWindow/Grid_Btn/1Button_Cancel").activeSelf);
        Assert.Equal(returns + 1, Launch.OnClickReturn.Count);

        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => runs > 0, 2f));
        EngineLoop.RunFrames(2);
        Assert.Equal(1, runs);
        Assert.True(closedFirst);
        Assert.NotEqual("Yes", accept.text);
        Assert.Equal(returns, Launch.OnClickReturn.Count);
    }

    // A "$" language key put straight on a label shows the key's text, and a key the table lacks
    // itself: the treasure hunt's prize screen names the draw it offers again so.
    [Fact]
    public void ALanguageKeyPutOnALabelShowsItsText()
    {
        Play.LoginToCity();
        BaseWindowWrapper<OpenChestsWindow>.instance.GetTreausreReward(new System.Collections.Generic.List<RewardStruct> { new RewardStruct(PrizeType.Gold, 0, 100) }, null, 10);
        UILabel again = Play.Find("OpenChestsWindow/Btn_DrawTen/Lbl_one").GetComponent<UILabel>();
        Assert.Equal("Draw ten more", again.text);
        again.text = "$Win_NoSuchText";
        Assert.Equal("$Win_NoSuchText", again.text);
        BaseWindowWrapper<OpenChestsWindow>.Close();
    }
}
