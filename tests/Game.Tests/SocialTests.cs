using UnityEngine;
using Xunit;

// The social part's jobs, each played from the hub as the player plays it, against the server
// stand-in's social world (stubs/Server/social.txt).
public class SocialTests : System.IDisposable
{
    public SocialTests()
    {
        // Every test begins in the city hub with a fresh login.
        Play.LoginToCity();
    }

    // A test that failed half way leaves the city as the others expect it.
    public void Dispose()
    {
        // The main window is looked up again after the null check, so a missing window never
        // reaches activeSelf; one frame lets the reopened window become active.
        if (Play.Find("MainWindow") == null || !Play.Find("MainWindow").activeSelf)
        {
            DefaultOpen.OpenMainWindow();
            EngineLoop.RunFrame();
        }
    }

    /// <summary>
    /// The row under the grid at _grid whose label at _label shows _text (rows may share a name,
    /// so they are told apart by the label), once it is there.
    /// </summary>
    static Transform Row(string _grid, string _label, string _text)
    {
        Transform found = null;
        // The grid is rescanned on every check because rows may arrive after the reply. The loop
        // does not stop at a match, so if several active rows show the text, found ends up as the
        // last one.
        Play.RunUntil(() =>
        {
            foreach (Transform row in Play.Find(_grid).transform)
            {
                Transform label = row.Find(_label);
                if (row.gameObject.activeSelf && label != null && label.GetComponent<UILabel>().text == _text)
                {
                    found = row;
                }
            }
            return found != null;
        });
        // If RunUntil gives up without a match, found is still null and the test fails with the
        // text that was sought.
        Assert.True(found != null, "no row showing " + _text);
        return found;
    }

    /// <summary>
    /// A null _button clicks the row itself, as the ranking test does. Otherwise the named child is
    /// clicked.
    /// </summary>
    internal static void ClickRow(string _grid, string _label, string _text, string _button)
    {
        Transform row = Row(_grid, _label, _text);
        (_button == null ? row : row.Find(_button)).gameObject.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
        // One frame lets the click's handlers and window changes take effect before the caller
        // checks anything.
        EngineLoop.RunFrame();
    }

    [Fact]
    public void AReachedTaskShowsOnTheHubsBadgeBeforeTheTaskScreenIsOpened()
    {
        // The reached-task count comes from data sent at login, so the hub's task badge is already
        // on before the task screen has ever been opened.
        Assert.True(PluginSingleton<TaskMgr>.Instance.GetReachCnt() > 0);
        Assert.True(Play.Find("MainWindow/Tge_Function/PanelVertical/Function/Btn_Task/Lbl_Tag").activeSelf);
    }

    [Fact]
    public void AMailsExperienceRaisesTheTeamLevelAndTheHubShowsTheLevelUp()
    {
        // The level is read before the mail is opened, so the level-up check compares against the
        // level before the experience.
        int level = Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel;
        Play.Click("MainWindow/Btn_Mail");
        ClickRow("MailWindow/UISv_MailBox/Panel/UIGrid", "Lbl_Explain", "Experience", "Btn_Function");
        Play.Click("ActivityRewardWindow/Btn_Get");
        Assert.True(Play.RunUntil(() => BaseWindowWrapper<LevelUpWindow>.instance.hasOpen));
        Assert.Equal(level + 1, Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel);
        // The level-up window shows the old level and the new one, level and level + 1, side by
        // side.
        Assert.Equal(level.ToString(), Play.Find("LevelUpWindow/Lbl_Level").GetComponent<UILabel>().text);
        Assert.Equal((level + 1).ToString(), Play.Find("LevelUpWindow/Lbl_LevelNext").GetComponent<UILabel>().text);
        // The level-up window is closed directly, then the reward window's confirm button is
        // clicked, before the mail window is left.
        BaseWindowWrapper<LevelUpWindow>.Close();
        Play.Click("GetRewardWindow/Btn_Confirm");
        Play.Click("MailWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void AMailsRewardsAreCollectedThenTheRestAtOnceAndTheReadMailStays()
    {
        MailMgr mails = Singleton<MailMgr>.Instance;
        Play.Click("MainWindow/Btn_Mail");
        // The mail list is expected to hold three mails once the server's reply arrives.
        Assert.True(Play.RunUntil(() => mails.mailInfoList.Count == 3));

        ClickRow("MailWindow/UISv_MailBox/Panel/UIGrid", "Lbl_Explain", "A gift", "Btn_Function");
        Assert.Equal("Gold and crystals for a good start.", Play.Find("ActivityRewardWindow/Lbl_Content").GetComponent<UILabel>().text);
        Play.Click("ActivityRewardWindow/Btn_Get");
        // Collecting one gift removes it from the list (3 to 2) and opens the reward window; both
        // are waited for together.
        Assert.True(Play.RunUntil(() => mails.mailInfoList.Count == 2 && BaseWindowWrapper<GetRewardWindow>.instance.hasOpen));
        Play.Click("GetRewardWindow/Btn_Confirm");

        Play.Click("MailWindow/Btn_AllReceive");
        // Receive-all collects every remaining reward at once, 2 to 1, leaving the one mail
        // GetRemainMail still counts.
        Assert.True(Play.RunUntil(() => mails.mailInfoList.Count == 1 && BaseWindowWrapper<GetRewardWindow>.instance.hasOpen));
        Play.Click("GetRewardWindow/Btn_Confirm");
        Assert.Equal(1, mails.GetRemainMail());
        Play.Click("MailWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void AWorldLineIsSentAndShownAfterTheUnreadLinesSaidBefore()
    {
        ChatMgr chats = Singleton<ChatMgr>.Instance;
        // Unread world lines arrive before the chat is opened, and opening the chat clears the
        // count to zero.
        Assert.True(chats.GetNewChatCount(core.ProtoEnum.ChatType.CHATTYPE_WORLD) > 0);
        Play.Click("MainWindow/Btn_Chat");
        Assert.Equal(0, chats.GetNewChatCount(core.ProtoEnum.ChatType.CHATTYPE_WORLD));
        UILabel world = Play.Find("ChatWindow/Tge_World/Lbl_Chat").GetComponent<UILabel>();
        Assert.True(Play.RunUntil(() => world.text.Contains("Aki: Good morning!")));
        Play.Type("ChatWindow/Input_Content", "hello all");
        Play.Click("ChatWindow/Btn_Send");
        // The sent line is expected directly after the earlier line, joined by a newline, so the
        // check covers both order and formatting.
        Assert.True(Play.RunUntil(() => world.text.EndsWith("Aki: Good morning!\nDemo: hello all")));
        Play.Click("ChatWindow/Btn_Close");
        Assert.True(Play.Find("MainWindow").activeSelf);
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheFriendsGuidePointsAtTheRequestsAndIsSavedAsDone()
    {
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        // Opening friends for the first time starts a dialogue guide on top of the friend window.
        Assert.True(BaseWindowWrapper<DialogueGuideWindow>.instance.hasOpen);
        Assert.Equal("Players who want to be your friends wait here.", Play.Find("NpcGuideWindow/Lbl_Dialogue").GetComponent<UILabel>().text);
        Play.Click("NpcGuideWindow/Btn_Close");
        Play.Click("FriendWindow/Tabs/Btn_Requests");
        // Switching to the requests tab moves the guide on, and the dialogue window closes.
        Assert.False(BaseWindowWrapper<DialogueGuideWindow>.instance.hasOpen);
        Play.Click("GuideWindow/Btn_Next");
        long self = Play.Server.world.roles[1001].id;
        // The server stores a role's finished guides as a ';'-separated list; the test waits until
        // guide 31 is in that list for the role with key 1001.
        Assert.True(Play.RunUntil(() => Play.Server.social.guides.ContainsKey(self) && System.Array.IndexOf(Play.Server.social.guides[self].finishList.Split(';'), "31") >= 0));
        Assert.True(Singleton<GameGuideMgr>.Instance.AlreadyGuide(31));
        Play.Click("FriendWindow/Btn_Return");
        // The guide logs the end of its last group as an error.
        Assert.Equal(new[] { "清空引导" }, Play.TakeErrors());
    }

    // Once the guide 1201 is over, the level button's hint comes every three seconds, three times in all.
    [Fact]
    public void TheLevelButtonsHintAfterItsGuideComesThreeTimes()
    {
        // The hint counter is reset, so the count read afterwards comes from this run only.
        LocalSave.SetInt("GuildLevelButton", 0);
        Singleton<GameGuideMgr>.Instance.FinishGuideGroup(1201);
        // Three hints three seconds apart take about nine seconds; fifteen seconds leaves room for
        // a fourth, so a count of exactly 3 shows the hints stop.
        EngineLoop.RunFor(15f);
        // The guide is marked unfinished again so other tests see the same guide state.
        Singleton<GameGuideMgr>.Instance.finishList.Remove(1201);
        Assert.Equal(3, LocalSave.GetInt("GuildLevelButton"));
    }

    [Fact]
    public void AFriendRequestIsAcceptedAndTheEnergyAFriendGaveIsTaken()
    {
        FriendMgr friends = Singleton<FriendMgr>.Instance;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        // Once the lists load, there are two friends and one pending request.
        Assert.True(Play.RunUntil(() => friends.friendList.Count == 2 && friends.friendReqList.Count == 1));

        Play.Click("FriendWindow/Tabs/Btn_Requests");
        // Accepting the request moves that player from the request list to the friend list: 2 and
        // 1 become 3 and 0.
        ClickRow("FriendWindow/Container_Requests/UIElsSv_FriendsRequest/Panel/UIGrid", "Lbl_Info", "Lv.15 Bo", "Btn_Accept");
        Assert.True(Play.RunUntil(() => friends.friendList.Count == 3 && friends.friendReqList.Count == 0));

        Play.Click("FriendWindow/Tabs/Btn_Friends");
        // The friends tab shows the count against the limit, 3 of 50.
        Assert.Equal("3/50", Play.Find("FriendWindow/Container_Friends/Lbl_FriendsNum").GetComponent<UILabel>().text);
        int energy = Singleton<PlayerInforMgr>.Instance.playerInfo.activity;
        // The friend rows' label is named Lbl_info, while the request and other grids use
        // Lbl_Info; each grid's spelling has to be used.
        ClickRow("FriendWindow/Container_Friends/UIElsSv_FriendsList/Panel/UIGrid", "Lbl_info", "Lv.10 Aki", "Btn_Get");
        // Taking the friend's gift raises today's taken energy to 2 and the resource bar to the
        // earlier energy plus 2.
        Assert.True(Play.RunUntil(() => friends.todayActivity == 2
            && Play.Find("PlayerResourceBarWindow/Group_Energy/Lbl_Value").GetComponent<UILabel>().text == (energy + 2).ToString()));
        Play.Click("FriendWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void AFriendsTeamIsShownFromHisRow()
    {
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        ClickRow("FriendWindow/Container_Friends/UIElsSv_FriendsList/Panel/UIGrid", "Lbl_info", "Lv.20 Dee", "Btn_Check");
        // The other team's window fills in after a server reply, so the name is waited for before
        // the level is read.
        Assert.True(Play.RunUntil(() => Play.Find("CheckOtherTeamWindow/Upper_BGone/Lbl_Name").GetComponent<UILabel>().text == "Dee"));
        Assert.Equal("20", Play.Find("CheckOtherTeamWindow/Upper_BGone/Lbl_Level").GetComponent<UILabel>().text);
        // The team's first member can arrive after the header, so it is waited for on its own.
        Assert.True(Play.RunUntil(() => Play.Find("CheckOtherTeamWindow/TeamRoleInfo_1/Lbl_Name").GetComponent<UILabel>().text == "Archer"));
        // This window is left with the resource bar's return button, not a close button of its
        // own.
        Play.Click("PlayerResourceBarWindow/Btn_Return");
        Play.Click("FriendWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void AReachedTaskIsCollectedAndAnAchievementsPrizePickedUp()
    {
        TaskMgr tasks = PluginSingleton<TaskMgr>.Instance;
        AchivementMgr achieves = PluginSingleton<AchivementMgr>.Instance;
        PlayerInfo player = Singleton<PlayerInforMgr>.Instance.playerInfo;
        // Gold and the count of item 2001 are taken as baselines for the reward checks below.
        int gold = player.money, items = Singleton<ItemMgr>.Instance.GetItemCount(2001);
        Play.Click("MainWindow/Tge_Function/PanelVertical/Function/Btn_Task");
        // Task rows are found by their object name in the grid, once the task list has arrived.
        Assert.True(Play.RunUntil(() => Play.Find("TaskWindow/UISv_Task/Panel/UIGrid/0_0000000001") != null));
        Play.Click("TaskWindow/UISv_Task/Panel/UIGrid/0_0000000001/Btn_Get");
        Assert.True(Play.RunUntil(() => tasks.tasks[1].data.isCompleted == (int)core.TaskInfo.TaskCompletedType.Done));
        // The task's reward is 300 gold.
        Assert.True(Play.RunUntil(() => Play.Find("PlayerResourceBarWindow/Group_Gold/Lbl_Value").GetComponent<UILabel>().text == (gold + 300).ToString()));

        Play.Click("TaskWindow/Btn_Achieve");
        Assert.True(Play.RunUntil(() => Play.Find("AchieveWindow/Container_Achieve/UISv_Achieve/Panel/UIGrid/0_0000000201") != null));
        Assert.Equal("10/10", Play.Find("AchieveWindow/Container_Achieve/UISv_Achieve/Panel/UIGrid/0_0000000201/Lbl_Now").GetComponent<UILabel>().text);
        Play.Click("AchieveWindow/Container_Achieve/UISv_Achieve/Panel/UIGrid/0_0000000201/Btn_Get");
        // A collected achievement prize is removed from the manager's achievePrizes under key 1.
        Assert.True(Play.RunUntil(() => !achieves.achievePrizes.ContainsKey(1)));
        // Gold rises to 800 above the start, that is 300 from the task plus 500 from the
        // achievement, and item 2001 rises by 2.
        Assert.True(Play.RunUntil(() => player.money == gold + 800 && Singleton<ItemMgr>.Instance.GetItemCount(2001) == items + 2));
        // After the 10/10 tier is collected, the next tier's row shows progress 12/20.
        Assert.Equal("12/20", Play.Find("AchieveWindow/Container_Achieve/UISv_Achieve/Panel/UIGrid/1_0000000201/Lbl_Now").GetComponent<UILabel>().text);
        Play.Click("AchieveWindow/Btn_Close");
        Play.Click("TaskWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheCardCountRankingShowsThePlayersPlaceAndAnotherPlayersCardFromHisRow()
    {
        Play.Click("MainWindow/Btn_Rank");
        // The ranking tab is picked by the label text its row shows, and the row itself is clicked
        // because no button is named.
        ClickRow("AllRankWindow/UISv_ActivityList/Panel/UIGrid", "Background/Lbl_NewName", "RankGroup_Player", null);
        Assert.True(Play.RunUntil(() => PluginSingleton<RankDataMgr>.Instance.atlasCountList.Count == 3));
        // Three players are ranked, and the own entry (isSelf) is third.
        Assert.Equal(3, PluginSingleton<RankDataMgr>.Instance.atlasCountList.Find(p => p.isSelf).ranking);

        string rows = "AllRankWindow/UISv_Rank/Panel/RankSystem_CardTJ";
        ClickRow(rows, "Prefab_PlayerGroup/Lbl_Name", "Demo", "Prefab_PlayerGroup");
        // The info window for one's own row hides its action buttons.
        Assert.False(Play.Find("ChatInfoWindow/Buttons").activeSelf);
        Play.Click("ChatInfoWindow/Btn_Close");
        ClickRow(rows, "Prefab_PlayerGroup/Lbl_Name", "Aki", "Prefab_PlayerGroup");
        Assert.Equal("Lv.10 Aki", Play.Find("ChatInfoWindow/Lbl_Name").GetComponent<UILabel>().text);
        Play.Click("ChatInfoWindow/Buttons/Btn_AddFriend");
        // Adding someone who is already a friend only shows a tip.
        Assert.True(Play.Tip("Already your friend."));
        Play.Click("ChatInfoWindow/Buttons/Btn_Chat");
        Assert.False(BaseWindowWrapper<ChatInfoWindow>.instance.hasOpen);
        // Choosing chat closes the info window and opens the chat with that player already set as
        // the target.
        Assert.Equal("Aki", Play.Find("ChatWindow/Input_Target").GetComponent<UIInput>().value);
        Play.Click("ChatWindow/Btn_Close");
        Assert.False(BaseWindowWrapper<ChatWindow>.instance.hasOpen);
        Play.Click("AllRankWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheNameIsChangedFromThePlayersDetailButNotToATakenOne()
    {
        Play.Click("MainWindow/Btn_Head");
        UILabel name = Play.Find("PlayerDetialWindow/Lbl_PlayerName").GetComponent<UILabel>();
        Play.Click("PlayerDetialWindow/Btn_ChangeName");
        Play.Type("PlayerChangeNameWindow/Ipt_Name", "Aki");
        Play.Click("PlayerChangeNameWindow/Btn_OK");
        // A taken name keeps the change window open; RunUntil waits two seconds and is expected to
        // return false.
        Assert.False(Play.RunUntil(() => !Play.Find("PlayerChangeNameWindow").activeSelf, 2f));
        try
        {
            Play.Type("PlayerChangeNameWindow/Ipt_Name", "Hero");
            Play.Click("PlayerChangeNameWindow/Btn_OK");
            Assert.True(Play.RunUntil(() => name.text == "Hero" && !Play.Find("PlayerChangeNameWindow").activeSelf));
            Assert.Equal("Hero", Play.Server.world.roles[1001].name);
        }
        finally
        {
            // The finally block restores the name even if the asserts fail, because other tests
            // expect the player's lines and rows under the original name.
            Singleton<GameSettingMgr>.Instance.SendChangePlayerName("Demo");
            Play.RunUntil(() => Singleton<PlayerInforMgr>.Instance.playerInfo.name == "Demo");
        }
        Play.Click("PlayerDetialWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheHeadIsChangedToAnOwnedCardsHead()
    {
        Play.Click("MainWindow/Btn_Head");
        Play.Click("PlayerDetialWindow/Btn_ChangeHeadPic");
        Play.Click("PlayerChangeHeadPicWindow/UISv_Icon/Panel/UIGrid/Icon_10002/Btn_Select");
        // The reply may come before the window's closing tween ends: both are waited on.
        Assert.True(Play.RunUntil(() => Play.Find("PlayerDetialWindow/HeadPicture").GetComponent<UISprite>().spriteName == "Hero_10002" && !Play.Find("PlayerChangeHeadPicWindow").activeSelf));
        Assert.Equal(10002, Singleton<PlayerInforMgr>.Instance.playerInfo.iconId);
        Play.Click("PlayerDetialWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void TheMusicIsSwitchedOffTheImageSetHighANotificationDeclinedAndAHelpTopicRead()
    {
        Play.Click("MainWindow/Btn_Head");
        Play.Click("PlayerDetialWindow/Setting/1Music/Tge_Button");
        // Each PlayerPrefs default is the opposite of the expected value, so a missing key also
        // fails the assert.
        Assert.Equal(0, PlayerPrefs.GetInt(ConstValue.MUSIC_SWITCH_KEY, 1));
        // Music off also sets the music volume to zero.
        Assert.Equal(0f, SoundManager.instance.audioMusic_Volumn);
        Play.Click("PlayerDetialWindow/Setting/1Music/Tge_Button");
        Assert.Equal(1, PlayerPrefs.GetInt(ConstValue.MUSIC_SWITCH_KEY, 0));
        // The high image quality, which no device starts at.
        QualitySetting.QualityLevel quality = Singleton<QualitySetting>.Instance.GetQualityLevel();
        Play.Click("PlayerDetialWindow/Setting/3Image/Tge_High");
        Assert.Equal(QualitySetting.QualityLevel.Good, Singleton<QualitySetting>.Instance.GetQualityLevel());
        // The quality level is set back to what it was before the click.
        Singleton<QualitySetting>.Instance.SetQualityLevel(quality);

        Play.Click("PlayerDetialWindow/Btn_Setting");
        Play.Click("SettingWindow/Notifications/Tge_Whisper");
        Assert.Equal(0, PlayerPrefs.GetInt("Notification_Whisper", 1));
        // The second click turns whisper notifications back on.
        Play.Click("SettingWindow/Notifications/Tge_Whisper");
        Play.Click("SettingWindow/Btn_Close");

        Play.Click("PlayerDetialWindow/Btn_HelpSys");
        Play.Click("HelpSysWindow/UISv_Button/Panel/1/Btn_Temp");
        // The first help topic opens the rule window with that topic's text.
        Assert.Equal("Friends give each other energy once a day.", Play.Find("RuleWindow/UISv_Rule/Panel/Lbl_Content").GetComponent<UILabel>().text);
        Play.Click("RuleWindow/Btn_Close");
        Play.Click("HelpSysWindow/Btn_Out");
        Play.Click("PlayerDetialWindow/Btn_Close");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void APrivateLineIsWrittenToAFriendFromHisRowAndShownOnTheHubsWallpaper()
    {
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        ClickRow("FriendWindow/Container_Friends/UIElsSv_FriendsList/Panel/UIGrid", "Lbl_info", "Lv.10 Aki", "Btn_Chat");
        Assert.Equal("Aki", Play.Find("ChatWindow/Input_Target").GetComponent<UIInput>().value);
        Play.Type("ChatWindow/Input_Content", "see you at the gate");
        Play.Click("ChatWindow/Btn_Send");
        UILabel line = Play.Find("ChatWindow/Tge_Private/Lbl_Chat").GetComponent<UILabel>();
        Assert.True(Play.RunUntil(() => line.text.EndsWith("Demo: see you at the gate")));
        Assert.Contains(Play.Server.social.chats, c => c.Item1 == 2000102 && c.Item2.message == "see you at the gate");
        Play.Click("ChatWindow/Btn_Close");
        Play.Click("FriendWindow/Btn_Return");
        // Back at the hub, the wallpaper shows the last private line in a colour-tagged format.
        Assert.True(Play.RunUntil(() => Play.Find("WallpaperInfoWindow/Lbl_ChatInfo").activeSelf));
        Assert.EndsWith("[b]You to Aki[-]: [b]see you at the gate", Play.Find("WallpaperInfoWindow/Lbl_ChatInfo").GetComponent<UILabel>().text);
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void AWallpaperLineCutShortByLeavingTheHubLeavesTheNextLineItsThreeSeconds()
    {
        // The second timer's ticks at which the second line is on the wallpaper.
        int ticks = 0;
        // The callback runs on every second-timer tick and counts only the ticks on which the
        // wallpaper shows the second line.
        BroadcastCallBack count = objs => ticks += Play.Find("WallpaperInfoWindow/Lbl_ChatInfo").GetComponent<UILabel>().text.EndsWith("second line") ? 1 : 0;
        OnTimeMsg.RegisterMsg(OnTimeMsgType.Second, count);
        foreach (string text in new[] { "first line", "second line" })
        {
            Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
            // Waiting until the hub is hidden makes sure the first line's display is cut short by
            // leaving the hub.
            Assert.True(Play.RunUntil(() => !Play.Find("MainWindow").activeSelf));
            ClickRow("FriendWindow/Container_Friends/UIElsSv_FriendsList/Panel/UIGrid", "Lbl_info", "Lv.10 Aki", "Btn_Chat");
            Play.Type("ChatWindow/Input_Content", text);
            Play.Click("ChatWindow/Btn_Send");
            Assert.True(Play.RunUntil(() => Play.Find("ChatWindow/Tge_Private/Lbl_Chat").GetComponent<UILabel>().text.EndsWith("Demo: " + text)));
            Play.Click("ChatWindow/Btn_Close");
            Play.Click("FriendWindow/Btn_Return");
            // After each return, the wallpaper shows the line just sent.
            Assert.True(Play.RunUntil(() => Play.Find("WallpaperInfoWindow/Lbl_ChatInfo").GetComponent<UILabel>().text.EndsWith(text)));
        }
        // The wallpaper is expected to be empty within five seconds once the second line's time is
        // over.
        Assert.True(Play.RunUntil(() => Play.Find("WallpaperInfoWindow/Lbl_ChatInfo").GetComponent<UILabel>().text == string.Empty, 5f));
        // The callback is removed before the check, so later timer ticks cannot change the count.
        OnTimeMsg.UnregisterMsg(OnTimeMsgType.Second, count);
        // Three seconds of display gives three second-ticks, so 3 shows the second line got its
        // full time even though the first line was interrupted.
        Assert.Equal(3, ticks);
    }

    [Fact]
    public void AFriendIsGivenEnergyOnceADayThenDeletedFromTheEditedList()
    {
        FriendMgr friends = Singleton<FriendMgr>.Instance;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        string grid = "FriendWindow/Container_Friends/UIElsSv_FriendsList/Panel/UIGrid";
        // The friend row is waited for first, so the list is loaded before todayTotalSend is read.
        Row(grid, "Lbl_info", "Lv.20 Dee");
        int sent = friends.todayTotalSend;
        ClickRow(grid, "Lbl_info", "Lv.20 Dee", "Btn_Give");
        // Giving energy raises today's total of gifts sent by exactly one.
        Assert.True(Play.RunUntil(() => friends.todayTotalSend == sent + 1));
        // Given today: the button is off until tomorrow.
        Assert.False(Row(grid, "Lbl_info", "Lv.20 Dee").Find("Btn_Give").GetComponent<UIButton>().isEnabled);

        int count = friends.friendList.Count;
        // Delete buttons are shown only in edit mode, and a confirmation prompt must be accepted.
        Play.Click("FriendWindow/Container_Friends/Btn_Edit");
        ClickRow(grid, "Lbl_info", "Lv.20 Dee", "Btn_Delete");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        Assert.True(Play.RunUntil(() => friends.friendList.Count == count - 1 && !friends.IsFriend(2000105)));
        // The server keeps friendships as id pairs; the pair of the player and the deleted friend
        // must be gone.
        Assert.DoesNotContain((2000001L, 2000105L), Play.Server.social.friends);
        Play.Click("FriendWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void APlayerIsBlacklistedByNameButNotTheSelfAndTakenOffAgain()
    {
        FriendMgr friends = Singleton<FriendMgr>.Instance;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        Play.Click("FriendWindow/Tabs/Btn_Black");
        Play.Type("FriendWindow/Container_Black/Input/Ipt_FriendName", "Demo");
        Play.Click("FriendWindow/Container_Black/Input/Btn_AddBlack");
        // Blacklisting one's own name is refused with a tip before any request is sent.
        Assert.True(Play.Tip("That is your own name."));

        Play.Type("FriendWindow/Container_Black/Input/Ipt_FriendName", "Eve");
        Play.Click("FriendWindow/Container_Black/Input/Btn_AddBlack");
        Assert.True(Play.RunUntil(() => friends.InBlack("Eve")));
        ClickRow("FriendWindow/Container_Black/UIElsSv_AddBlack/Panel/UIGrid", "Lbl_Info", "Lv.6 Eve", "Btn_Delete");
        Assert.True(Play.RunUntil(() => !friends.InBlack("Eve")));
        // The server's blacklist pairs also lose the entry once it is removed.
        Assert.DoesNotContain((2000001L, 2000106L), Play.Server.social.blacks);
        Play.Click("FriendWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void APlayerIsAskedToBeAFriendFromTheRecommendedRowButNotAnUnknownName()
    {
        FriendMgr friends = Singleton<FriendMgr>.Instance;
        Play.Click("MainWindow/Tge_Function/PanelHorizontal/Function/Btn_Friend");
        Play.Click("FriendWindow/Tabs/Btn_AddFriends");
        ClickRow("FriendWindow/Container_AddFriends/UIElsSv_AddFriends/Panel/UIGrid", "Lbl_Info", "Lv.8 Cy", "Btn_Add");
        // The asked player disappears from the recommended list once the request is sent.
        Assert.True(Play.RunUntil(() => Play.Tip("Friend request sent.") && !friends.recommendedFriendList.Exists(p => p.name == "Cy")));
        // Server request pairs put the asked player's id first and the asker's second, as the
        // check below does too.
        Assert.Contains((2000104L, 2000001L), Play.Server.social.requests);

        // A player of the game server's own world is found by name too.
        Play.Type("FriendWindow/Container_AddFriends/Input/Ipt_FriendName", "Wolfgang");
        Play.Click("FriendWindow/Container_AddFriends/Input/Btn_AddFriend");
        Assert.True(Play.RunUntil(() => Play.Server.social.requests.Contains((2000002L, 2000001L))));

        Play.Type("FriendWindow/Container_AddFriends/Input/Ipt_FriendName", "Nobody");
        Play.Click("FriendWindow/Container_AddFriends/Input/Btn_AddFriend");
        // An unknown name gives a tip instead of a request.
        Assert.True(Play.RunUntil(() => Play.Tip("No player by that name.")));
        Play.Click("FriendWindow/Btn_Return");
        Assert.Empty(Play.TakeErrors());
    }

    [Fact]
    public void ZLogoutLeadsBackToTheLoginAfterTheConfirmation()
    {
        Play.Click("MainWindow/Btn_Head");
        Play.Click("PlayerDetialWindow/Btn_Logout");
        Play.Click("SystemPromptWindow/Grid_Btn/2Button_Accept");
        // The logout is finished only when the login stage is active, loading has ended and the
        // login button exists.
        Assert.True(Play.RunUntil(() => Singleton<StageMgr>.Instance.GameScene == GameStage.Login && !Singleton<StageMgr>.Instance.isLoading && Play.Find("GameLoginWindow/Btn_Login") != null));
        // The player's id is reset to zero on logout.
        Assert.Equal(0u, Singleton<PlayerInforMgr>.Instance.playerInfo.id);
        Assert.Empty(Play.TakeErrors());
        // The test logs back in, so Dispose and any later test find the city as usual.
        Play.LoginToCity();
    }
}
