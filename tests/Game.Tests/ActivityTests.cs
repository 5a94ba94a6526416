using UnityEngine;
using Xunit;

// The activity window opened from the city, its pages run against the server stand-in.
public class ActivityTests
{
    static void OpenPage(string page)
    {
        Play.LoginToCity();
        Play.Click("MainWindow/Btn_Activity");
        Assert.True(Play.RunUntil(() => Play.Find("ActivityWindow/" + page) != null && Play.Find("ActivityWindow/" + page).activeInHierarchy, 5f));
    }

    [Fact]
    public void TreasureHuntDrawIsCountedByTheServer()
    {
        OpenPage("ActivitySearch");
        TreasureInfo hunt = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
        int before = hunt.huntedNum;
        Play.Click("ActivityWindow/ActivitySearch/Grid/Btn_DrawOnce");
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.huntedNum == before + 1, 5f));
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<OpenChestsWindow>.instance.hasOpen, 5f));
        Assert.Equal("Draws: " + (before + 1), Play.Find("ActivityWindow/ActivitySearch/UIPrg_RewardOther/Lbl_Content").GetComponent<UILabel>().text);
        BaseWindowWrapper<OpenChestsWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TreasureHuntWithoutCrystalOffersRechargeAndSendsNothing()
    {
        OpenPage("ActivitySearch");
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        TreasureInfo hunt = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
        int crystal = player.crystal, free = hunt.freeNum, drawn = hunt.huntedNum;
        player.crystal = 0;
        hunt.freeNum = 0;
        Play.Click("ActivityWindow/ActivitySearch/Grid/Btn_DrawOnce");
        Assert.True(BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen);
        Play.RunUntil(() => false, 0.5f);
        Assert.Equal(drawn, PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.huntedNum);
        player.crystal = crystal;
        hunt.freeNum = free;
        BaseWindowWrapper<SystemPromptWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void LimitedGiftIsTakenOnce()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityLimitGift");
        Assert.Equal(FetchStatus.Can, PluginSingleton<ActivityMgr>.Instance.limitGetInfo.status);
        Play.Click("ActivityWindow/ActivityLimitGift/Btn_Go");
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.limitGetInfo.status == FetchStatus.Fetched, 5f));
        Assert.False(Play.Find("ActivityWindow/ActivityLimitGift/Btn_Go").activeSelf);
        Assert.True(Play.Find("ActivityWindow/ActivityLimitGift/Spt_GetDone").activeSelf);
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void OnlineRewardIsFetchedOnceItsTimeIsPast()
    {
        Play.LoginToCity();
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow/Btn_OnlineTime").activeSelf, 5f));
        Play.Click("MainWindow/Btn_OnlineTime");
        Assert.True(BaseWindowWrapper<OnlineTimeWindow>.instance.hasOpen);
        Play.Click("OnlineTimeWindow/Btn_Get");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen, 5f));
        Assert.False(BaseWindowWrapper<OnlineTimeWindow>.instance.hasOpen);
        Assert.True(Play.RunUntil(() => Singleton<OnlineRewardMgr>.Instance.GetNextRwdId() == 2, 5f));
        Assert.True(Singleton<OnlineRewardMgr>.Instance.GetRemainSeconds() > 0);
        BaseWindowWrapper<GetRewardWindow>.Close();
    }
}
