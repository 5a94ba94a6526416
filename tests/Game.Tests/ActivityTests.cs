using UnityEngine;
using Xunit;

// The activity window opened from the city, its pages run against the server stand-in.
public class ActivityTests
{
    /// <summary>
    /// Logs in, opens the activity window, and waits until the named page exists and is active in
    /// the hierarchy. The null check comes first in the condition so activeInHierarchy is never
    /// read from a page that is not there yet.
    /// </summary>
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
        // The TreasureInfo read here is used only for the starting count. The wait below reads
        // Instance.treasurePanelInfo again, so it still sees the new count if the reply puts a new
        // object in its place.
        TreasureInfo hunt = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
        int before = hunt.huntedNum;
        Play.Click("ActivityWindow/ActivitySearch/Grid/Btn_DrawOnce");
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.huntedNum == before + 1, 5f));
        // The draw's chest window must open before its label is read, so the label check below
        // follows this wait.
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<OpenChestsWindow>.instance.hasOpen, 5f));
        // The label shows the new total: with 4 draws before the click, it must read "Draws: 5".
        Assert.Equal("Draws: " + (before + 1), Play.Find("ActivityWindow/ActivitySearch/UIPrg_RewardOther/Lbl_Content").GetComponent<UILabel>().text);
        BaseWindowWrapper<OpenChestsWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
        // An empty TakeErrors shows that no error was collected while the draw, its chest window
        // and the closing ran.
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TreasureHuntWithoutCrystalOffersRechargeAndSendsNothing()
    {
        OpenPage("ActivitySearch");
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        TreasureInfo hunt = PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo;
        // The real crystal, free draws and draw count are saved first, so the zeroes forced below
        // can be undone before the test leaves.
        int crystal = player.crystal, free = hunt.freeNum, drawn = hunt.huntedNum;
        // With no crystal and no free draw, the draw button has nothing to pay with and must be
        // refused.
        player.crystal = 0;
        hunt.freeNum = 0;
        Play.Click("ActivityWindow/ActivitySearch/Grid/Btn_DrawOnce");
        // Asserted at once, without RunUntil: the recharge prompt comes from the client's own
        // check, not from a server reply.
        Assert.True(BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen);
        // The draw count is unchanged, so no draw was counted.
        Assert.Equal(drawn, PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.huntedNum);
        // Crystal and free draws are put back before the prompt and the window are closed.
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
        // The limited gift must start in the Can state, which makes it takeable.
        Assert.Equal(FetchStatus.Can, PluginSingleton<ActivityMgr>.Instance.limitGetInfo.status);
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        // Gold and the count of item 2001 are read just before the click, so the gift is checked
        // as a difference from them.
        int gold = player.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        Play.Click("ActivityWindow/ActivityLimitGift/Btn_Go");
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.limitGetInfo.status == FetchStatus.Fetched, 5f));
        // The gift's items (world.txt's signprize) are the player's.
        Assert.True(Play.RunUntil(() => player.money == gold + 1000 && Singleton<ItemMgr>.Instance.GetItemCount(2001) == items + 2, 5f));
        // Once taken, Btn_Go hides and Spt_GetDone shows in its place, so the gift cannot be taken
        // a second time from the page.
        Assert.False(Play.Find("ActivityWindow/ActivityLimitGift/Btn_Go").activeSelf);
        Assert.True(Play.Find("ActivityWindow/ActivityLimitGift/Spt_GetDone").activeSelf);
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void OnlineRewardIsFetchedOnceItsTimeIsPast()
    {
        Play.LoginToCity();
        // The online-time button is waited for rather than assumed, since it follows the login
        // state.
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow/Btn_OnlineTime").activeSelf, 5f));
        Play.Click("MainWindow/Btn_OnlineTime");
        Assert.True(BaseWindowWrapper<OnlineTimeWindow>.instance.hasOpen);
        Play.Click("OnlineTimeWindow/Btn_Get");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen, 5f));
        // Taking the reward closes OnlineTimeWindow while GetRewardWindow opens.
        Assert.False(BaseWindowWrapper<OnlineTimeWindow>.instance.hasOpen);
        // The next reward id moving on to 2 shows that reward 1 was counted. The remaining seconds
        // above zero show a countdown is running for reward 2.
        Assert.True(Play.RunUntil(() => Singleton<OnlineRewardMgr>.Instance.GetNextRwdId() == 2, 5f));
        Assert.True(Singleton<OnlineRewardMgr>.Instance.GetRemainSeconds() > 0);
        BaseWindowWrapper<GetRewardWindow>.Close();
    }

    [Fact]
    public void VipWelfareGiftIsTakenAndHonourGiftNeedsCrystal()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityVipGift");
        Play.Click("ActivityWindow/ActivityVipGift/Btn_Go");
        // welStatus is an int, so FetchStatus.Fetched is cast for the comparison. The wait ends
        // when the welfare gift is taken.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.vaInfo.welStatus == (int)FetchStatus.Fetched, 5f));
        // With the welfare gift taken, Btn_NextGo shows.
        Assert.True(Play.Find("ActivityWindow/ActivityVipGift/Btn_NextGo").activeSelf);
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int crystal = player.crystal;
        // Crystal is zeroed only around the Buy click and is restored on the very next line,
        // before any assertion. A failing assert therefore cannot leave the player without
        // crystal.
        player.crystal = 0;
        Play.Click("ActivityWindow/ActivityVipGift/Btn_Buy");
        player.crystal = crystal;
        // The prompt opens from the client's crystal check, so it is asserted without waiting.
        Assert.True(BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen);
        // honorStatus still Can shows the honour gift was not bought.
        Assert.Equal((int)FetchStatus.Can, PluginSingleton<ActivityMgr>.Instance.vaInfo.honorStatus);
        BaseWindowWrapper<SystemPromptWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void HappySevenOpensOnTheServersDay()
    {
        Play.LoginToCity();
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow/Btn_HappySeven").activeSelf, 5f));
        Play.Click("MainWindow/Btn_HappySeven");
        // HappySevenWindow is reached through its own static instance, not through
        // BaseWindowWrapper.
        Assert.True(HappySevenWindow.instance.hasOpen);
        // The activity's day read from the manager must be 1.
        Assert.Equal(1, PluginSingleton<ActivityMgr>.Instance.sevenDayInfo.day);
        Play.Click("HappySevenWindow/Btn_Close");
        Assert.False(HappySevenWindow.instance.hasOpen);
    }

    [Fact]
    public void HappySevenDaysTaskIsTakenForItsPrize()
    {
        Play.LoginToCity();
        Assert.True(Play.RunUntil(() => Play.Find("MainWindow/Btn_HappySeven").activeSelf, 5f));
        Play.Click("MainWindow/Btn_HappySeven");
        // Task rows sit under the panel by name. The first task is read under the prefix 0, and
        // after it is taken it is looked for under the prefix 2. Day two's task is read under the
        // prefix 1.
        string row = "HappySevenWindow/Container_Mission/UISv_Mission/Panel/";
        Assert.Equal("Divine 3 times", Play.Find(row + "0_0000000000/Lbl_Content").GetComponent<UILabel>().text);
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int gold = player.money;
        // Gold is read just before the click, so the prize is checked as 2000 more than this
        // value.
        Play.Click(row + "0_0000000000/Btn_Get");
        // The prize's gold (world.txt's seventask) is the player's, and the task shows taken.
        Assert.True(Play.RunUntil(() => player.money == gold + 2000 && Play.Find(row + "2_0000000000") != null && Play.Find(row + "2_0000000000").activeSelf, 5f));
        // Btn_GetDone on the row marks the task as taken.
        Assert.True(Play.Find(row + "2_0000000000/Btn_GetDone").activeSelf);
        // Day two's task is seen but not open yet.
        Play.Click("HappySevenWindow/Table/Container_Toggle1");
        Assert.Equal("Make 1 friend", Play.Find(row + "1_0000000000/Lbl_Content").GetComponent<UILabel>().text);
        // Lbl_NoTime shows and Btn_Go hides because the second day has not come.
        Assert.True(Play.Find(row + "1_0000000000/Lbl_NoTime").activeSelf);
        Assert.False(Play.Find(row + "1_0000000000/Btn_Go").activeSelf);
        Play.Click("HappySevenWindow/Btn_Close");
    }

    // The tower activity's page: the ranking by floors climbed (world.txt's towerscore lines: Wolfgang's
    // 8 floors, the demo's 5), the floors' rewards with the one the activity changes, and Go to the tower.
    [Fact]
    public void TowerActivityRanksTheFloorsClimbedAndLeadsToTheTower()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityTower");
        // myRank reaching 2 is the sign that the ranking reply has been applied, so the labels are
        // read only after it.
        Assert.True(Play.RunUntil(() => Singleton<ActivityTowerMgr>.Instance.myRank == 2, 5f));
        // The score label shows the 5 floors climbed. With one player at 8 floors ahead, the rank
        // is 2.
        Assert.Equal("5", Play.Find("ActivityWindow/ActivityTower/Information/Lbl_Score").GetComponent<UILabel>().text);
        Assert.Equal("Rank 2", Play.Find("ActivityWindow/ActivityTower/Information/Lbl_Rank").GetComponent<UILabel>().text);
        Play.Click("ActivityWindow/ActivityTower/Information/Btn_Reward");
        string floors = "ClimbRewardJpWindow/UISv_Dream/Panel/UIGrid/";
        // Rows 00000000 and 00000001 are the first two floors. Their first rewards read 300 and
        // 30.
        Assert.Equal("Floor 1", Play.Find(floors + "00000000/Lbl_Level").GetComponent<UILabel>().text);
        Assert.Equal("300", Play.Find(floors + "00000000/RewardList/Reward1/Lbl_Num").GetComponent<UILabel>().text);
        Assert.Equal("30", Play.Find(floors + "00000001/RewardList/Reward1/Lbl_Num").GetComponent<UILabel>().text);
        Play.Click("ClimbRewardJpWindow/Btn_Out");
        Play.Click("ActivityWindow/ActivityTower/Information/Btn_Go");
        // Go leaves the activity window for ClimbTowerInforWindow. Find is null-checked first
        // because the window may not exist when the condition is first polled.
        Assert.True(Play.RunUntil(() => Play.Find("ClimbTowerInforWindow") != null && Play.Find("ClimbTowerInforWindow").activeSelf, 5f));
        // The resource bar's return button leads back to the activity window, which is then
        // closed.
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // The element activity's page ranks its element's level by score (world.txt's elementscore lines) and
    // opens the element screen, whose leaderboard (jpElementRank) shows the activity's hero.
    [Fact]
    public void ElementActivityRanksItsLevelAndOpensTheElementScreenWithItsHero()
    {
        OpenPage("ActivitySearch");
        VersionMgr version = PluginSingleton<VersionMgr>.Instance;
        // The flag is set and the window's prefab dropped before the tab is clicked, so the
        // element screen is made anew with the leaderboard.
        version.jpElementRank = true;
        RebuildElementWindow();
        // The finally block clears the flag and drops the prefab again even if an assertion fails.
        // Later tests then get the screen without the leaderboard.
        try
        {
            Play.Click("ActivityWindow/Tabs/ActivityElementJp");
            ElementLevelMgr element = Singleton<ElementLevelMgr>.Instance;
            // Two rank entries and three rank rewards show that both replies have arrived before
            // the labels are read.
            Assert.True(Play.RunUntil(() => element.elementRankList.Count == 2 && element.elementRankRewards.Count == 3, 5f));
            // 400 is the player's score on the element ranking. Another entry above it puts the
            // player at rank 2.
            Assert.Equal("400", Play.Find("ActivityWindow/ActivityElementJp/Information/Lbl_Score").GetComponent<UILabel>().text);
            Assert.Equal("Rank 2", Play.Find("ActivityWindow/ActivityElementJp/Information/Lbl_Rank").GetComponent<UILabel>().text);
            Play.Click("ActivityWindow/ActivityElementJp/Information/Btn_Go");
            Assert.True(Play.RunUntil(() => ElementWindow.instance.hasOpen, 5f));
            // The element screen's multipleCardId is the activity's hero, 10001.
            Assert.Equal(10001, element.multipleCardId);
            Play.Click("ElementWindow/Btn_Reward");
            // The reward window opens from the click alone, so it is asserted at once.
            Assert.True(ElementRankRewardWindow.instance.hasOpen);
            Play.Click("ElementRankRewardWindow/Btn_Out");
            Play.Click("PlayerResourceBarWindow/Btn_Return");
            Play.Click("ActivityWindow/Btn_Close");
            Assert.Empty(Play.TakeErrors());
        }
        finally
        {
            version.jpElementRank = false;
            RebuildElementWindow();
        }
    }

    // The element screen builds its leaderboard when it is first made, as jpElementRank then says.
    static void RebuildElementWindow()
    {
        ElementWindow window = ElementWindow.instance;
        // DestroyImmediate removes the prefab in this frame. Setting the field to null as well
        // means the window makes its prefab again the next time it is built.
        Object.DestroyImmediate(window.uiPrefab);
        window.uiPrefab = null;
    }

    [Fact]
    public void TreasureHuntRankListsTheDrawersWithTheirReward()
    {
        OpenPage("ActivitySearch");
        // The entry is added under a lock on the world object, as OpenBoard does too. TryAdd
        // leaves a count already held for 1001 as it is.
        lock (Play.Server.world)
        {
            Play.Server.world.huntDraws.TryAdd(1001, 1);
        }
        Play.Click("ActivityWindow/ActivitySearch/Btn_Rank");
        // The ranking fills from a reply, so the test waits for at least one entry.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.treasureRankList.Count > 0, 5f));
        ArenaOpponentInfo first = PluginSingleton<ActivityMgr>.Instance.treasureRankList[0];
        Assert.Equal("Demo", first.name);
        // With 1001 holding a draw, the first entry is the player at rank 1.
        Assert.Equal(1, first.ranking);
        // GetRankReward must find a reward among rankAwards for rank 1.
        Assert.NotNull(ActivityMgr.GetRankReward(first.ranking, PluginSingleton<ActivityMgr>.Instance.treasurePanelInfo.rankAwards));
        Play.Click("ActivitySearchRankWindow/Btn_Return");
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void ExchangeTakesItsPriceAndGivesItsReward()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityExchangeGift");
        // The exchange table is filled from a reply, so group 1 is waited for before it is read.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.exchangeInfoTable.ContainsKey(1), 5f));
        ExchangeInfo group = PluginSingleton<ActivityMgr>.Instance.exchangeInfoTable[1];
        // The times taken, the gold and the count of item 2001 are read as baselines for the
        // checks after the exchange.
        int made = group.recieved, gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        // The first offer (world.txt): 100 gold for one item 2001.
        Play.Click("ActivityWindow/ActivityExchangeGift/UISv_Reward/Panel/UIGrid/a0000000001/Btn_Exchange");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen, 5f));
        // Example: made 0 becomes 1, gold 5000 becomes 4900, and 3 items of 2001 become 4.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.exchangeInfoTable[1].recieved == made + 1, 5f));
        Assert.Equal(gold - 100, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        Assert.Equal(items + 1, Singleton<ItemMgr>.Instance.GetItemCount(2001));
        BaseWindowWrapper<GetRewardWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TradeClubOfferIsMadeForItsPrice()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityExchangeEn");
        // The offer with aid 1 is found here only for its starting use count. It is looked up
        // again after the click.
        core.SamTradeReward.data offer = PluginSingleton<ActivityMgr>.Instance.samTradeRewardList.Find(x => x.aid == 1);
        int made = offer.useTimes, gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        // Offer 1 (world.txt): 100 gold for one item 2001.
        Play.Click("ActivityWindow/ActivityExchangeEn/UISv_List/Panel/UIGrid/01/Btn_Exchange");
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.samTradeRewardList.Find(x => x.aid == 1).useTimes == made + 1, 5f));
        Assert.Equal(gold - 100, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        Assert.Equal(items + 1, Singleton<ItemMgr>.Instance.GetItemCount(2001));
        // The row's name depends on the count. While made + 1 is under the limit of 2, the row is
        // "01"; at the limit it is "11". Example: made 0 gives "1 / 2" in row 01, and made 1 gives
        // "2 / 2" in row 11.
        Assert.Equal((made + 1) + " / 2", Play.Find("ActivityWindow/ActivityExchangeEn/UISv_List/Panel/UIGrid/" + (made + 1 < 2 ? "0" : "1") + "1/Lbl_Times").GetComponent<UILabel>().text);
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void PartnerCampaignIsJoinedOnceAndScores()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityThreeKingdomsJp");
        UILabel score = Play.Find("ActivityWindow/ActivityThreeKingdomsJp/Lbl_Content").GetComponent<UILabel>();
        // The score label stays empty until a reply fills it. Only then can int.Parse read it
        // without throwing.
        Assert.True(Play.RunUntil(() => score.text != string.Empty, 5f));
        int before = int.Parse(score.text);
        Play.Click("ActivityWindow/ActivityThreeKingdomsJp/Btn_Join");
        // cooperationJoin turning true shows the join was accepted. The button is then disabled,
        // so the campaign is joined only once.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.cooperationJoin, 5f));
        Assert.False(Play.Find("ActivityWindow/ActivityThreeKingdomsJp/Btn_Join").GetComponent<UIButton>().isEnabled);
        // The world's 100 points for a player who joins.
        Assert.True(Play.RunUntil(() => score.text == (before + 100).ToString(), 5f));
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void CrossPromotionIsLinkedAndItsTaskRewardTaken()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityMutual");
        Play.Click("ActivityWindow/ActivityMutual/Btn_Go");
        // isConnect reaching 2 is the linked state the test waits for after Go.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.crossInfo.isConnect == 2, 5f));
        // Once linked, Go is disabled.
        Assert.False(Play.Find("ActivityWindow/ActivityMutual/Btn_Go").GetComponent<UIButton>().isEnabled);
        // Task 1 (world.txt) is done in the partner game and gives 30 crystal.
        int crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;
        Play.Click("ActivityWindow/ActivityMutual/Btn_Reward");
        Assert.True(BaseWindowWrapper<ActivityMutualReward>.instance.hasOpen);
        // Row a00000001 holds task 1.
        Play.Click("ActivityMutualReward/UISv_Reward/Panel/UIGrid/a00000001/Btn_Get");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen, 5f));
        Assert.True(Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.crystal == crystal + 30, 5f));
        // Award 1 in crossAwards must now be marked Fetched.
        Assert.Equal(FetchStatus.Fetched, PluginSingleton<ActivityMgr>.Instance.crossAwards.Find(x => x.awardId == 1).status);
        BaseWindowWrapper<GetRewardWindow>.Close();
        BaseWindowWrapper<ActivityMutualReward>.Close();
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void MineDefenceScoreRankShowsThePlayersPlace()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityTD");
        // The ranking fills from a reply, so the test waits for at least one entry.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.stdRankList.Count > 0, 5f));
        // world.txt: the demo player scored 350, another player 500.
        ActivityMgr mgr = PluginSingleton<ActivityMgr>.Instance;
        // With 500 ahead of 350, the player is second.
        Assert.Equal(2, mgr.stdMyRank);
        Assert.Equal("350", Play.Find("ActivityWindow/ActivityTD/Information/Lbl_Score").GetComponent<UILabel>().text);
        Assert.Equal("Rank 2", Play.Find("ActivityWindow/ActivityTD/Information/Lbl_Rank").GetComponent<UILabel>().text);
        // GetRankReward picks from stdRankRewards the reward for rank 2. Its minRank being 2 shows
        // the reward found starts at this place.
        Assert.Equal(2, ActivityMgr.GetRankReward(mgr.stdMyRank, mgr.stdRankRewards).minRank);
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void SprintLevelPrizeIsTakenOnceByAWinningRank()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityQuickLevel");
        ActivityMgr mgr = PluginSingleton<ActivityMgr>.Instance;
        Assert.True(Play.RunUntil(() => mgr.sprintLvRankList.Count > 0, 5f));
        // world.txt: the first 3 by team level win from level 10; the demo player (12) is among them.
        Assert.Equal("Rank " + mgr.playerSprintLvCurRank, Play.Find("ActivityWindow/ActivityQuickLevel/Lbl_Rank").GetComponent<UILabel>().text);
        UIButton get = Play.Find("ActivityWindow/ActivityQuickLevel/Btn_Green").GetComponent<UIButton>();
        // The take button is enabled because the player's rank wins a prize.
        Assert.True(get.isEnabled);
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int gold = player.money;
        Play.Click("ActivityWindow/ActivityQuickLevel/Btn_Green");
        // Taking disables the button and adds 800 gold. Both are waited for in one condition.
        Assert.True(Play.RunUntil(() => !get.isEnabled && player.money == gold + 800, 5f));
        // The prize's status has left ES_READY after it was taken.
        Assert.NotEqual(ActivityMgr.ActivityEvent_Status.ES_READY, mgr.sprintLvReward.status);
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void RechargeCardIsChosenOnceItsRechargeIsReached()
    {
        // world.txt: 300 crystal recharged takes one of two cards; the page is sent on entering.
        Play.LoginToCity();
        int recharged;
        // TryGetValue records whether 1001 already had a recharge, so the end can restore the old
        // value or remove the entry.
        bool paid = Play.Server.itemWorld.recharged.TryGetValue(1001, out recharged);
        // The recharge is raised to at least 300. Example: 120 becomes 300, and 450 stays 450.
        Play.Server.itemWorld.recharged[1001] = Mathf.Max(recharged, 300);
        // Logging out and in again lets the client see the raised recharge when the page opens.
        Play.BackToLogin();
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityRechargeGetCard");
        ActivityMgr mgr = PluginSingleton<ActivityMgr>.Instance;
        // The card reward is Can because the 300 recharge is reached.
        Assert.Equal(FetchStatus.Can, mgr.arGetCardRwdInfo.status);
        string page = "ActivityWindow/ActivityRechargeGetCard/";
        // No card chosen: the page says so and sends nothing.
        Play.Click(page + "Btn_GetReward");
        // Without a chosen card, the click must not open SelectedItemTipWindow.
        Assert.False(BaseWindowWrapper<SelectedItemTipWindow>.instance.hasOpen);
        // The card count is taken just before choosing, so the new card lands at index cards.
        int cards = Singleton<CardListMgr>.Instance.cardList.Count;
        Play.Click(page + "Reward/Container_Select/Tge_Reward2");
        Play.Click(page + "Btn_GetReward");
        Play.Click("SelectedItemTipWindow/Btn_Confirm");
        Assert.True(Play.RunUntil(() => mgr.arGetCardRwdInfo.status == FetchStatus.Fetched && Singleton<CardListMgr>.Instance.cardList.Count == cards + 1, 5f));
        // The card added for Tge_Reward2 has the ID 10002.
        Assert.Equal(10002, Singleton<CardListMgr>.Instance.cardList[cards].cardData.ID);
        Assert.True(Play.Find(page + "Btn_GetDone").activeSelf);
        // The card is taken out of both the client's list and the server's list for 1001, where
        // the last entry is the one just added.
        Singleton<CardListMgr>.Instance.cardList.RemoveAt(cards);
        Play.Server.cardWorld.Cards(1001).RemoveAt(Play.Server.cardWorld.Cards(1001).Count - 1);
        // The recharge is put back, or removed if there was none before.
        if (paid)
        {
            Play.Server.itemWorld.recharged[1001] = recharged;
        }
        else
        {
            Play.Server.itemWorld.recharged.Remove(1001);
        }
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
        // The next login sees the recharge as it was.
        Play.BackToLogin();
    }

    [Fact]
    public void GroupBuyPackageIsBoughtForCrystalThenItsReachedBonusTaken()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityLimitTuan");
        // world.txt: package 1 costs 30 crystal, holds 500 gold, 9 sold; its bonus at 10 sold gives 20 crystal.
        GiftPackageItem gift = PluginSingleton<ActivityMgr>.Instance.limitGroupBuyInfo.giftPackageItemList[0];
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        // The client's crystal, gold and sold count are saved, and so is the server's crystal for
        // 1001. The server's value is written back at the end.
        int crystal = player.crystal, gold = player.money, sold = gift.sold;
        int held = Play.Server.world.roles[1001].crystal;
        string page = "ActivityWindow/ActivityLimitTuan/";
        Play.Click(page + "Btn_Buy");
        Assert.True(BaseWindowWrapper<BuyWindow>.instance.hasOpen);
        // The buy window offers the 3 the player may buy; one is enough for the bonus.
        Play.Click("BuyWindow/Slider_Num/Btn_Less");
        Play.Click("BuyWindow/Slider_Num/Btn_Less");
        Play.Click("BuyWindow/Btn_Sell");
        // sold goes from 9 to 10, which reaches the bonus. purchase counts this player's buys and
        // reads 1.
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen && gift.sold == sold + 1 && gift.purchase == 1, 5f));
        // Example: crystal 100 becomes 70, and gold 2000 becomes 2500.
        Assert.True(Play.RunUntil(() => player.crystal == crystal - 30 && player.money == gold + 500, 5f));
        BaseWindowWrapper<GetRewardWindow>.Close();
        // Crystal is read again after the purchase, so the 20 from the bonus is checked on its
        // own.
        int bonusCrystal = player.crystal;
        // Row 000000010 is the bonus at 10 sold.
        Play.Click(page + "Container_Gift/UISv_RewardOther/Panel/UIGrid/000000010/Btn_Get");
        Assert.True(Play.RunUntil(() => gift.bonusList[0].hasGot == 1 && player.crystal == bonusCrystal + 20, 5f));
        BaseWindowWrapper<GetRewardWindow>.Close();
        // The crystal spent is given back, for the tests that spend it after.
        Play.Server.world.roles[1001].crystal = held;
        player.crystal = crystal;
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void GroupBuyLastPackageIsConfirmedAloneAndNeedsTheCrystal()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityLimitTuan");
        // world.txt: package 2 may be bought once, for 60 crystal.
        Play.Click("ActivityWindow/ActivityLimitTuan/Container_Btn/Prefab_Tge2");
        GiftPackageItem gift = PluginSingleton<ActivityMgr>.Instance.limitGroupBuyInfo.giftPackageItemList[1];
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        int crystal = player.crystal;
        player.crystal = 0;
        Play.Click("ActivityWindow/ActivityLimitTuan/Btn_Buy");
        // The buy is confirmed in SureBuyWindow while the player has no crystal.
        Play.Click("SureBuyWindow/Btn_Buy");
        player.crystal = crystal;
        // The refusal is local: the prompt opens, SureBuyWindow stays open, and purchase stays 0.
        Assert.True(BaseWindowWrapper<SystemPromptWindow>.instance.hasOpen);
        Assert.True(BaseWindowWrapper<SureBuyWindow>.instance.hasOpen);
        Assert.Equal(0, gift.purchase);
        BaseWindowWrapper<SystemPromptWindow>.Close();
        Play.Click("SureBuyWindow/Btn_Close");
        Play.Click("ActivityWindow/Btn_Close");
    }

    [Fact]
    public void FateDrawIsDealtForAHeroAndACardTurnedForCrystal()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityFate");
        ActivityMgr mgr = PluginSingleton<ActivityMgr>.Instance;
        // world.txt: 3 draws a day; eight rewards dealt; the first card turned costs 10 crystal.
        Assert.True(Play.RunUntil(() => mgr.remainDrawNum > 0, 5f));
        // The draw count is saved once it is above zero, and the deal is expected to take one draw
        // from it.
        int draws = mgr.remainDrawNum;
        Play.Click("ActivityWindow/ActivityFate/Btn_Select");
        // The first card in the player's list is chosen. Its sId is the name of its entry in the
        // hero grid.
        CardInfo hero = Singleton<CardListMgr>.Instance.cardList[0];
        Play.Click("FateSelectHeroWindow/UISv_Card/Panel/UIGrid/" + hero.sId);
        UIButton go = Play.Find("ActivityWindow/ActivityFate/Container_Btn/Btn_Go").GetComponent<UIButton>();
        // The draw's state comes first, the reply that begins the deal (and turns Go off) after it, maybe a frame later.
        Assert.True(Play.RunUntil(() => mgr.currDrawCardSid == hero.sId && mgr.fateAwards.Count == 8 && mgr.remainDrawNum == draws - 1 && !go.isEnabled, 5f));
        // The deal turns the eight cards face up one after another (a second each with blank art); Go, and
        // with it a card's turn, waits until the last has turned.
        Assert.True(Play.RunUntil(() => go.isEnabled, 25f));
        Play.Click("ActivityWindow/ActivityFate/Container_Btn/Btn_Go");
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        // The client's and the server's crystal are both saved, so the turn's cost can be undone
        // at the end.
        int crystal = player.crystal, held = Play.Server.world.roles[1001].crystal;
        // Reward3's Back turns that card. The prompt's accept button confirms paying for it.
        Play.Click("ActivityWindow/ActivityFate/Reward/Reward3/Back");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        // drawNum reaching 1 shows that one card has been turned.
        Assert.True(Play.RunUntil(() => mgr.drawNum == 1, 5f));
        // The item for the turned card has a limit of 3.
        Assert.Equal(3, mgr.fateUniformItems[mgr.awardIndex].limit);
        RewardStruct got = mgr.fateAwards[mgr.awardIndex];
        // If the turned card is crystal, its count comes back. Example: with 100 crystal and a
        // 5-crystal card, the player ends at 100 - 10 + 5 = 95.
        Assert.True(Play.RunUntil(() => player.crystal == crystal - 10 + (got.ItemType == PrizeType.Crystal ? got.count : 0), 5f));
        Play.Server.world.roles[1001].crystal = held;
        player.crystal = crystal;
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void PuzzleLinkOfThreeScoresItsColourAndRefillsTheBoard()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ThreeMatchWindow");
        ThreeMatchGemMgr mgr = PluginSingleton<ThreeMatchGemMgr>.Instance;
        // The board must be 5 columns of 5 cells before any gem is read.
        Assert.True(Play.RunUntil(() => mgr.cellArrary.Count == 5 && mgr.cellArrary.TrueForAll(c => c.Count == 5), 5f));
        // Three of one colour on top of each other in a column.
        int x = 0, y = 0;
        // y tries 0 to 2 in column x, then x moves to the next column, so y + 2 never goes past 4.
        // Example: after (0,2), the next try is (1,0).
        while (!(mgr.GetPuzzleItem(x, y).color == mgr.GetPuzzleItem(x, y + 1).color && mgr.GetPuzzleItem(x, y).color == mgr.GetPuzzleItem(x, y + 2).color))
        {
            y = y == 2 ? 0 : y + 1;
            x += y == 0 ? 1 : 0;
        }
        core.ProtoEnum.PuzzleColor color = mgr.GetPuzzleItem(x, y).color;
        // White has no entry in scoreList, so its score is taken as 0 and its check is skipped
        // below.
        int times = mgr.panelInfo.times, score = color == core.ProtoEnum.PuzzleColor.White ? 0 : mgr.panelInfo.scoreList[color];
        // A finger drawn over the three on the screen, then lifted.
        for (int i = 0; i < 3; i++)
        {
            // Each gem's world position is turned into screen coordinates for the mouse. The
            // button is held for one frame per gem, so the drag passes over the three in order.
            Input.mousePosition = mgr.uiCamera.WorldToScreenPoint(mgr.GetObject(x, y + i).transform.position);
            Input.Hold(KeyCode.Mouse0, true);
            EngineLoop.RunFrame();
        }
        // Releasing the button ends the link.
        Input.Hold(KeyCode.Mouse0, false);
        // The wait ends when the effects are over, column x is full again at 5 cells, and one link
        // has been used.
        Assert.True(Play.RunUntil(() => !mgr.isPlayingEffect && mgr.cellArrary[x].Count == 5 && mgr.panelInfo.times == times - 1, 5f));
        Assert.Equal("Links: " + (times - 1), Play.Find("ActivityWindow/ThreeMatchWindow/Lbl_Time").GetComponent<UILabel>().text);
        if (color != core.ProtoEnum.PuzzleColor.White)
        {
            // The three gems each add 1 to their colour. Example: a score of 7 becomes 10.
            Assert.Equal(score + 3, mgr.panelInfo.scoreList[color]);
        }
        // The points fly to the score once their gems are back in the pool.
        UILabel total = Play.Find("ActivityWindow/ThreeMatchWindow/Lbl_Score").GetComponent<UILabel>();
        // Play.Fight is used here with 3, and the label's text is the message shown if the check
        // fails.
        Assert.True(Play.Fight(() => total.text == "Score: " + mgr.panelInfo.allScore, 3), total.text);
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void InviteFriendsCountsTheInvitedAndTakesAReachedReward()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityInviteFriend");
        // world.txt: two players took Demo's invite, one of them (Wolfgang) is past level 15.
        Assert.True(Play.RunUntil(() => Play.Find("ActivityWindow/ActivityInviteFriend/Lbl_CallFriendNum").GetComponent<UILabel>().text == "2/5", 5f));
        Assert.Equal("1/5", Play.Find("ActivityWindow/ActivityInviteFriend/Lbl_CallFriendLevelNum").GetComponent<UILabel>().text);
        Play.Click("ActivityWindow/ActivityInviteFriend/Btn_GetReward");
        Assert.True(BaseWindowWrapper<InviteFriendRewardWindow>.instance.hasOpen);
        // Reward 2 takes three such players; reward 1, one: 50 crystal.
        Assert.False(Play.Find("InviteFriendRewardWindow/UISv_Reward/Panel/UIGrid/b00000002/Btn_Get").activeSelf);
        int crystal = Singleton<PlayerInforMgr>.Instance.playerInfo.crystal;
        Play.Click("InviteFriendRewardWindow/UISv_Reward/Panel/UIGrid/a00000001/Btn_Get");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen && Singleton<PlayerInforMgr>.Instance.playerInfo.crystal == crystal + 50, 5f));
        // Once taken, reward 1's row is found under the prefix c with Spt_GotDone showing.
        Assert.True(Play.RunUntil(() => Play.Find("InviteFriendRewardWindow/UISv_Reward/Panel/UIGrid/c00000001/Spt_GotDone").activeSelf, 5f));
        BaseWindowWrapper<GetRewardWindow>.Close();
        BaseWindowWrapper<InviteFriendRewardWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }
    // The board game opened from its page, on the demo's board laid out anew (world.txt's first
    // chapter: two lucky dice, a prize two squares on, a fork to an event square and a store).
    static RichRiskMgr OpenBoard(int _score = 0)
    {
        Play.LoginToCity();
        lock (Play.Server.world)
        {
            Play.Server.world.richRiskBoards.Remove(1001);
        }
        RichRiskMgr board = PluginSingleton<RichRiskMgr>.Instance;
        board.Send_GetRichRiskMap();
        Assert.True(Play.RunUntil(() => Play.Server.world.richRiskBoards.ContainsKey(1001) && board.currentNode == board.mapInfo.start && board.luckyDice == 2 && board.score == 0, 5f));
        Play.Server.world.richRiskBoards[1001].score = _score;
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityRichRiskJp");
        // endTime above 0 shows the activity's info has arrived before Go is clicked.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.richriskActInfo.endTime > 0, 5f));
        Play.Click("ActivityWindow/ActivityRichRiskJp/Btn_Go");
        Assert.True(RichRiskWindow.instance.hasOpen);
        return board;
    }

    static void CloseBoard()
    {
        // OnReturn is called on the window itself rather than by clicking a button.
        RichRiskWindow.instance.OnReturn();
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void BoardLuckyDieWalksToThePrize()
    {
        RichRiskMgr board = OpenBoard();
        int items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        // Two steps reach one square only, the prize: the walk starts at once.
        Play.Click("RichRiskWindow/Btn_ControlGo/Numbers/Numbers/Btn_Num2");
        // GetNode(2, 0) is the prize square. moveNumber 0 shows the walk has ended.
        Assert.True(Play.RunUntil(() => board.currentNode == board.mapInfo.GetNode(2, 0) && board.moveNumber == 0, 10f));
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen, 5f));
        // The prize square gives 10 points. One lucky die is used: 2 - 1 = 1.
        Assert.Equal(10, board.score);
        Assert.Equal(1, board.luckyDice);
        Assert.Equal(items + 1, Singleton<ItemMgr>.Instance.GetItemCount(2001));
        BaseWindowWrapper<GetRewardWindow>.Close();
        CloseBoard();
    }

    [Fact]
    public void BoardForkIsChosenAndItsStoreExchanges()
    {
        RichRiskMgr board = OpenBoard();
        // Four steps reach the event square or the store: each shows its look button, and the
        // store is clicked.
        Play.Click("RichRiskWindow/Btn_ControlGo/Numbers/Numbers/Btn_Num4");
        Transform store = Play.Find("RichRiskWindow/Container_Map/Map/Line2/Row2").transform.GetChild(0);
        // Both ends of the fork show Btn_Look. The store is at Line2/Row2 and the event square at
        // Line0/Row4.
        Assert.True(Play.RunUntil(() => store.Find("Btn_Look").gameObject.activeSelf, 10f));
        Assert.True(Play.Find("RichRiskWindow/Container_Map/Map/Line0/Row4").transform.GetChild(0).Find("Btn_Look").gameObject.activeSelf);
        // A roll while the squares wait to be chosen is refused by the window.
        Play.Click("RichRiskWindow/Btn_Go");
        // The store's child name is read at run time to build the path for the click.
        Play.Click("RichRiskWindow/Container_Map/Map/Line2/Row2/" + store.name);
        Assert.True(Play.RunUntil(() => RichRiskShopWindow.instance.hasOpen, 10f));
        // The player stands on node (2, 2), and the server's board reads 5 for dice.
        Assert.Same(board.mapInfo.GetNode(2, 2), board.currentNode);
        Assert.Equal(5, Play.Server.world.richRiskBoards[1001].dice);
        // The offer (world.txt): 100 gold for an item 2001 and 5 points, twice.
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money;
        // The first grid entry's name is read at run time to click its exchange button.
        Play.Click("RichRiskShopWindow/UISv_Reward/Panel/UIGrid/" + Play.Find("RichRiskShopWindow/UISv_Reward/Panel/UIGrid").transform.GetChild(0).name + "/Btn_Exchange");
        // One exchange takes surplus from 2 to 1 and score from 0 to 5.
        Assert.True(Play.RunUntil(() => board.currentNode.goods[0].surplus == 1 && board.score == 5, 5f));
        Assert.Equal(gold - 100, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        RichRiskShopWindow.Close();
        CloseBoard();
    }

    [Fact]
    public void BoardRankShowsThePlayersScoreAndPlace()
    {
        OpenBoard(40);
        Play.Click("RichRiskWindow/Btn_Rank");
        // With 40 points on the server's board, the player is at rank 1 and the label reads 40.
        Assert.True(Play.RunUntil(() => PluginSingleton<ActivityMgr>.Instance.richriskRank == 1 && Play.Find("RichRiskRankWindow/Info/Lbl_Score").GetComponent<UILabel>().text == "40", 5f));
        Assert.Equal("Demo", PluginSingleton<ActivityMgr>.Instance.richriskRankList[0].name);
        Play.Click("RichRiskRankWindow/Btn_Out");
        CloseBoard();
    }

    // Unranked, the rank window hides its reward slots; ranked again, his place's reward shows in them.
    [Fact]
    public void BoardRankRewardShowsAgainOnceThePlayerIsRanked()
    {
        OpenBoard();
        Play.Click("RichRiskWindow/Btn_Rank");
        Assert.True(Play.RunUntil(() => Play.Find("RichRiskRankWindow/Info/Lbl_Score").GetComponent<UILabel>().text == "0", 5f));
        // With a score of 0, the reward slot Prefab_Reward0 is hidden.
        Assert.False(Play.Find("RichRiskRankWindow/Info/RewardList/Prefab_Reward0").activeSelf);
        Play.Click("RichRiskRankWindow/Btn_Out");
        // The score is changed only on the server. Opening the rank window again reads it anew.
        Play.Server.world.richRiskBoards[1001].score = 40;
        Play.Click("RichRiskWindow/Btn_Rank");
        Assert.True(Play.RunUntil(() => Play.Find("RichRiskRankWindow/Info/Lbl_Score").GetComponent<UILabel>().text == "40", 5f));
        Assert.True(Play.Find("RichRiskRankWindow/Info/RewardList/Prefab_Reward0").activeSelf);
        Play.Click("RichRiskRankWindow/Btn_Out");
        CloseBoard();
    }

    // Six steps reach the hero's square (or the teleport's dead end): the hero landed on is fought
    // with the board team and, beaten, falls and gives his score.
    [Fact]
    public void BoardHeroIsFoughtAndFalls()
    {
        RichRiskMgr board = OpenBoard();
        Play.Click("RichRiskWindow/Btn_ControlGo/Numbers/Numbers/Btn_Num6");
        // The hero's square is the child under Line2/Row4.
        Transform hero = Play.Find("RichRiskWindow/Container_Map/Map/Line2/Row4").transform.GetChild(0);
        Assert.True(Play.RunUntil(() => hero.Find("Btn_Look").gameObject.activeSelf, 10f));
        Play.Click("RichRiskWindow/Container_Map/Map/Line2/Row4/" + hero.name);
        // Landing on him opens the board team (the arena team's copy, empty here) against his:
        // an empty team may not fight.
        Assert.True(Play.RunUntil(() => Play.Find("CardTeamWindow/UISv_CardList/Enemy/Btn_FightHonor") != null && Play.Find("CardTeamWindow/UISv_CardList/Enemy/Btn_FightHonor").activeInHierarchy, 10f));
        UIButton fight = Play.Find("CardTeamWindow/UISv_CardList/Enemy/Btn_FightHonor").GetComponent<UIButton>();
        // The fight button is disabled while the team is empty.
        Assert.False(fight.isEnabled);
        // SendMessage OnClick on the first card in the list puts it into the team, which enables
        // the fight.
        Play.Find("CardTeamWindow/UISv_CardList/Panel").transform.GetChild(0).gameObject.SendMessage("OnClick");
        Assert.True(Play.RunUntil(() => fight.isEnabled, 5f));
        Play.Click("CardTeamWindow/UISv_CardList/Enemy/Btn_FightHonor");
        // The fight runs as a BarrierArenaDungeon. It is given up to 60 seconds to reach the
        // result window.
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is BarrierArenaDungeon, 10f));
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<ArenaResultWindow>.instance.hasOpen, 60));
        // Beating the hero brings the score to 30, and the avatar on node (4, 2) is no longer
        // alive.
        Assert.Equal(30, board.score);
        Assert.False(board.mapInfo.GetNode(4, 2).avatar.isAlive);
        // The result's Btn_OneMoreTime (OnReturn; Btn_Return is the city's) goes back to the board.
        Play.Click("ArenaResultWindow/Container_Btn/Btn_OneMoreTime");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && RichRiskWindow.instance.hasOpen));
        // The board team is emptied again with four nulls, so later tests start with an empty
        // team.
        Singleton<CardTeamMgr>.Instance.barrierArenaTeam.SetBattle(new System.Collections.Generic.List<CardInfo> { null, null, null, null });
        CloseBoard();
    }

    [Fact]
    public void BoardTeleportSendsThePlayerOn()
    {
        RichRiskMgr board = OpenBoard();
        Play.Click("RichRiskWindow/Btn_ControlGo/Numbers/Numbers/Btn_Num5");
        Transform teleport = Play.Find("RichRiskWindow/Container_Map/Map/Line3/Row2").transform.GetChild(0);
        Assert.True(Play.RunUntil(() => teleport.Find("Btn_Look").gameObject.activeSelf, 10f));
        Play.Click("RichRiskWindow/Container_Map/Map/Line3/Row2/" + teleport.name);
        // The teleport moves the player to node (4, 3). The server's board x of 4 agrees with it.
        Assert.True(Play.RunUntil(() => board.currentNode == board.mapInfo.GetNode(4, 3) && board.moveNumber == 0, 10f));
        Assert.Equal(4, Play.Server.world.richRiskBoards[1001].x);
        CloseBoard();
    }

    [Fact]
    public void AnniversaryOpensTheChapterAfterOnePassed()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityThirdAnniversary");
        // world.txt: Demo passed chapter 1 to its last level; chapter 2 opens, chapter 3 not yet.
        Assert.True(Play.RunUntil(() => Play.Find("ActivityWindow/ActivityThirdAnniversary/Btn_Level2").GetComponent<UIButton>().isEnabled, 5f));
        Assert.False(Play.Find("ActivityWindow/ActivityThirdAnniversary/Btn_Level3").GetComponent<UIButton>().isEnabled);
        Play.Click("ActivityWindow/ActivityThirdAnniversary/Btn_GetReward");
        Assert.NotNull(Play.Find("ThirdAnniversaryRewardWindow/UISv_Reward/UIGrid/101"));
        BaseWindowWrapper<ThirdAnniversaryRewardWindow>.Close();
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    // A chapter's difficulty first asks for the anniversary team; with it set, the next level of
    // the difficulty is fought from the level screen and passed.
    [Fact]
    public void AnniversaryLevelIsFoughtWithItsTeamAndPassed()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityThirdAnniversary");
        // The anniversary team is read first. Its first slot gets an HP value after the save.
        CardTeamData team = Singleton<CardTeamMgr>.Instance.anniversaryTeam;
        Assert.True(Play.RunUntil(() => Play.Find("ActivityWindow/ActivityThirdAnniversary/Btn_Level2").GetComponent<UIButton>().isEnabled, 5f));
        // The difficulty's level, the server's money and the daily challenge count are baselines
        // for the checks after the fight.
        int level = Singleton<ThirdAnniversaryMgr>.Instance.GetChallengeLevel(2, 1), money = Play.Server.world.roles[1001].money;
        int fights = DailyRefreshValueMgr.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.ThirdAnniversaryChallengeCount);
        Play.Click("ActivityWindow/ActivityThirdAnniversary/Btn_Level2");
        Play.Click("ThirdAnniversaryDiffcultWindow/Btn_Difficult1");
        // The first card is clicked into the team, and then the team is saved.
        Play.Find("CardTeamWindow/UISv_CardList/Panel").transform.GetChild(0).gameObject.SendMessage("OnClick");
        Play.Click("CardTeamWindow/Btn_SaveTeam");
        // The server answers the team with its HP: its heroes live; the team window returns to the activity window.
        Assert.True(Play.RunUntil(() => team.recordBattle[0] != null && team.recordBattle[0].anniversaryHp != 0 && !Play.Find("CardTeamWindow").activeInHierarchy, 5f));
        // The activity tab is clicked again to go back to the page after the team window closes.
        Play.Click("ActivityWindow/Tabs/ActivityThirdAnniversary");
        Assert.True(Play.RunUntil(() => Play.Find("ActivityWindow/ActivityThirdAnniversary/Btn_Level2").GetComponent<UIButton>().isEnabled, 5f));
        Play.Click("ActivityWindow/ActivityThirdAnniversary/Btn_Level2");
        Play.Click("ThirdAnniversaryDiffcultWindow/Btn_Difficult1");
        Play.Click("LevelInfoWindow/Btn/Btn_Fight");
        // An EndlessDungeon that has started, together with a present CombatWindow, shows the
        // fight is running.
        Assert.True(Play.RunUntil(() => Singleton<DungeonMgr>.Instance.CurDungeon is EndlessDungeon && Singleton<DungeonMgr>.Instance.CurDungeon.started && Play.Find("CombatWindow") != null));
        // Auto battle lets Play.Fight run until the chest window's confirm button shows.
        Play.Click("CombatWindow/Tge_Auto");
        Assert.True(Play.Fight(() => Play.Find("OpenChestsWindow/Btn_Confirm") != null && Play.Find("OpenChestsWindow/Btn_Confirm").activeInHierarchy));
        // Passing moves the level on by one, adds 200 money on the server, and adds one to the
        // daily challenge count.
        Assert.True(Play.RunUntil(() => Singleton<ThirdAnniversaryMgr>.Instance.GetChallengeLevel(2, 1) == level + 1, 5f));
        Assert.Equal(money + 200, Play.Server.world.roles[1001].money);
        Assert.Equal(fights + 1, DailyRefreshValueMgr.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.ThirdAnniversaryChallengeCount));
        Play.Click("OpenChestsWindow/Btn_Confirm");
        Assert.True(Play.RunUntil(() => CityStage.inst != null && Play.Find("LevelInfoWindow").activeInHierarchy));
        // The anniversary team is emptied, so later tests do not find it set.
        team.SetBattle(new System.Collections.Generic.List<CardInfo> { null, null, null, null });
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TreasureKingMatchScoresAndItsRewardIsTaken()
    {
        OpenPage("ActivitySearch");
        Play.Click("ActivityWindow/Tabs/ActivityTreasure");
        TreasureKingMgr king = Singleton<TreasureKingMgr>.Instance;
        int items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        // A card to pick that matches a shown one (world.txt deals 10003 first) scores 100, the
        // first reward's score: the bar fills to it once the pick's effects are over.
        int slot = king.selectCardList.FindIndex(id => king.showCardList.Exists(c => c.state == 0 && c.cardID == id));
        Play.Click("ActivityWindow/ActivityTreasure/Select/Select" + (slot + 1));
        Assert.True(Play.RunUntil(() => king.curScore == 100 && king.HasReward(), 5f));
        UIProgressBar bar = Play.Find("ActivityWindow/ActivityTreasure/UIPrg_RewardOther").GetComponent<UIProgressBar>();
        // The bar shows 100 out of maxScore. With a maxScore of 400, it reads 0.25.
        Assert.True(Play.RunUntil(() => bar.value == 100f / king.maxScore, 5f));
        Play.Click("ActivityWindow/ActivityTreasure/Btn_Reward");
        Play.Click("ActivityTreasureReward/Btn_Signup");
        // rewardList[0].state reaching 1 marks the first reward as taken.
        Assert.True(Play.RunUntil(() => king.rewardList[0].state == 1, 5f));
        Assert.Equal(items + 1, Singleton<ItemMgr>.Instance.GetItemCount(2001));
        // Nothing more to take: the button is off.
        Assert.False(Play.Find("ActivityTreasureReward/Btn_Signup").GetComponent<UIButton>().isEnabled);
        Play.Click("ActivityTreasureReward/Btn_Close");
        Play.Click("ActivityWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void BoardScoreRewardIsTakenOnce()
    {
        RichRiskMgr board = OpenBoard(10);
        // CanFetchRewardCount reading 1 shows the 10 points reach one stage.
        Assert.True(Play.RunUntil(() => board.CanFetchRewardCount() == 1, 5f));
        int gold = Singleton<PlayerInforMgr>.Instance.playerInfo.money;
        // 10 points reach the first stage (world.txt: 100 gold); the window takes what is reached.
        Play.Click("RichRiskWindow/Btn_Reward");
        Play.Click("RichRiskRewardWindow/Btn_Get");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<GetRewardWindow>.instance.hasOpen && board.CanFetchRewardCount() == 0, 5f));
        Assert.Equal(gold + 100, Singleton<PlayerInforMgr>.Instance.playerInfo.money);
        // With nothing more to take, Btn_Get is disabled.
        Assert.False(Play.Find("RichRiskRewardWindow/Btn_Get").GetComponent<UIButton>().isEnabled);
        BaseWindowWrapper<GetRewardWindow>.Close();
        Play.Click("RichRiskRewardWindow/Btn_Out");
        CloseBoard();
    }
}
