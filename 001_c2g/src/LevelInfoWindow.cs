/*
 * A level-preparation window. It shows a level's name, energy cost, stars, remaining attempts,
 * monsters, rewards and the player's battle team, and it sends fight, sweep and purchase requests.
 * Each OpenLevelInfoWindow overload stores the level and mode, then asks the window manager to
 * open. OnPreOpen registers server-reply handlers, may pick the anniversary level itself, and then
 * calls RefreshLevelInfoWindow to redraw every section. RefreshLevelInfo computes surplusFight and
 * freeSweep, which the click handlers later read, and most server replies call it again.
 * OnPreClose removes the handlers, and OnClose returns the borrowed team cards to the pool.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LevelInfoWindow : BaseWindowWrapper<LevelInfoWindow>
{
    /// <summary>
    /// Hidden template that RefreshReward clones under rewardsGrid whenever more reward slots are
    /// needed than already exist.
    /// </summary>
    protected GameObject REWARDUI_TEMPLATE;

    protected UIButton levelRule;
    protected UILabelEx levelName;
    protected UILabelEx levelIntroduce;
    protected UISprite useElement;
    protected GameObject goStar;
    protected UILabelEx strengthSpend;
    protected UILabelEx surplusTimes;
    protected UIButton sweepOnce;
    protected UIButton sweepRepeat;
    protected UILabelEx surplusSweep;
    protected UIButton buyFightTimes;
    /// <summary>
    /// Attempts left, set by RefreshLevelInfo as the daily limit minus attempts used, or 10 when
    /// the limit is 0. EnterTheFight treats 0 as "buy more", and MultiSweeping uses it as the sweep
    /// count.
    /// </summary>
    protected int surplusFight;
    protected GameObject buySweep;
    protected UIButton buySweepTimes;
    protected UILabelEx surplusFreeSweep;
    /// <summary>
    /// A value of -1 means sweeping is unlimited; otherwise it holds the free sweeps left, never
    /// below 0. It is only recomputed when the level has progress data outside anniversary mode, so
    /// in other cases it keeps its previous value.
    /// </summary>
    protected int freeSweep;
    protected ActivityType activityType;
    /// <summary>
    /// Set to true by the two-argument open overload so that OnPreOpen keeps the caller's level
    /// instead of choosing the anniversary challenge level; OnPreOpen clears it again at its end.
    /// </summary>
    protected bool isCurrent = false;

    /// <summary>
    /// One sprite per star, three in all. SetStar shows the first N of them.
    /// </summary>
    protected UISprite[] starList = new UISprite[3];
    protected UIButton changeTeam;

    /// <summary>
    /// Both lists start with four null entries, so indexes 0 to 3 can be assigned directly. A
    /// battleTeam entry stays null until RefreshTeamInfo borrows a card from the pool for that
    /// position.
    /// </summary>
    protected List<Transform> battlePos = new List<Transform>(new Transform[4]);
    protected List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);

    protected List<UIMobGroup> mobList = new List<UIMobGroup>(new UIMobGroup[4]);
    protected UIPanel rolePanel;
    protected UIPanel rewardsPanel;
    protected UITable rewardsGrid;
    protected UIGrid btnGrid;
    protected UIScrollView rewardsScrollView;
    /// <summary>
    /// Grows as levels with more rewards are shown and never shrinks; entries beyond the current
    /// reward count are hidden instead of destroyed.
    /// </summary>
    protected List<BagItemGroup> rewardUIList = new List<BagItemGroup>();
    protected UIButton beginFight;
    protected UIButton btnCallFriend;
    protected UIButton btnAudiovisual;
    protected UILabelEx lb_EXPDiscript;
    protected UILabelEx lb_ExpDoubleTime;
    protected UILabelEx lb_RuneDoubleTime;

    private RefLevel currentLevel;
    public RefUniformItem currentItem;

    public AdventureType adventureType;

    /// <summary>
    /// Only filled by the overload that takes a multiple-card id.
    /// </summary>
    public List<int> multipleSkillIDs = new List<int>();
    GameObject portrait;
    UISprite sptPortrait;
    UIEventTrigger groupButton;
    /// <summary>
    /// Card id of the featured card, or 0. When positive, it shows the portrait, hides both
    /// double-time labels and keeps the audiovisual button hidden. The first three open overloads
    /// reset it.
    /// </summary>
    public int multipleCard = 0;

    /// <summary>
    /// Looks up each child control by path once, wires the click handlers and builds the four
    /// monster slots. The per-position lock labels get their level text for positions 1 to 4 from
    /// RefTeamexp.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        // Start with no reward groups so that RefreshReward clones fresh ones from this prefab's
        // template.
        rewardUIList.Clear();

        levelRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Add(levelRule.onClick, BaseWindowWrapper<LevelRuleWindow>.Open);
        levelName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        levelIntroduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");
        goStar = uiPrefab.GetChildControl<Transform>("StarList").gameObject;
        for (int i = 0; i < starList.Length; i++)
        {
            string str = string.Format("StarList/Grid/Spt_Star{0}", i + 1);
            starList[i] = uiPrefab.GetChildControl<UISprite>(str);
        }
        strengthSpend = uiPrefab.GetChildControl<UILabelEx>("Lbl_PowerNum");
        useElement = uiPrefab.GetChildControl<UISprite>("Monster/Spt_Element");
        // AddMissingComponent reuses an existing trigger, so the element icon gets exactly one
        // click source.
        UIEventTrigger evt = NGUITools.AddMissingComponent<UIEventTrigger>(useElement.gameObject);
        EventDelegate.Add(evt.onClick, BaseWindowWrapper<ElementExplainWindow>.Open);

        surplusTimes = uiPrefab.GetChildControl<UILabelEx>("Lbl_HowMany");
        sweepOnce = uiPrefab.GetChildControl<UIButton>("Btn_Sweeping");
        buySweep = uiPrefab.GetChildControl<Transform>("Container_SweepTime").gameObject;
        buySweepTimes = uiPrefab.GetChildControl<UIButton>("Container_SweepTime/Btn_BuySweepTimes");
        EventDelegate.Add(buySweepTimes.onClick, BuySweepTimes);
        surplusFreeSweep = uiPrefab.GetChildControl<UILabelEx>("Container_SweepTime/Lbl_SweepFreeTime");
        sweepRepeat = uiPrefab.GetChildControl<UIButton>("Btn_ManySweeping");
        surplusSweep = uiPrefab.GetChildControl<UILabelEx>("Btn_ManySweeping/Lbl_Num");
        buyFightTimes = uiPrefab.GetChildControl<UIButton>("Btn_BuyTimes");
        changeTeam = uiPrefab.GetChildControl<UIButton>("Btn_Replace");

        for (int i = 0; i < mobList.Count; i++)
        {
            mobList[i] = new UIMobGroup();
            string path = string.Format("Monster/MobList/UISpr_Mob_{0}", i);
            mobList[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
        }

        REWARDUI_TEMPLATE = uiPrefab.GetChildControl<Transform>("Reward/UISpr_Reward_Template").gameObject;
        // The template itself must not appear as a reward; only its clones are activated.
        REWARDUI_TEMPLATE.SetActive(false);

        btnGrid = uiPrefab.GetChildControl<UIGrid>("Btn");
        rewardsPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList/Panel");
        rewardsGrid = rewardsPanel.gameObject.GetComponentInChildrenFast<UITable>();
        rewardsScrollView = rewardsPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (rewardsGrid != null)
        {
            // Alphabetic sorting orders the clones by name, and each reposition resets the scroll
            // view so the list starts at its beginning.
            rewardsGrid.sorting = UITable.Sorting.Alphabetic;
            rewardsGrid.onReposition = rewardsScrollView.ResetPosition;
        }

        rolePanel = uiPrefab.GetChildControl<UIPanel>("RoleList");
        for (int i = 0; i < battleTeam.Count; i++)
        {
            string path = string.Format("RoleList/UISpr_Role_{0}/", i);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(path);
            path = string.Format("RoleList/UISpr_Role_{0}/Lbl_OpenLevel", i);
            UILabelEx tips = uiPrefab.GetChildControl<UILabelEx>(path);
            // Position i shows the team level at which battle slot i + 1 opens.
            tips.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }
        beginFight = uiPrefab.GetChildControl<UIButton>("Btn/Btn_Fight");
        btnCallFriend = uiPrefab.GetChildControl<UIButton>("Btn/Btn_CallFriend");
        btnAudiovisual = uiPrefab.GetChildControl<UIButton>("Btn_Audiovisual");

        subUIPanels.Add(rewardsPanel);
        subUIPanels.Add(rolePanel);

        // Set replaces any earlier handler instead of adding another one, so each button runs a
        // single action.
        EventDelegate.Set(beginFight.onClick, EnterTheFight);
        EventDelegate.Set(sweepOnce.onClick, OnceSweeping);
        EventDelegate.Set(sweepRepeat.onClick, MultiSweeping);
        EventDelegate.Set(changeTeam.onClick, DefaultOpen.OpenNormalTeamWindow);
        EventDelegate.Set(buyFightTimes.onClick, BuyFightTimes);
        EventDelegate.Set(btnCallFriend.onClick, OnCallFriendClick);
        EventDelegate.Set(btnAudiovisual.onClick, OnAudiovisualClick);

        // Both buttons start hidden; RefreshFriendLeaderButton and RefreshAudiovisualButton decide
        // later whether they show.
        btnCallFriend.gameObject.SetActive(false);
        btnAudiovisual.gameObject.SetActive(false);
        btnGrid.repositionNow = true;

        //日版双倍活动 活动说明标签
        if (VersionMgr.Instance.jpDoubleEXPActivity)
        {
            // The label is only looked up under this flag, and RefreshJpDoubleExpDis is only
            // called under the same flag.
            lb_EXPDiscript = uiPrefab.GetChildControl<UILabelEx>("Lbl_ExpTip");
            lb_EXPDiscript.gameObject.SetActive(true);
        }
        lb_ExpDoubleTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_ExpDoubleTime");
        lb_RuneDoubleTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_RuneDoubleTime");

        portrait = uiPrefab.GetChildControl<Transform>("Container_RecomendList").gameObject;
        sptPortrait = uiPrefab.GetChildControl<UISprite>("Container_RecomendList/UISpr_Week/Spt_Portrait");
        // The click trigger sits on the portrait's parent. Its handler is set per opening in the
        // multiple-card overload.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(sptPortrait.parent.gameObject);

        isCurrent = false;
    }
    protected override void OnPreOpen()
    {
        // Each pair of numbers selects a server reply. Most of these replies just redraw the level
        // info; one opens the sweep result, and one refreshes the audiovisual button.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 6, OnRefreshLevelInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnRefreshLevelInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 2, OnRefreshLevelInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 18, OnCleanSweeping, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 22, OnRefreshLevelInfo, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(35, 5, OnS2305_QueryThirdAnniversaryReset, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(24, 2, OnGetAuditionTaskClick, false);

        if (VersionMgr.Instance.openNoahPassAudition)
        {
            // Requests audition task info; the 24/2 handler registered above refreshes the
            // audiovisual button when the reply arrives.
            NoahPassAuditionMgr.Instance.Send_GetAuditionTaskInfo();

            NoahPassAuditionMgr.Instance.IsReadyForZone(AuditionTaskType.FightReady);
        }
        WinMsg.RegisterMsg(WinMsgType.UpdateCardTeam, OnUpdateCardTeam);

        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        base.OnPreOpen();

        // The resource bar shows a different set for anniversary mode than for normal levels.
        if (activityType != ActivityType.ThirdAnniversaryActivity)
        {
            PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.LevelPrepare);
        }
        else
        {
            PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.ThirdAnniversary);
            if (isCurrent == false)
            {
                // If no level was passed in explicitly, pick the challenge level for the manager's
                // current group and difficulty. int.MaxValue means there is none, and currentLevel
                // then keeps its previous value.
                int level = ThirdAnniversaryMgr.Instance.GetChallengeLevel(ThirdAnniversaryMgr.Instance.groupIndex, ThirdAnniversaryMgr.Instance.difficult);
                if (level != int.MaxValue)
                {
                    // This is a two-step lookup: the anniversary ref id is stored on the manager,
                    // and its LevelID then gives the RefLevel shown here.
                    ThirdAnniversaryMgr.Instance.levelID = RefAnniversaryLevel.GetRefID(ThirdAnniversaryMgr.Instance.groupIndex, ThirdAnniversaryMgr.Instance.difficult, level);
                    int levelId = RefAnniversaryLevel.GetRef(ThirdAnniversaryMgr.Instance.levelID).LevelID;
                    currentLevel = RefLevel.GetRefLevel(levelId);
                }
            }
        }
        // The redraw runs after the level is settled. The flag is then cleared, so the next
        // opening that does not use the two-argument overload chooses the level again.
        RefreshLevelInfoWindow();
        isCurrent = false;
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Anniversary fights use their own team, so the normal team-change button is hidden there.
        changeTeam.gameObject.SetActive(activityType != ActivityType.ThirdAnniversaryActivity);

        if (VersionMgr.Instance.openNoahPassAudition)
        {
            // Hooks the countdown into the window manager's update while open; OnPreClose removes
            // it under the same flag.
            EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
        }

    }

    protected override void OnPreClose()
    {
        // Removes exactly the handlers OnPreOpen registered, so server replies stop redrawing the
        // window after it closes.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 6, OnRefreshLevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnRefreshLevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 2, OnRefreshLevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 18, OnCleanSweeping);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 22, OnRefreshLevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(24, 2, OnGetAuditionTaskClick);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(35, 5, OnS2305_QueryThirdAnniversaryReset);
        WinMsg.UnregisterMsg(WinMsgType.UpdateCardTeam, OnUpdateCardTeam);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

        if (VersionMgr.Instance.openNoahPassAudition)
        {
            EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
        }

        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();
        // Each borrowed card is cleared, returned to the pool and its slot set to null, so the
        // next RefreshTeamInfo requests a fresh card.
        for (int i = 0; i < 4; i++)
        {
            if (battleTeam[i] != null)
            {
                battleTeam[i].SetCardGroupValue(null);
                CardPoolManager.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
        }
    }

    protected void RefreshLevelInfoWindow()
    {
        // Redraws every section. CutDownTime runs once here even when the per-frame hook is not
        // installed.
        RefreshLevelInfo();
        RefreshReward();
        RefreshTeamInfo();
        RefreshFriendLeaderButton();
        RefreshAudiovisualButton();
        CutDownTime();
    }

    public void RefreshAudiovisualButton()
    {
        // The button only shows when the feature is available and no featured card is set.
        if (NoahPassAuditionMgr.Instance.CanOpenNoahPass(AuditionTaskType.FightReady) && multipleCard == 0)
        {
            btnAudiovisual.gameObject.SetActive(true);
        }
        else
        {
            btnAudiovisual.gameObject.SetActive(false);
        }
    }

    void RefreshFriendLeaderButton()
    {
        btnCallFriend.gameObject.SetActive(VersionMgr.Instance.CanOpenFriendLeader && VersionMgr.Instance.openMainFriendLeader);
        // Repositioning the grid closes the gap that a hidden button leaves.
        btnGrid.repositionNow = true;
    }

    private void RefreshJpDoubleExpDis(AdventureType type)
    {
        // The tip only shows when both double-exp rates are non-zero and the team level reaches
        // the configured limit, which defaults to 6.
        lb_EXPDiscript.gameObject.SetActive(ActivityMgr.Instance.DobleNormalExp != 0 && ActivityMgr.Instance.DobleDifficultExp != 0
            && PlayerInforMgr.Instance.playerInfo.teamLevel >= RefGeneral.GetIntValue("jpDobleExpLevelLimit", 6));
        float rate = 0f;
        if (type == AdventureType.Normal)
        {
            // The rate is a percentage turned into a multiplier, so 200 becomes 2.0. Level types
            // other than Normal and Elite show 0.
            rate = (float)ActivityMgr.Instance.DobleNormalExp / 100;
        }
        else if (type == AdventureType.Elite)
        {
            rate = (float)ActivityMgr.Instance.DobleDifficultExp / 100;
        }
        lb_EXPDiscript.text = GameMessage.GetLang("jpDoubleEXPDiscript", rate);
    }

    /// <summary>
    /// Computes the daily limit, the attempts used, surplusFight and freeSweep, and sets which
    /// fight, sweep and buy controls are visible.
    /// </summary>
    protected void RefreshLevelInfo()
    {
        levelName.text = currentLevel.GetName();
        if (levelName != null)
        {
            levelName.MakePixelPerfect();
        }
        // The cost turns red when the player's activity is below the level's energy cost.
        strengthSpend.color = PlayerInforMgr.Instance.playerInfo.activity >= currentLevel.Energy ? Color.white : Color.red;
        strengthSpend.text = currentLevel.Energy.ToString();

        AdventureType type = LevelMgr.Instance.GetLevelType(currentLevel);
        if (VersionMgr.Instance.jpDoubleEXPActivity)
        {
            RefreshJpDoubleExpDis(type);
        }
        RefVIP refVIP = PlayerInforMgr.Instance.GetVipInfo();
        // Elite levels take their daily limit from the player's VIP row; other levels take it from
        // the level's own DayRepeat.
        int maxTimes = type == AdventureType.Elite ? refVIP.DailyEliteLevelRepeatLimit : currentLevel.DayRepeat;
        RefIcon.SetSprite(useElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(currentLevel.ElementType));

        int costTimes = 0;
        if (activityType == ActivityType.ThirdAnniversaryActivity)
        {
            sweepOnce.gameObject.SetActive(false);
            sweepRepeat.gameObject.SetActive(false);
            buyFightTimes.gameObject.SetActive(false);
            buySweep.SetActive(false);
            goStar.SetActive(false);
            strengthSpend.SetActive(true);
            // Anniversary levels use a fixed limit of 15, with attempts counted by the daily
            // refresh value.
            maxTimes = 15;
            costTimes = DailyRefreshValueMgr.Instance.GetDailyRefreshValue(DailyRefresh_ValueType.ThirdAnniversaryChallengeCount);
        }
        else
        {
            goStar.SetActive(true);
            strengthSpend.SetActive(true);
            LevelProgressInfo levelInfo = LevelMgr.Instance.GetLevelProgress(currentLevel.LevelID);

            if (levelInfo != null)
            {
                SetStar(levelInfo.evaluate);
                // The buy button shows only when attempts are limited and all are used; for
                // example, a limit of 3 with 3 attempts shows it.
                buyFightTimes.gameObject.SetActive(maxTimes != 0 && maxTimes == levelInfo.attempts);
                costTimes = levelInfo.attempts;

                // For example, with 5 free sweeps and 7 already used, this gives max(0, -2) = 0.
                freeSweep = LevelMgr.Instance.UnlimitedSweep ? -1 : Mathf.Max(0, LevelMgr.Instance.FreeSweepAmount - LevelMgr.Instance.SweepAmount);

                // Once the attempts are spent, the sweep controls give way to the buy button.
                if (buyFightTimes.gameObject.activeSelf)
                {
                    sweepOnce.gameObject.SetActive(false);
                    sweepRepeat.gameObject.SetActive(false);
                    buySweep.SetActive(false);
                }
                else
                {
                    // Sweeping requires a full three-star clear.
                    sweepOnce.gameObject.SetActive(levelInfo.evaluate == 3);
                    sweepRepeat.gameObject.SetActive(levelInfo.evaluate == 3);
                    // The buy-sweep area is meaningless when sweeping is unlimited.
                    buySweep.SetActive(freeSweep != -1 && levelInfo.evaluate == 3);
                }
            }
            else
            {
                sweepOnce.gameObject.SetActive(false);
                sweepRepeat.gameObject.SetActive(false);
                buyFightTimes.gameObject.SetActive(false);
                buySweep.SetActive(false);
                SetStar(0);
            }
        }

        // A limit of 0 means no daily limit: surplusFight becomes 10 and the counter is hidden. A
        // limit of 5 with 2 used gives "[FFFFFF]3[-]/5", and 0 left is drawn in red.
        surplusFight = maxTimes != 0 ? maxTimes - costTimes : 10;
        string surplusFightColor = surplusFight != 0 ? "[FFFFFF]" : "[FF0000]";
        surplusTimes.gameObject.SetActive(maxTimes != 0);
        surplusTimes.text = string.Format("{0}{1}[-]/{2}", surplusFightColor, surplusFight, maxTimes);
        // With no attempts left, both sweep buttons are disabled but stay visible.
        sweepRepeat.isEnabled = surplusFight > 0;
        sweepOnce.isEnabled = surplusFight > 0;
        surplusSweep.text = string.Format(GameMessage.GetLang("$sweepsurplus"), surplusFight);

        string surplusFreeSweepColor = freeSweep > 0 ? "[FFFFFF]" : "[FF0000]";
        // When sweeping is unlimited, the free-sweep label is empty.
        surplusFreeSweep.text = freeSweep != -1 ? string.Format(": {0}", freeSweep).FormatColorString(surplusFreeSweepColor) : string.Empty;


        levelIntroduce.text = currentLevel.GetIntro();

        // The global switch is applied last and overrides the visibility set by the branches
        // above.
        if (VersionMgr.Instance.openSweep == false)
        {
            sweepOnce.gameObject.SetActive(false);
            sweepRepeat.gameObject.SetActive(false);
            buySweep.SetActive(false);
        }

        portrait.SetActive(multipleCard > 0);
    }

    protected void RefreshReward()
    {
        // Despite its name, this method also fills the monster slots. Monsters beyond the four
        // slots are ignored, and the boss is flagged by matching BossID.
        for (int i = 0; i < currentLevel.Monsters.Count && i < mobList.Count; i++)
        {
            var cardId = currentLevel.Monsters[i];
            mobList[i].SetGroupValue(RefCard.GetCardData(cardId), currentLevel.BossID == cardId);
            mobList[i].parent.SetActive(true);
        }
        // Unused monster slots are cleared; anniversary mode hides them, while normal levels show
        // them empty.
        for (int i = currentLevel.Monsters.Count; i < mobList.Count; i++)
        {
            mobList[i].SetGroupValue(null);
            if (activityType == ActivityType.ThirdAnniversaryActivity)
            {
                mobList[i].parent.SetActive(false);
            }
            else
            {
                mobList[i].parent.SetActive(true);
            }
        }
        List<RewardStruct> levelReward = new List<RewardStruct>();
        // Anniversary levels use the manager's per-level prize if one is recorded; otherwise the
        // level's own Reward is used.
        if (activityType == ActivityType.ThirdAnniversaryActivity && ThirdAnniversaryMgr.Instance.levelPrizeDic.ContainsKey(currentLevel.LevelID))
        {
            levelReward = RefReward.GetNoStackRewardList(ThirdAnniversaryMgr.Instance.levelPrizeDic[currentLevel.LevelID]);
        }
        else
        {
            levelReward = RefReward.GetItemRewardList(currentLevel.Reward);
        }
        for (int i = 0; i < levelReward.Count; i++)
        {
            BagItemGroup bagItem = null;
            // Existing groups are reused. When the index reaches the list size, the template is
            // cloned and appended, so 3 groups and 5 rewards create 2 clones.
            if (i >= rewardUIList.Count)
            {
                bagItem = new BagItemGroup();
                bagItem.InitGroup(NGUITools.AddChild(rewardsGrid.gameObject, REWARDUI_TEMPLATE));
                rewardUIList.Add(bagItem);
            }
            bagItem = rewardUIList[i];
            bagItem.parent.SetActive(true);
            bagItem.SetData(levelReward[i], false);
            bagItem.UseItemTips(UIWidget.Pivot.Right);
        }

        // Leftover groups from a level with more rewards are hidden.
        for (int i = levelReward.Count; i < rewardUIList.Count; i++)
        {
            rewardUIList[i].parent.SetActive(false);
        }

        rewardsGrid.repositionNow = true;

    }

    protected void RefreshTeamInfo()
    {
        // Iterates over the unlocked battle positions. Because the lists hold four entries, this
        // count is expected to lie between 0 and 4.
        int battleNumber = PlayerInforMgr.Instance.GetTotalBattleNumber();
        for (int i = 0; i != battleNumber; i++)
        {
            CardInfo cardInfo = null;
            if (activityType != ActivityType.ThirdAnniversaryActivity)
            {
                // Reads the team that matches the mode: the normal team or the anniversary team.
                cardInfo = CardTeamMgr.Instance.normalTeam.recordBattle[i];
            }
            else
            {
                cardInfo = CardTeamMgr.Instance.anniversaryTeam.recordBattle[i];
            }

            if (cardInfo != null)
            {
                // A card is borrowed from the pool only when a position first gets a card.
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].InitGroup(CardPoolManager.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(cardInfo);
                // An anniversary hero with 0 anniversary HP gets the dead-hero mark.
                if (activityType == ActivityType.ThirdAnniversaryActivity && cardInfo.anniversaryHp == 0)
                {
                    battleTeam[i].SetSpecialSignSprite("Anniversary_HeroDead");
                }

                // When the level has a boss, each card plays an element-relation effect against
                // the boss's element.
                if (currentLevel.BossID != 0)
                {
                    RefCard card = RefCard.GetCardData(currentLevel.BossID);
                    if (card != null)
                    {
                        battleTeam[i].PlayAllelopathyEffect(card.ElementID, this);
                    }
                }
            }
            else if (battleTeam[i] != null)
            {
                // A position that lost its card stops its effect and returns the card to the pool.
                battleTeam[i].StopEffect();
                battleTeam[i].SetCardGroupValue(null);
                CardPoolManager.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        // Locked positions show the level at which they open.
        for (int i = battleNumber; i < 4; i++)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// For example, an evaluation of 2 shows stars 0 and 1 and hides star 2. The value is expected
    /// to be between 0 and 3, because both loops stop on equality.
    /// </summary>
    protected void SetStar(int _evaluate)
    {
        for (int i = 0; i != _evaluate; i++)
        {
            starList[i].gameObject.SetActive(true);
        }
        for (int i = _evaluate; i != starList.Length; i++)
        {
            starList[i].gameObject.SetActive(false);
        }
    }

    protected void EnterTheFight()
    {
        // The energy check runs first. Then 0 attempts redirects to buying more instead of
        // fighting.
        if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Activity, currentLevel.Energy, true))
        {
            return;
        }
        if (surplusFight == 0)
        {
            BuyFightTimes();
            return;
        }
        if (activityType != ActivityType.ThirdAnniversaryActivity)
        {
            // When friend leaders are available but not on the main button, the fight goes through
            // the hire window after a card-limit check; otherwise an equipment-limit check is
            // followed by a direct fight request.
            if (VersionMgr.Instance.CanOpenFriendLeader && !VersionMgr.Instance.openMainFriendLeader)
            {
                if (CardListMgr.Instance.CheckLimitCard())
                {
                    return;
                }
                CardTeamWindow.instance.OpenHire(currentLevel.LevelID);
            }
            else
            {
                if (ItemMgr.Instance.CheckEquipLimit(true))
                {
                    return;
                }
                CombatMgr.Instance.Send_Fight(currentLevel.LevelID);
            }
        }
        else
        {
            // Anniversary fights check both limits and then ask the server to enter.
            if (ItemMgr.Instance.CheckEquipLimit(true))
            {
                return;
            }

            if (CardListMgr.Instance.CheckLimitCard())
            {
                return;
            }
            CombatMgr.Instance.QueryThirdAnniversaryEnter(currentLevel.LevelID);
        }
    }
    void OnCallFriendClick()
    {
        CardTeamWindow.instance.OpenHire(currentLevel.LevelID);
    }
    protected void OnceSweeping()
    {
        // Checks energy for one run, then whether the sweep needs crystals, then the equipment
        // limit.
        if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Activity, currentLevel.Energy, true))
        {
            return;
        }

        // A false result means a crystal prompt is open; confirming it sends the sweep from
        // ConfirmUseCrystal instead.
        if (!CheckSweepTimes(1))
        {
            return;
        }

        if (ItemMgr.Instance.CheckEquipLimit(true))
        {
            return;
        }

        LevelMgr.Instance.Send_CleanSweeping(currentLevel.LevelID);
    }
    protected void MultiSweeping()
    {
        int vipLevel = 0;
        // Finds the first VIP row, in GetAll order, that allows multi-sweep. If no row allows it,
        // the last row's level is used, and 0 is used when there are no rows.
        foreach (var item in SQLDataBase<int, RefVIP>.GetAll())
        {
            vipLevel = item.VIPLevel;
            if (item.CanCleanSweep)
            {
                break;
            }
        }

        if (!PlayerInforMgr.Instance.CheckConsumeVipLimit(vipLevel, true))
        {
            return;
        }
        // Energy is checked for every remaining attempt at once; for example, 3 attempts at 6
        // energy each need 18.
        if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Activity, surplusFight * currentLevel.Energy, true))
        {
            return;
        }
        if (!CheckSweepTimes(surplusFight))
        {
            return;
        }

        if (ItemMgr.Instance.CheckEquipLimit(true))
        {
            return;
        }

        LevelMgr.Instance.Send_CleanSweeping(currentLevel.LevelID, surplusFight);
    }
    /// <summary>
    /// Buys OnceBuySweep sweeps, pricing each one by its position among paid purchases. With 7
    /// sweeps used, 5 free and 3 to buy, price rows 2, 3 and 4 are summed.
    /// </summary>
    void BuySweepTimes() // 购买额外扫荡次数
    {
        int maxCleanSweepCount = LevelMgr.Instance.SweepAmount;
        int maxFreeSweepCount = LevelMgr.Instance.FreeSweepAmount;
        int buyTimes = PluginSingleton<GeneralDefine>.Instance.OnceBuySweep;
        int index = Mathf.Max(0, maxCleanSweepCount - maxFreeSweepCount);
        int max = index + buyTimes;
        int price = 0;
        for (int i = index; i < max; i++)
        {
            price += RefCrystalPrice.GetRefCrystalPrice(i).BuyLevelSweep;
        }
        // Crystals are checked before the prompt, and the purchase is only sent after
        // confirmation.
        if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Crystal, price, true))
        {
            return;
        }
        SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("BuySweepTimeTip", price, buyTimes),
            () =>
            {
                LevelMgr.Instance.Send_BuySweepTimes(buyTimes);
            }, UnityEngineExtends.DoNothing);
    }
    /// <summary>
    /// Returns true when the sweeps fit within the free amount or sweeping is unlimited. Otherwise
    /// it prices only the sweeps beyond the free amount, opens a confirm prompt and returns false.
    /// </summary>
    bool CheckSweepTimes(int _count)
    {
        int maxCleanSweepCount = LevelMgr.Instance.SweepAmount;
        int maxFreeSweepCount = LevelMgr.Instance.FreeSweepAmount;
        if (maxCleanSweepCount + _count > maxFreeSweepCount && freeSweep >= 0)
        {
            // For example, with 4 used, 5 free and a count of 3, index is 0 and max is 2, so rows
            // 0 and 1 are summed for the two paid sweeps.
            int index = Mathf.Max(0, maxCleanSweepCount - maxFreeSweepCount);
            int max = maxCleanSweepCount + _count - maxFreeSweepCount;
            int price = 0;
            for (int i = index; i < max; i++)
            {
                price += RefCrystalPrice.GetRefCrystalPrice(i).BuyLevelSweep;
            }
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("UseCrystalToSweep", price),
                () =>
                {
                    ConfirmUseCrystal(price, _count);
                }, UnityEngineExtends.DoNothing);
            return false;
        }
        return true;
    }

    void ConfirmUseCrystal(int _price, int _count)
    {
        // Crystals are rechecked at confirm time, because the balance may have changed while the
        // prompt was open.
        if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Crystal, _price, true))
        {
            return;
        }

        LevelMgr.Instance.Send_CleanSweeping(currentLevel.LevelID, _count);
    }

    protected void BuyFightTimes()
    {
        // In anniversary mode, buying attempts resets the anniversary challenge for a fixed cost;
        // the 35/5 reply then redraws the window.
        if (activityType == ActivityType.ThirdAnniversaryActivity)
        {
            if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Crystal, RefCrystalPrice.GetThirdAnniversaryResetCost(), true))
            {
                return;
            }
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("BuySweepTimes_CanBuy", RefCrystalPrice.GetThirdAnniversaryResetCost(), 0),
                () =>
                {
                    ThirdAnniversaryMgr.Instance.QueryThirdAnniversaryReset();
                }, UnityEngineExtends.DoNothing);
        }
        else
        {
            RefVIP refVIP = PlayerInforMgr.Instance.GetVipInfo();
            LevelProgressInfo levelInfo = LevelMgr.Instance.GetLevelProgress(currentLevel.LevelID);
            // The number of resets is capped by the VIP row. The message suggests upgrading only
            // when a higher VIP level exists and the VIP view is enabled.
            if (levelInfo.resetCount >= refVIP.DailyEliteLevelResetRepeatLimit)
            {
                if (refVIP.IsMaxLv || !VersionMgr.Instance.openVipView)
                {
                    SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("BuySweepTimes_CanntBuy"));
                }
                else
                {
                    SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("BuySweepTimes_ToUpgradeVipLv"));
                }
                return;
            }
            // The price row is indexed by the number of resets already made, so each further reset
            // can cost a different amount.
            if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Crystal, RefCrystalPrice.GetRefCrystalPrice(levelInfo.resetCount).BuyEliteLevelChallengeCost, true))
            {
                return;
            }
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("BuySweepTimes_CanBuy", RefCrystalPrice.GetRefCrystalPrice(levelInfo.resetCount).BuyEliteLevelChallengeCost, levelInfo.resetCount),
             () =>
             {
                 LevelMgr.Instance.ResetLevelChallengeCount(currentLevel.LevelID);
             }, UnityEngineExtends.DoNothing);
        }
    }

    private void OnRefreshLevelInfo(CrystalNetClient.NetworkPacket msg)
    {
        // The packet's content is ignored; the window is redrawn from the managers' current state.
        RefreshLevelInfo();
    }
    private void OnCleanSweeping(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_CleanSweeping.data netData = _msg.GetPacketData<c2g.S_CleanSweeping.data>();
        // A failed sweep shows nothing here.
        if (netData.sucess)
        {
            CenterTipsWindow.instance.AddFadeTips(Color.white, GameMessage.GetLang("ReapSuccess"));
            SweepResultWindow.instance.ViewSweepResult(netData);
        }
    }

    public void OpenLevelInfoWindow(RefLevel _level)
    {
        // Normal opening: no activity mode and no featured card. isCurrent is left false, so
        // OnPreOpen does not replace the level unless the mode is anniversary.
        activityType = ActivityType.None;
        currentLevel = _level;
        multipleCard = 0;
        WindowManager.Instance.OpenAndRecordAllOpen<LevelInfoWindow>(this, PlayerResourceBarWindow.instance);
    }
    public void OpenLevelInfoWindow(RefLevel _level, ActivityType _type)
    {
        activityType = _type;
        currentLevel = _level;
        multipleCard = 0;
        // Setting isCurrent keeps _level even in anniversary mode.
        isCurrent = true;
        WindowManager.Instance.OpenAndRecordAllOpen<LevelInfoWindow>(this, PlayerResourceBarWindow.instance);
    }

    public void OpenLevelInfoWindow(RefLevel _level, int _multipleCard, ActivityType _type)
    {
        activityType = _type;
        // The featured card is cleared first and only set for a positive id. The portrait is
        // prepared before the window opens, and OnPreOpen later shows it.
        multipleCard = 0;
        if (_multipleCard > 0)
        {
            multipleCard = _multipleCard;
            multipleSkillIDs = ActivityMgr.Instance.GetMultipleSkillIDs(_type);
            RefCard refCard = RefCard.GetCardData(multipleCard);
            RefIcon.SetSprite(sptPortrait, refCard.GetIconId());
            // Set replaces the click handler from any earlier opening, so only the handler for
            // the current card runs when the portrait is clicked.
            EventDelegate.Set(groupButton.onClick, delegate
            {
                CardListMgr.Instance.PortraitClick(refCard);
            });
        }
        currentLevel = _level;
        WindowManager.Instance.OpenAndRecordAllOpen<LevelInfoWindow>(this, PlayerResourceBarWindow.instance);
    }
    public void OpenLevelInfoWindow(RefLevel _level, RefUniformItem _uniformItem)
    {
        // This overload leaves activityType, multipleCard and isCurrent as the previous opening
        // set them, and records the uniform item and level type.
        currentLevel = _level;
        currentItem = _uniformItem;
        adventureType = LevelMgr.Instance.GetLevelType(_level);
        WindowManager.Instance.OpenAndRecordAllOpen<LevelInfoWindow>(this, PlayerResourceBarWindow.instance);

    }
    public void SetToNextLevel()
    {
        // This only changes currentLevel, without redrawing. An id of 0 or a missing ref leaves
        // the level unchanged.
        var nextLevelId = LevelMgr.Instance.GetNextLevelId(currentLevel.LevelID, currentLevel.LevelType);
        if (nextLevelId == 0) return;
        var level = RefLevel.GetRefLevel(nextLevelId);
        if (level == null) return;
        currentLevel = level;
    }

    void OnUpdateCardTeam(params object[] objs)
    {
        // A team change redraws only the team section.
        RefreshTeamInfo();
    }

    void OnAudiovisualClick()
    {
        NoahPassWindow.instance.OpenAndShowReward(AuditionTaskType.FightReady);
    }

    void OnGetAuditionTaskClick(CrystalNetClient.NetworkPacket _packet)
    {
        RefreshAudiovisualButton();
    }

    void OnS2305_QueryThirdAnniversaryReset(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshLevelInfo();
    }

    void CutDownTime()
    {
        // Runs every frame while hooked. A featured card hides both double-time labels.
        if (multipleCard > 0)
        {
            lb_ExpDoubleTime.gameObject.SetActive(false);
            lb_RuneDoubleTime.gameObject.SetActive(false);
            return;
        }

        double expTime, runeTime;
        // Each value is the number of seconds until that double-time period ends; 0 or less hides
        // its label.
        TimeSpan timeSpan = NoahPassAuditionMgr.Instance.expDoubleTime.Subtract(DateTime.Now);
        expTime = timeSpan.TotalSeconds;
        runeTime = NoahPassAuditionMgr.Instance.runeDoubleTime.Subtract(DateTime.Now).TotalSeconds;
        if (expTime <= 0) lb_ExpDoubleTime.gameObject.SetActive(false);
        else
        {
            lb_ExpDoubleTime.gameObject.SetActive(true);
            lb_ExpDoubleTime.text = TimeUtil.SecondsToTime_Twe(expTime);
        }

        if (runeTime <= 0) lb_RuneDoubleTime.gameObject.SetActive(false);
        else
        {
            lb_RuneDoubleTime.gameObject.SetActive(true);
            lb_RuneDoubleTime.text = TimeUtil.SecondsToTime_Twe(runeTime);
        }
    }

}
