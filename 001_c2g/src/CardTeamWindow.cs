/*
 * Edits one card team: four main slots, three reserve slots and a configurable number of cheer
 * (support) slots, with a filterable card list beside them. Clicking a list card goes through
 * AddCardToTeam, which either removes that card if it is already placed or puts it in the first
 * free unlocked slot. Each Set*View method writes the card into teamData's record lists and then
 * redraws fate icons, team power, leader skill, the cost tip and list graying. The same window
 * also runs a friend-mercenary level mode (OpenHire) and an honor duel mode that shows an enemy
 * team. Both modes work through flags that must be set before opening; OnOpen reads them and then
 * clears them. Network handlers and the return hook are registered in OnPreOpen and removed in
 * OnPreClose.
 */
using UnityEngine;
using System.Collections.Generic;
using System;

// 卡组界面
public class CardTeamWindow : BaseWindowWrapper<CardTeamWindow>
{
    /// <summary>
    /// 队伍最大数量
    /// </summary>
    private const int MaxNum = 4;
    /// <summary>
    /// OnOpen picks the card-list background height: honorHeight when the enemy panel is shown
    /// above the list, normalHeight otherwise.
    /// </summary>
    private const int normalHeight = 610;
    private const int honorHeight = 455;
    // 组件类
    /// <summary>
    /// 系统提示 >{0} 可免费使用好友佣兵
    /// </summary>
    private UILabelEx lblTip;
    /// <summary>
    /// 战斗按钮
    /// </summary>
    private UIButton btnFight;
    /// <summary>
    /// Friend and recommended leaders under Container_Friend and Container_Recommend, one HireProxy
    /// per Friend1..Friend4 child; RefreshFriendLeader fills them, with at most MaxNum shown per
    /// list.
    /// </summary>
    private HireProxy[] hireFriendList = new HireProxy[MaxNum];
    private HireProxy[] recommendFriendList = new HireProxy[MaxNum];
    private Transform callFriend;

    // 需要引用Component的对象
    private UIButton buttonBack;        // 关闭界面的按钮
    private UIButton buttonRule;
    private UIButton saveTeam;          // 保存队伍配置的按钮
    // 主班编队
    private Transform[] battlePosition = new Transform[MaxNum];
    /// <summary>
    /// A null entry means the slot is empty. AddCardToTeam uses that null test to find the first
    /// free slot, so SetBattleView must store null when a slot is cleared.
    /// </summary>
    private UITeamCardGroup[] battleListView = new UITeamCardGroup[MaxNum];
    private UIFateGroup[] battleFateList = new UIFateGroup[MaxNum];
    private UILabelEx[] unlockBattle = new UILabelEx[MaxNum];
    // 替补编队
    private Transform[] reservePosition = new Transform[MaxNum - 1];
    /// <summary>
    /// Reserve rows have MaxNum - 1 = 3 slots, and every reserve array uses that length.
    /// </summary>
    private UITeamCardGroup[] reserveListView = new UITeamCardGroup[MaxNum - 1];
    /// <summary>
    /// Not one label per slot: entries 0, 1 and 2 are always the team's HP, attack and defence
    /// bonuses, and SetReserveView rewrites all three.
    /// </summary>
    private UILabelEx[] buffListView = new UILabelEx[MaxNum - 1];
    private UIFateGroup[] reserveFateList = new UIFateGroup[MaxNum - 1];
    private UILabelEx[] unlockReserve = new UILabelEx[MaxNum - 1];

    // 助战编队
    private Transform[] cheerPosition = new Transform[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount];
    private UITeamCardGroup[] cheerListView = new UITeamCardGroup[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount];
    private UnlockCheerGroup[] unlockCheer = new UnlockCheerGroup[PluginSingleton<GeneralDefine>.Instance.MaxCheerCount];
    private UIToggle toggleCheer;       // 解锁助战的的界面转换Toggle
    private UILabelEx cheerUnlockLevel;
    /// <summary>
    /// Tween on TeamPanel/Team. OnOpen plays it in reverse to show the main team first, and
    /// ChangeToCheer hooks its onFinished.
    /// </summary>
    private TweenPosition cheerGroup;
    private UILabelEx captainSkill;     // 当前卡组的队长技
    private UILabelEx powerValue;       // 队伍的战力
    private UILabelEx teamTitle;        // 卡组类型
    private UILabelEx cheerStarNum;     // 助力星级
    private UIProgressBar cheerStarProgress;    // 升星进度
    private UILabelEx cheerBuffDesc;    // 当前星级的助力加成
    private UIButton starBuffRule;      // 走马灯规则
    // 卡片列表
    private WrapCardListViewer<UIChangeTeamGroup> cardListView = new WrapCardListViewer<UIChangeTeamGroup>();

    /// <summary>
    /// The team being edited, assigned by OpenTeamWindow before the window opens. The Set*View
    /// methods write straight into its recordBattle, recordReserve and recordCheer lists; changes
    /// are committed with SaveTeamMembers or dropped through ResetSaveTeam in CloseHandle.
    /// </summary>
    public CardTeamData teamData;
    /// <summary>
    /// Camp filters: index 0 is "all" (CampType.None), and indices 1 to 4 are the single camps
    /// bound in OnInitUIControlLogic.
    /// </summary>
    private UIToggle[] toggleViewList = new UIToggle[5];
    private UIToggle tgeFriendLeader;
    private UIButton btnFriendLeader;
    /// <summary>
    /// Set by OpenHire and read once by OnOpen, which then clears it, so only the next opening runs
    /// in friend mode.
    /// </summary>
    private bool isOpenFriendLeader;
    /// <summary>
    /// Level id passed to OpenHire; OnFight uses it for the energy cost and for Send_Fight.
    /// </summary>
    private int levelId;

    #region 荣耀榜对决使用的变量
    private UISprite sptListBg;
    /// <summary>
    /// Set by the honor overload of OpenTeamWindow, and read and then reset by OnOpen.
    /// </summary>
    private bool isOpenHonorTeam;
    /// <summary>
    /// Chooses the branch in OnFightHonorClick: BarrierArena starts the rich-risk fight, and any
    /// other type saves and starts the honor arena fight.
    /// </summary>
    private TeamType curTeamType;
    private GameObject enemyGo;
    private UIPlayerGroup enemyPlayerGroup = new UIPlayerGroup();
    private UILabel lblEnemyBattlePower;
    private UIButton btnFightHonor;

    /// <summary>
    /// Opponent whose cid and ranking are sent when the honor fight starts.
    /// </summary>
    private ArenaOpponentInfo enemyInfo;

    private Transform[] enemyBattlePosition = new Transform[MaxNum];
    private UITeamCardGroup[] enemyBattleListView = new UITeamCardGroup[MaxNum];

    private Transform[] enemyReservePosition = new Transform[MaxNum - 1];
    private UITeamCardGroup[] enemyReserveListView = new UITeamCardGroup[MaxNum - 1];
    /// <summary>
    /// Shown only for TeamType.CostArena, where it shows the team's current star total against
    /// starLevelLimit.
    /// </summary>
    private UILabelEx lbl_CostTip;
    #endregion

    /// <summary>
    /// Called at the end of OnInitUIControlLogic. It creates a HireProxy for each of the four
    /// friend children and each of the four recommended children, and wires the friend-mode fight
    /// button; the empty-list tip stays hidden until RefreshFriendLeader decides.
    /// </summary>
    public void InitFriendLeader()
    {
        lblTip = uiPrefab.GetChildControl<UILabelEx>("Container_CallFriend/Container_Friend/Lbl_TipNoFriend");
        lblTip.gameObject.SetActive(false);
        btnFight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        EventDelegate.Set(btnFight.onClick, OnFight);
        for (int i = 0; i < MaxNum; i++)
        {
            hireFriendList[i] = new HireProxy();
            hireFriendList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Container_CallFriend/Container_Friend/Friend" + (i + 1)).gameObject);
            recommendFriendList[i] = new HireProxy();
            recommendFriendList[i].InitGroup(uiPrefab.GetChildControl<Transform>("Container_CallFriend/Container_Recommend/Friend" + (i + 1)).gameObject);
        }

        callFriend = uiPrefab.GetChildControl<Transform>("Container_CallFriend");
    }

    public void RefreshFriendLeader()
    {
        
        // All eight proxies are blanked first, so any slot past the current list length shows
        // empty and not a leftover entry from an earlier refresh.
        for (int i = 0; i < MaxNum; i++)
        {
            hireFriendList[i].SetCardGroupValue(null);
            recommendFriendList[i].SetCardGroupValue(null);
        }

        // The tip shows only when the friend list is empty; the recommended list does not affect
        // it.
        lblTip.gameObject.SetActive(Singleton<FriendMercenaryMgr>.Instance.friendLeaderList.Count == 0);

        // Shows at most MaxNum entries: with 6 friends, slots 0 to 3 are filled; with 2 friends,
        // slots 0 and 1 are filled and slots 2 and 3 stay blank from the clearing loop above.
        int showFriendCount = Mathf.Min(Singleton<FriendMercenaryMgr>.Instance.friendLeaderList.Count, MaxNum);
        for (int i = 0; i < showFriendCount; i++)
        {
            // A local declared inside the loop body, so each click closure captures its own proxy
            // and hireInfo.
            var friendProxy = hireFriendList[i];
            friendProxy.SetCardGroupValue(Singleton<FriendMercenaryMgr>.Instance.friendLeaderList[i]);
            friendProxy.SetOnClickCall(() =>
                {
                    // The normal team may hold only one friend card. If it already holds one with
                    // a different cid, the click is refused with HasFriendCard. The same cid falls
                    // through to AddCardToTeam, which clears it because its sid is already in a
                    // slot.
                    var temp = Singleton<CardTeamMgr>.Instance.normalTeam.IsExistFriendCard();
                    if(temp != null && temp.cid != friendProxy.hireInfo.cid)
                    {
                        GameMessage.ShowMessage("HasFriendCard");
                        return;
                    }
                    AddCardToTeam(friendProxy, friendProxy.hireInfo, 0); 
                }); // 被点击时，上阵到主班队伍中
        }
        // Recommended leaders follow the same cap, the same one-friend-card rule and the same
        // placement path as the friend list above.
        int showRecommendCount = Mathf.Min(Singleton<FriendMercenaryMgr>.Instance.recommendLeaderList.Count, MaxNum);
        for (int i = 0; i < showRecommendCount; i++)
        {
            var recommendProxy = recommendFriendList[i];
            recommendProxy.SetCardGroupValue(Singleton<FriendMercenaryMgr>.Instance.recommendLeaderList[i]);
            recommendProxy.SetOnClickCall(() =>
            {
                var temp = Singleton<CardTeamMgr>.Instance.normalTeam.IsExistFriendCard();
                if (temp != null && temp.cid != recommendProxy.hireInfo.cid)
                {
                    GameMessage.ShowMessage("HasFriendCard");
                    return;
                }
                AddCardToTeam(recommendProxy, recommendProxy.hireInfo, 0);
            }); // 被点击时，上阵到主班队伍中
        }
    }


    /// <summary>
    /// Called from CheckTeamMembers after every slot change, so the hire proxies redraw their state
    /// to match the team.
    /// </summary>
    public void RefreshFriendLeaderState()
    {
        for (int i = 0; i < MaxNum; i++)
        {
            hireFriendList[i].Refresh();
            recommendFriendList[i].Refresh();
        }
    }

    /// <summary>
    /// 好友佣兵梯级界面，战斗
    /// </summary>
    private void OnFight()
    {
        // Slot 0 is the leader, and the fight is refused with MustHaveTeamLeader while it is
        // empty.
        if(teamData.recordBattle[0] == null)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveTeamLeader"), null, null, false);
            return;
        }

        // An unknown level id ends the click silently.
        RefLevel level = RefLevel.GetRefLevel(levelId);
        if (level == null) return;

        // The level's Energy is checked against Activity currency; a false result stops here
        // without saving the team.
        if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Activity, level.Energy))
            return;

        // With no friend card in the normal team, the team is saved and the fight is sent straight
        // away; Send_Fight does not wait for the save callback.
        FriendMercenaryCard hireInfo = Singleton<CardTeamMgr>.Instance.normalTeam.IsExistFriendCard();
        if (hireInfo == null)
        {
            teamData.SaveTeamMembers(OnReturn, false);
            Singleton<CombatMgr>.Instance.Send_Fight(levelId);
        }
        else
        {
            // With a friend card, a confirm prompt shows the hire terms. Only after confirmation
            // is the hire requested, and the fight is sent from hireSuccessFunc. This branch does
            // not call SaveTeamMembers itself.
            string message = string.Format(GameMessage.GetLang("ReqFriendCard"), hireInfo.friendName, hireInfo.cardData.GetName(), hireInfo.price, hireInfo.givePer, hireInfo.cd);
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(message, GameMessage.GetLang("$Win_PlayerChangeName_Cancel"), GameMessage.GetLang("$Win_PlayerChangeName_Sure"),
                ()=>{ },
                () => {
                    Singleton<FriendMercenaryMgr>.Instance.selectHireInfo = hireInfo;
                    Singleton<FriendMercenaryMgr>.Instance.hireSuccessFunc = () =>
                    {
                        Singleton<CombatMgr>.Instance.Send_Fight(levelId);
                    };
                    Singleton<FriendMercenaryMgr>.Instance.SendHireMercenary(hireInfo.cid);
                });
        }

        
    }


    // 界面组件的初始化逻辑
    protected override void OnInitUIControlLogic()
    {
        // One-time binding of every widget and handler. Later methods assume every array entry
        // filled here is non-null, apart from the slot card groups, which are created when needed.
        base.OnInitUIControlLogic();

        buttonBack = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        buttonRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Add(buttonRule.onClick, () =>
            {
                BaseWindowWrapper<CardTeamRuleWindow>.instance.OpenWindow(teamData.type);
            });
        saveTeam = uiPrefab.GetChildControl<UIButton>("Btn_SaveTeam");

        EventDelegate.Set(buttonBack.onClick, CloseHandle);
        // Saves with the flag false and then runs OnReturn as the save callback.
        EventDelegate.Set(saveTeam.onClick, () => teamData.SaveTeamMembers(OnReturn, false));
        enemyGo = uiPrefab.GetChildControl<Transform>("UISv_CardList/Enemy").gameObject;
        string path;
        // For each main slot i (0 to 3) this binds its fate group, position, lock label and
        // matching enemy position. The lock text uses the 1-based slot number, so slot 0 asks
        // RefTeamexp.GetOpenBattleLevel(1).
        for (int i = 0; i < MaxNum; i++)
        {
            // 为主班的初始化设定空值
            battleFateList[i] = new UIFateGroup();
            path = string.Format("TeamPanel/Team/FateGroup{0}", i + 1);
            battleFateList[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);

            path = string.Format("TeamPanel/Team/TeamInfor{0}", i + 1);
            battlePosition[i] = uiPrefab.GetChildControl<Transform>(path);

            path = string.Format("TeamPanel/Team/TeamInfor{0}/Lbl_OpenLevel", i + 1);
            unlockBattle[i] = uiPrefab.GetChildControl<UILabelEx>(path);
            unlockBattle[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
            path = string.Format("UISv_CardList/Enemy/Container_Team/Spt_TeamMember{0}", i + 1);
            enemyBattlePosition[i] = uiPrefab.GetChildControl<Transform>(path);
        }
        // Same binding for the three reserve slots, with the lock level from
        // GetOpenLittleFriendLevel(i + 1).
        for (int i = 0; i < MaxNum - 1; i++)
        {
            // 为替补的初始化设定空值
            reserveFateList[i] = new UIFateGroup();
            path = string.Format("TeamPanel/Team/Lbl_Buff{0}", i + 1);
            buffListView[i] = uiPrefab.GetChildControl<UILabelEx>(path);

            path = string.Format("TeamPanel/Team/BenchTeamInfor{0}", i + 1);
            reservePosition[i] = uiPrefab.GetChildControl<Transform>(path);

            path = string.Format("TeamPanel/Team/BenchTeamInfor{0}/Lbl_OpenLevel", i + 1);
            unlockReserve[i] = uiPrefab.GetChildControl<UILabelEx>(path);
            unlockReserve[i].text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
            path = string.Format("UISv_CardList/Enemy/Container_Friend/Spt_ReserveMember{0}", i + 1);
            enemyReservePosition[i] = uiPrefab.GetChildControl<Transform>(path);
        }

        // Cheer slots look up RefCheerCondition with the zero-based index i, while their object
        // paths use i + 1.
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            // 助战位置与解锁条件的初始化
            path = string.Format("TeamPanel/Team/Fighting{0}", i + 1);
            cheerPosition[i] = uiPrefab.GetChildControl<Transform>(path);
            path = string.Format("TeamPanel/Team/Fighting{0}/Container_Lock", i + 1);
            unlockCheer[i] = new UnlockCheerGroup();
            unlockCheer[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
            RefCheerCondition cheerCondition = RefCheerCondition.GetCheerCondition(i);
            unlockCheer[i].SetGroupValue(cheerCondition);
        }

        #region 卡片类型Toggle
        // Toggle order fixes the meaning of toggleViewList indices used in OnOpen, which selects
        // index 0.
        toggleViewList[0] = uiPrefab.GetChildControl<UIToggle>("UISv_CardList/Type/Btn_All");
        toggleViewList[1] = uiPrefab.GetChildControl<UIToggle>("UISv_CardList/Type/Btn_ThreeKindom");
        toggleViewList[2] = uiPrefab.GetChildControl<UIToggle>("UISv_CardList/Type/Btn_Eastern");
        toggleViewList[3] = uiPrefab.GetChildControl<UIToggle>("UISv_CardList/Type/Btn_Western");
        toggleViewList[4] = uiPrefab.GetChildControl<UIToggle>("UISv_CardList/Type/Btn_Frozen");

        tgeFriendLeader = uiPrefab.GetChildControl<UIToggle>("UISv_CardList/Type/Btn_CallFriend");
        

        #region toggle回调设置 (开/关Toggle的逻辑)
        // onChange also fires when a toggle turns off, so each handler acts only when its value is
        // true. Only the "all" handler calls RefreshListView itself; the other four just assign
        // ToggleCampType.
        EventDelegate.Add(toggleViewList[0].onChange, () =>
        {
            if (toggleViewList[0].value)
            {
                cardListView.ToggleCampType = CampType.None;
                cardListView.RefreshListView();
            }
        });
        EventDelegate.Add(toggleViewList[1].onChange, () =>
        {
            if (toggleViewList[1].value)
                cardListView.ToggleCampType = CampType.ThreeKingdoms;
        });
        EventDelegate.Add(toggleViewList[2].onChange, () =>
        {
            if (toggleViewList[2].value)
                cardListView.ToggleCampType = CampType.Eastern;
        });
        EventDelegate.Add(toggleViewList[3].onChange, () =>
        {
            if (toggleViewList[3].value)
                cardListView.ToggleCampType = CampType.Western;
        });
        EventDelegate.Add(toggleViewList[4].onChange, () =>
        {
            if (toggleViewList[4].value)
                cardListView.ToggleCampType = CampType.Blizzard;
        });
        // Same object as tgeFriendLeader. Whether it is active is how CloseHandle tells friend
        // mode apart.
        btnFriendLeader = uiPrefab.GetChildControl<UIButton>("UISv_CardList/Type/Btn_CallFriend");
        EventDelegate.Set(btnFriendLeader.onClick, OnFriendLeaderClick);
        #endregion

        #endregion

        // 给予卡片列表界面初始化挂件
        cardListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        // List wiring: clicks go to AddCardToTeam, items scrolling into view go to EnterListView,
        // the leave event is a no-op, and sorting uses CardInfo.CompareCard.
        cardListView.ItemClickEvent = AddCardToTeam;
        cardListView.ItemWrapEnterEvent = EnterListView;
        cardListView.ItemWrapOutEvent = OutListView;
        cardListView.Sort = CardInfo.CompareCard;

        #region 助战支援初始化

        toggleCheer = uiPrefab.GetChildControl<UIToggle>("Tge_Fighting");
        // The cheer toggle switches between editing main/reserve slots and cheer slots, and
        // AddCardToTeam branches on its value.
        EventDelegate.Add(toggleCheer.onChange, ChangeToCheer);

        cheerUnlockLevel = uiPrefab.GetChildControl<UILabelEx>("Tge_Fighting/Lbl_OpenLevel");
        cheerUnlockLevel.text = GameMessage.GetLang("OpenPositionLevel", PluginSingleton<GeneralDefine>.Instance.CheerOpenLevel);
        // Adds an event trigger to the lock label so a click explains the cheer open level.
        var eventTrigger = NGUITools.AddMissingComponent<UIEventTrigger>(cheerUnlockLevel.gameObject);
        EventDelegate.Add(eventTrigger.onClick, () =>
            {
                GameMessage.ShowMessage("$cardfightOpenTip", PluginSingleton<GeneralDefine>.Instance.CheerOpenLevel);
            });

        cheerGroup = uiPrefab.GetChildControl<TweenPosition>("TeamPanel/Team");

        captainSkill = uiPrefab.GetChildControl<UILabelEx>("TeamPanel/Team/Lbl_LeaderSkill");

        powerValue = uiPrefab.GetChildControl<UILabelEx>("TeamPanel/Team/Lbl_Power");

        teamTitle = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");

        cheerStarNum = uiPrefab.GetChildControl<UILabelEx>("TeamPanel/Team/StarBuff/Lbl_Star");
        cheerStarProgress = uiPrefab.GetChildControl<UIProgressBar>("TeamPanel/Team/StarBuff/UIPrg_Star");
        cheerBuffDesc = uiPrefab.GetChildControl<UILabelEx>("TeamPanel/Team/StarBuff/Lbl_Buff");
        starBuffRule = uiPrefab.GetChildControl<UIButton>("TeamPanel/Team/StarBuff/Btn_Rule");

        // Opens the star-buff rule window with no arguments.
        EventDelegate.Add(starBuffRule.onClick, BaseWindowWrapper<StarBuffViewWindow>.Open);

        #endregion


        sptListBg = uiPrefab.GetChildControl<UISprite>("UISv_CardList/Spt_Bg");


        #region 荣耀榜队列
        enemyPlayerGroup.InitGroup(uiPrefab.GetChildControl<Transform>("UISv_CardList/Enemy/Prefab_PlayerGroup").gameObject);
        lblEnemyBattlePower = uiPrefab.GetChildControl<UILabel>("UISv_CardList/Enemy/Lbl_Power");

        btnFightHonor = uiPrefab.GetChildControl<UIButton>("UISv_CardList/Enemy/Btn_FightHonor");
        #endregion
        lbl_CostTip = uiPrefab.GetChildControl<UILabelEx>("UISv_CardList/Lbl_CostTip");
        // The honor fight button is bound only when the prefab has one.
        if (btnFightHonor != null)
        {
            EventDelegate.Set(btnFightHonor.onClick, OnFightHonorClick);
        }
        // Both the card-list panel and TeamPanel are registered as sub panels of this window.
        subUIPanels.Add(cardListView.cardListPanel);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("TeamPanel"));

        // 好友佣兵卡组
        InitFriendLeader();
    }

    /// <summary>
    /// 点击标题返回按钮时，根据是否处于好友佣兵梯级界面判断
    /// </summary>
    void CloseHandle()
    {
        // btnFriendLeader is active only in friend mode. There, edits are not sent: ResetSaveTeam
        // is called and the window returns at once (OpenHire took LocalSaveTeam on the normal team
        // beforehand). Otherwise the team is saved with the flag true and OnReturn runs as its
        // callback.
        if (btnFriendLeader.gameObject.activeSelf)
        {
            teamData.ResetSaveTeam();
            OnReturn();
        }    
        else
        {
            teamData.SaveTeamMembers(OnReturn, true);
        }
    }

    protected override void OnPreOpen()
    {
        // 注册相关的消息
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 3, OnDeleteCardResult);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 4, OnAddCard);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 49, OnQueryMercenaryCards);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(14, 0, RefreshCheerUnlock);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(14, 1, RefreshCheerUnlock);

        // 当界面关闭的时候，调用CloseHandle
        EventDelegate.Add(Launch.OnClickReturn, CloseHandle);

        base.OnPreOpen();

        // Slots are filled from teamData before OnOpen runs, so teamData must already be set
        // through OpenTeamWindow.
        RefreshTeam();

        // The cost tip shows only for CostArena, e.g. "15 / 20" when the team holds 15 stars
        // against a limit of 20.
        if(teamData.type == TeamType.CostArena)
        {
            lbl_CostTip.SetActive(true);
            lbl_CostTip.text = GameMessage.GetLang("CostTeamTip", teamData.GetTeamStarLevelCount(), Singleton<CostArenaMgr>.Instance.starLevelLimit);
        }
        else
        {
            lbl_CostTip.SetActive(false);
        }
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        // The mode flags are read here and reset at the end of this method, so callers must set
        // them before the window opens.
        enemyGo.SetActive(isOpenHonorTeam);
        sptListBg.height = isOpenHonorTeam ? honorHeight : normalHeight;

        // Forces a panel update before the list is refreshed.
        cardListView.cardListPanel.Update();
        
        if (!isOpenFriendLeader)
        {
            //开启时，需要重置筛选类型为全部
            cardListView.ToggleElementType = ElementType.None;
            toggleViewList[0].GetComponent<UIToggle>().value = true;
            cardListView.RefreshListView();
        }
        else
        {
            // Friend mode selects the friend toggle and fills the hire lists before refreshing the
            // card list.
            tgeFriendLeader.value = true;
            RefreshFriendLeader();
            cardListView.RefreshListView();
        }
        // Friend mode shows the fight button, the friend toggle and the call-friend container, and
        // hides the card list and the save button. Honor mode also hides the save button.
        btnFight.gameObject.SetActive(isOpenFriendLeader);
        saveTeam.gameObject.SetActive(!isOpenFriendLeader && !isOpenHonorTeam);
        btnFriendLeader.gameObject.SetActive(isOpenFriendLeader);
        cardListView.cardListPanel.gameObject.SetActive(!isOpenFriendLeader);
        callFriend.gameObject.SetActive(isOpenFriendLeader);

        isOpenFriendLeader = false;
        isOpenHonorTeam = false;

        // Opening always starts on the main team: the cheer toggle is cleared and its tween played
        // back.
        toggleCheer.value = false;
        cheerGroup.PlayReverse();
    }

    protected override void OnPreClose()
    {
        // Unregisters everything OnPreOpen registered.
        base.OnPreClose();
        // 解除消息绑定
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 4, OnAddCard);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 3, OnDeleteCardResult);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 49, OnQueryMercenaryCards);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(14, 0, RefreshCheerUnlock);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(14, 1, RefreshCheerUnlock);

        // 解除窗口回退时调用的事件
        EventDelegate.Remove(Launch.OnClickReturn, CloseHandle);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    #region 基础功能函数

    /// <summary>
    /// 刷新卡组状态
    /// </summary>
    private void RefreshTeam()
    {
        // 设定主班界面的显示

        // 可以编辑的队员数量
        int currentPlaceCount = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        // The loop stops on !=, so GetTotalBattleNumber must lie between 0 and MaxNum for the
        // arrays to hold.
        for (int index = 0; index != currentPlaceCount; ++index)
        {
            CardInfo tempInfo = teamData.recordBattle[index];
            SetBattleView(index, tempInfo);
            unlockBattle[index].gameObject.SetActive(false);
        }
        // 剩余的未开启队员空位数量
        for (int index = currentPlaceCount; index < MaxNum; index++)
        {
            SetBattleView(index, null);
            unlockBattle[index].gameObject.SetActive(true);
        }

        // 设定替补界面的显示
        int littlePlaceCount = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int index = 0; index != littlePlaceCount; ++index)
        {
            CardInfo tempInfo = teamData.recordReserve[index];
            SetReserveView(index, tempInfo);
            unlockReserve[index].gameObject.SetActive(false);
        }
        for (int index = littlePlaceCount; index < MaxNum - 1; index++)
        {
            SetReserveView(index, null);
            unlockReserve[index].gameObject.SetActive(true);
        }

        // Every cheer slot is loaded whether or not it is unlocked; RefreshCheerUnlock then covers
        // the locked ones.
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            CardInfo tempInfo = teamData.recordCheer[i];
            SetCheerView(i, tempInfo);
        }
        // The cheer toggle takes clicks only when the Cheer unlock is ready or done; otherwise the
        // open-level label is shown instead.
        cheerUnlockLevel.gameObject.SetActive(!Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Cheer));
        toggleCheer.collider.enabled = Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.Cheer);

        // The packet argument is unused, so null is passed.
        RefreshCheerUnlock(null);
    }

    /// <summary>
    /// When the view switches to cheer, a one-shot onFinished callback is added. The next time
    /// cheerGroup finishes, it marks the Cheer unlock finished and sends EnterNewSystem.
    /// </summary>
    private void ChangeToCheer()
    {
        if (toggleCheer.value)
        {
            EventDelegate.Add(cheerGroup.onFinished, () =>
            {
                PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.Cheer);
                WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.Cheer.ToString());
            }, true);
        }
    }

    /// <summary>
    /// 刷新助战解锁情况
    /// </summary>
    private void RefreshCheerUnlock(CrystalNetClient.NetworkPacket _msg)
    {
        // A lock overlay is hidden exactly when its slot index is in CardTeamMgr.unlockCheer; with
        // {0, 2} unlocked, every other slot keeps its overlay.
        for (int i = 0; i < PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; i++)
        {
            unlockCheer[i].parent.SetActive(!CardTeamMgr.unlockCheer.Contains(i));
        }
    }

    /// <summary>
    /// 设定显示的出战卡片组
    /// </summary>
    private void SetBattleView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        teamData.recordBattle[_index] = _card;

        FreshFateView(_group);

        UITeamCardGroup tempGroup = battleListView[_index];
        if (_card != null)
        {
            if (tempGroup == null)
            {
                tempGroup = new UITeamCardGroup();
                tempGroup.InitGroup(CardPoolManager.Instance.RequireCard(battlePosition[_index].gameObject));
            }
            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }
            tempGroup.SetCardGroupValue(_card);
            tempGroup.SetTeamType(teamData.type);
            // Clicking the placed card clears the slot; the closure captures _index.
            tempGroup.SetOnClickCall(() => SetBattleView(_index, null), false);
        }
        else
        {
            if (tempGroup != null)
            {
                // The card's list entry loses its selection mark before the pooled object is
                // returned.
                cardListView.SetCheckSprite(tempGroup.card, string.Empty);
                CardPoolManager.Instance.Recycle(tempGroup.parent);
                tempGroup.SetCardGroupValue(null);
                tempGroup = null;
            }
        }

        // Stores the group, or null for an empty slot, which AddCardToTeam relies on.
        battleListView[_index] = tempGroup;

        // 设定卡组的总战斗力
        powerValue.text = teamData.GetTeamPower().ToString();

        // List graying, leader skill and cost tip are refreshed after the record and power change
        // so they see the new team.
        CheckTeamMembers();
        RefreshTeamLeaderDesc();
        RefreshCostTip();
    }

    /// <summary>
    /// 设定显示的替补卡片组
    /// </summary>
    private void SetReserveView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        // Reserve version of SetBattleView. It has no leader refresh, but it does recompute the
        // three reserve bonus labels.
        teamData.recordReserve[_index] = _card;

        FreshFateView(_group);

        // 设定卡组的附加属性
        buffListView[0].text = GameMessage.GetLang("Life") + " " + teamData.AdditionHP().ToString("F0");
        buffListView[1].text = GameMessage.GetLang("Attack1") + " " + teamData.AdditionATK().ToString("F0");
        buffListView[2].text = GameMessage.GetLang("Defend") + " " + teamData.AdditionDEF().ToString("F0");

        UITeamCardGroup tempGroup = reserveListView[_index];
        if (_card != null)
        {
            if (tempGroup == null)
            {
                tempGroup = new UITeamCardGroup();
                tempGroup.InitGroup(CardPoolManager.Instance.RequireCard(reservePosition[_index].gameObject));
            }
            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }
            tempGroup.SetCardGroupValue(_card);
            tempGroup.SetTeamType(teamData.type);
            tempGroup.SetOnClickCall(() => SetReserveView(_index, null), false);
        }
        else
        {
            if (tempGroup != null)
            {
                cardListView.SetCheckSprite(tempGroup.card, string.Empty);
                CardPoolManager.Instance.Recycle(tempGroup.parent);
                tempGroup.SetCardGroupValue(null);
                tempGroup = null;
            }
        }

        reserveListView[_index] = tempGroup;

        // 设定卡组的总战斗力
        powerValue.text = teamData.GetTeamPower().ToString();

        CheckTeamMembers();
        RefreshCostTip();
    }

    private void SetCheerView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        // The cheer buff is recomputed right after the record changes, so CheerStarAmount and team
        // power below reflect the new cheer cards.
        teamData.recordCheer[_index] = _card;
        teamData.RefreshCheerBuff();

        FreshFateView(_group);

        UITeamCardGroup tempGroup = cheerListView[_index];
        if (_card != null)
        {
            if (tempGroup == null)
            {
                tempGroup = new UITeamCardGroup();
                tempGroup.InitGroup(CardPoolManager.Instance.RequireCard(cheerPosition[_index].gameObject));
            }
            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }
            tempGroup.SetCardGroupValue(_card);
            tempGroup.SetTeamType(teamData.type);
            tempGroup.SetOnClickCall(() => SetCheerView(_index, null), false);
        }
        else
        {
            if (tempGroup != null)
            {
                cardListView.SetCheckSprite(tempGroup.card, string.Empty);
                CardPoolManager.Instance.Recycle(tempGroup.parent);
                tempGroup.SetCardGroupValue(null);
                tempGroup = null;
            }
        }

        cheerListView[_index] = tempGroup;

        // 设定卡组的总战斗力
        powerValue.text = teamData.GetTeamPower().ToString();

        // Progress is starNum / NextAmount of the matching buff row: 7 stars with NextAmount 10
        // gives 0.7 and "7/10". A missing row or a NextAmount of 0 or less fills the bar and shows
        // "Max".
        int starNum = teamData.CheerStarAmount;
        RefCheerStarBuff refCheerStarBuff = RefCheerStarBuff.GetBuffByAmount(starNum);
        RefSkillInfo skillInfo = refCheerStarBuff == null ? null : RefSkillInfo.GetRefSkillInfo(refCheerStarBuff.SkillID);

        int nextAmount = refCheerStarBuff == null ? 0 : refCheerStarBuff.NextAmount;
        cheerStarProgress.value = nextAmount <= 0 ? 1 : (float)starNum / nextAmount;
        cheerStarNum.text = nextAmount <= 0 ? "Max" : string.Format("{0}/{1}", starNum, nextAmount);
        // With no skill row, the StarBuffNone language key is shown as the description.
        cheerBuffDesc.text = skillInfo == null ? "$Win_CardTeam_StarBuffNone" : skillInfo.GetSkillDesc(1);

        CheckTeamMembers();
        RefreshCostTip();
    }

    /// <summary>
    /// Recomputes fate icons for every main and reserve slot, since any placement can open or close
    /// another card's fates; cheer slots are not included. A non-null _addCard lets newly opened
    /// fates raise tips.
    /// </summary>
    private void FreshFateView(UIBaseCardGroup _addCard)
    {
        // 刷新羁绊组
        for (int battleIndex = 0; battleIndex != MaxNum; ++battleIndex)
        {
            CardInfo tempInfo = teamData.recordBattle[battleIndex];
            battleFateList[battleIndex].SetCardGroupValue(tempInfo, _addCard);
        }
        for (int reserveIndex = 0; reserveIndex != MaxNum - 1; ++reserveIndex)
        {
            CardInfo tempInfo = teamData.recordReserve[reserveIndex];
            reserveFateList[reserveIndex].SetCardGroupValue(tempInfo, _addCard);
        }
    }

    /// <summary>
    /// 根据当前的组队信息刷新列表里哪些卡片是可用的
    /// </summary>
    private void CheckTeamMembers()
    {
        // Only items in the visible wrap range are updated, from FirstItemIndex up to but not
        // including LastItemIndex. A card is white only if it is not already in the team, not
        // banned, and passes CheckCostCondition; otherwise it is gray.
        for (int i = cardListView.wrapGrid.FirstItemIndex; i < cardListView.wrapGrid.LastItemIndex; ++i)
        {
            UIChangeTeamGroup group = cardListView.wrapCardList[i];
            var isBanned = !CheckCostHeroBan(group.card.cardData);
            group.portraitSprite.color = teamData.CheckSameMembers(group.card) == false && !isBanned && CheckCostCondition(group.card) ? Color.white : Color.gray;
            group.SetSpecialSignSprite(isBanned ? "CostArena_HeroBan" : string.Empty);
            group.toggleFate.value = teamData.CheckWillOpenFate(group.card);
        }
        RefreshFriendLeaderState();
    }

    /// <summary>
    /// 校验卡牌是否可上阵到用途竞技场
    /// </summary>
    /// <param name="card"></param>
    /// <returns></returns>
    public bool CheckCostCondition(CardInfo card, bool isWarning = false)
    {
        if (teamData.type != TeamType.CostArena)
        {
            if (Singleton<CardTeamMgr>.Instance.costArenaTeam.IsExistTeamBySid(card.sId))
            {
                if(isWarning)
                    GameMessage.ShowSystemNotice(GameMessage.GetLang("CostTeamLimit"), MessageWindowType.FlyUp);
                return false;
            }
            return true;
        }

        if(Singleton<CardTeamMgr>.Instance.IsExistTeamBySid(card.sId, false))
        {
            if(isWarning)
                GameMessage.ShowSystemNotice(GameMessage.GetLang("CostOtherTeamLimit"), MessageWindowType.FlyUp);
            return false;
        }
        bool flag = true;
        string str = string.Empty;
        //对应星级
        int currentStarCount = Singleton<CostArenaMgr>.Instance.starLevelLimit - teamData.GetTeamStarLevelCount();
        // Fails when the card's base star, StarLevel[0], is above starLevelMinLimit, reporting the
        // difference.
        if (Singleton<CostArenaMgr>.Instance.starLevelMinLimit < card.cardData.StarLevel[0])
        {
            flag = false;
            str = str + GameMessage.GetLang("CostHeroStarUpperlimit", card.cardData.StarLevel[0] - Singleton<CostArenaMgr>.Instance.starLevelMinLimit);
        }
        if (currentStarCount < card.starLevel)
        {
            flag = false;
            if(!string.IsNullOrEmpty(str))
                str += "\n";
            str = str + GameMessage.GetLang("CostHeroStarLevelUpperlimit", card.starLevel - currentStarCount);
        }
        if (Singleton<CostArenaMgr>.Instance.levelLimit < card.level)
        {
            flag = false;
            if (!string.IsNullOrEmpty(str))
                str += "\n";
            str = str + GameMessage.GetLang("CostHeroLevelUpperlimit", card.level - Singleton<CostArenaMgr>.Instance.levelLimit);
        }

        // Any one equip enhanced past equipLimit fails the card, and the break keeps the message
        // to a single line.
        var equips = Singleton<ItemMgr>.Instance.GetHeroEquip(card.sId);
        for (int i = 0; i < equips.Count; i++)
        {
            if (Singleton<CostArenaMgr>.Instance.equipLimit < equips[i].enhanceLevel)
            {
                flag = false;
                if (!string.IsNullOrEmpty(str))
                    str += "\n";
                str = str + GameMessage.GetLang("CostEquipLevelUpperlimit");
                break;
            }
        }

        // Each failure message starts on a new line.
        if (isWarning && !string.IsNullOrEmpty(str))
            GameMessage.ShowSystemNotice(str, MessageWindowType.FlyUp);
        return flag;
    }

    /// <summary>
    /// 校验卡牌是否可上阵到用途竞技场
    /// </summary>
    /// <param name="card"></param>
    /// <param name="isWarning"></param>
    /// <returns></returns>
    public bool CheckCostHeroBan(RefCard card, bool isWarning = false)
    {
        if(teamData.type != TeamType.CostArena)
        {
            return true;
        }
        if(Singleton<CostArenaMgr>.Instance.heroBanList.Contains(card))
        {
            if(isWarning)
                GameMessage.ShowMessage("CostHeroBanSelect");
            return false;
        }

        return true;
    }

    /// <summary>
    /// Keeps the cost tip's star total current after slot changes; it does nothing for other team
    /// types.
    /// </summary>
    public void RefreshCostTip()
    {
        if (teamData.type != TeamType.CostArena)
        {
            return;
        }

        lbl_CostTip.text = GameMessage.GetLang("CostTeamTip", teamData.GetTeamStarLevelCount(), Singleton<CostArenaMgr>.Instance.starLevelLimit);
    }

    /// <summary>
    /// A team with no leader in slot 0 has no leader skill, and both save and honor fight are
    /// disabled, matching OnFight's leader rule.
    /// </summary>
    private void RefreshTeamLeaderDesc()
    {
        if (teamData.recordBattle.Count == 0)
        {
            captainSkill.text = string.Empty;

            saveTeam.isEnabled = false;
            btnFightHonor.isEnabled = false;
            return;
        }

        CardInfo leaderCard = teamData.recordBattle[0];
        if (leaderCard == null)
        {
            captainSkill.text = string.Empty;

            saveTeam.isEnabled = false;
            btnFightHonor.isEnabled = false;
            return;
        }

        saveTeam.isEnabled = true;
        btnFightHonor.isEnabled = true;

        // 获取队长技的描述
        RefSkillInfo leaderSkill = RefSkillInfo.GetRefSkillInfo(leaderCard.cardData.LeaderSkillID);
        // The leader skill is shown at the leader card's own leaderSkillLv; a missing skill row
        // leaves it blank.
        captainSkill.text = leaderSkill == null ? string.Empty : leaderSkill.GetSkillDesc(leaderCard.leaderSkillLv);

        // When friend leaders are enabled and the team holds a friend card of a different RefCard
        // than the leader, that card's leader skill is appended. A friend card acting as leader is
        // not shown twice.
        if (!PluginSingleton<VersionMgr>.Instance.CanOpenFriendLeader)
        {
            return;
        }
        FriendMercenaryCard friendCard = teamData.IsExistFriendCard();
        if (friendCard == null)
        {
            return;
        }
        if (leaderCard.cardData.ID == friendCard.cardData.ID)
        {
            return;
        }
        RefCard mercenaryCard = friendCard.cardData;
        if (mercenaryCard == null)
        {
            return;
        }
        RefSkillInfo friendLeaderSkillInfo = RefSkillInfo.GetRefSkillInfo(mercenaryCard.LeaderSkillID);
        if (friendLeaderSkillInfo == null)
        {
            return;
        }
        captainSkill.text += "  " + GameMessage.GetLang("FriendLeaderDesc") + friendLeaderSkillInfo.GetSkillDesc(friendCard.leaderSkillLv);

    }

    /// <summary>
    /// 将卡片放置到当前编辑队伍中
    /// </summary>
    private void AddCardToTeam(UIChangeTeamGroup _cardGroup, CardInfo _card, int _index)
    {
        // 如果要加入到队伍中的卡片已经存在，那么该卡片将被清除
        for (int battleIndex = 0; battleIndex != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); ++battleIndex)
        {
            if (battleListView[battleIndex] != null && battleListView[battleIndex].sid == _card.sId)
            {
                SetBattleView(battleIndex, null);
                return;
            }
        }
        for (int battleIndex = 0, iMax = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); battleIndex != iMax; ++battleIndex)
        {
            if (reserveListView[battleIndex] != null && reserveListView[battleIndex].sid == _card.sId)
            {
                SetReserveView(battleIndex, null);
                return;
            }
        }
        for (int battleIndex = 0, iMax = PluginSingleton<GeneralDefine>.Instance.MaxCheerCount; battleIndex != iMax; ++battleIndex)
        {
            if (cheerListView[battleIndex] != null && cheerListView[battleIndex].sid == _card.sId)
            {
                SetCheerView(battleIndex, null);
                return;
            }
        }

        // A different copy of the same hero (same RefCard ID) is refused with WaringSameCard.
        if(teamData.IsExistTeamByRefID(_card.cardData.ID))
        {
            GameMessage.ShowMessage("WaringSameCard");
            return;
        }

        // Ban and cost checks run with warnings on; the ban check runs first, and a false result
        // stops the cost check from running.
        if(!CheckCostHeroBan(_card.cardData, true) || !CheckCostCondition(_card, true))
        {
            return;
        }

        // 将一个队员放置到队伍中
        if (!toggleCheer.value)
        {
            // Main mode fills the first empty main slot, then the first empty reserve slot. If
            // both are full, every unlocked slot shakes for 0.5 s.
            for (int battleIndex = 0; battleIndex != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); ++battleIndex)
            {
                if (battleListView[battleIndex] == null)
                {
                    SetBattleView(battleIndex, _card, _cardGroup);
                    return;
                }
            }
            for (int reserveIndex = 0, iMax = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); reserveIndex != iMax; ++reserveIndex)
            {
                if (reserveListView[reserveIndex] == null)
                {
                    SetReserveView(reserveIndex, _card, _cardGroup);
                    return;
                }
            }
            // 对所有的队伍空位晃动
            for (int battleIndex = 0; battleIndex != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); ++battleIndex)
            {
                iTween.ShakePosition(
                    battlePosition[battleIndex].gameObject,
                    iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0f),
                    "time", 0.5f));
                
            }
            for (int reserveIndex = 0, iMax = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); reserveIndex != iMax; ++reserveIndex)
            {
                iTween.ShakePosition(
                    reservePosition[reserveIndex].gameObject,
                    iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0f),
                    "time", 0.5f));
            }

        }
        else
        {
            // Cheer mode fills slots in the order of CardTeamMgr.unlockCheer, not by slot index;
            // if all unlocked ones are taken, those slots shake.
            for (int i = 0; i < CardTeamMgr.unlockCheer.Count; i++)
            {
                int battleIndex = CardTeamMgr.unlockCheer[i];
                if (cheerListView[battleIndex] == null)
                {
                    SetCheerView(battleIndex, _card, _cardGroup);
                    return;
                }
            }
            for (int j = 0; j != CardTeamMgr.unlockCheer.Count; j++)
            {
                int index = CardTeamMgr.unlockCheer[j];
                iTween.ShakePosition(cheerPosition[index].gameObject, iTween.Hash("amount", new Vector3(0.02f, 0.025f, 0.45f), "time", 0.5f));
            }
        }
    }

    /// <summary>
    /// Registered as ItemWrapOutEvent and does nothing.
    /// </summary>
    private void OutListView(UIChangeTeamGroup _group, CardInfo _card, int _index)
    {
    }

    /// <summary>
    /// When a list item scrolls into view and its card is not in the team, FocusCard is sent with
    /// the item's parent object.
    /// </summary>
    private void EnterListView(UIChangeTeamGroup _group, CardInfo _card, int _index)
    {
        if (!teamData.IsExistTeamBySid(_card.sId))
        {
            WinMsg.SendMsg(WinMsgType.FocusCard, _group.parent);
        }
    }
    #endregion

    #region 消息处理函数

    /// <summary>
    /// The list is rebuilt only when the delete succeeded.
    /// </summary>
    private void OnDeleteCardResult(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_DelCard.data data = _msg.GetPacketData<c2g.S_DelCard.data>();
        if (data.success)
            cardListView.RefreshListView();
    }

    private void OnAddCard(CrystalNetClient.NetworkPacket _msg)
    {
        cardListView.RefreshListView();
    }
    private void OnQueryMercenaryCards(CrystalNetClient.NetworkPacket _msg)
    {
        if (!PluginSingleton<VersionMgr>.Instance.CanOpenFriendLeader)
        {
            return;
        }
        RefreshFriendLeader();
    }
    /// <summary>
    /// The updated card's list entry is redrawn, and the team slots are rebuilt only if that card
    /// is in the team.
    /// </summary>
    private void OnGetCardInfoResult(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_CardInfo.data cardInfo = _msg.GetPacketData<c2g.S_CardInfo.data>();
        int sID = cardInfo.card.sId;

        CardInfo refreshCardInfo = Singleton<CardListMgr>.Instance.GetPlayerCardInfo(sID);

        cardListView.RefreshCardView(refreshCardInfo);
        if (teamData.IsExistTeamBySid(sID))
        {
            RefreshTeam();
        }
    }

    #endregion

    #region 好友佣兵梯级功能函数

    /// <summary>
    /// Reloads both hire lists from FriendMercenaryMgr's current data.
    /// </summary>
    private void OnFriendLeaderClick()
    {
        RefreshFriendLeader();
    }

    /// <summary>
    /// Clears any selected hire, snapshots the normal team locally, stores the level, sets friend
    /// mode, opens the normal team window, and then requests the mercenary list. The reply reaches
    /// RefreshFriendLeader through OnQueryMercenaryCards.
    /// </summary>
    public void OpenHire(int _levelId)
    {
        Singleton<FriendMercenaryMgr>.Instance.selectHireInfo = null;
        Singleton<CardTeamMgr>.Instance.normalTeam.LocalSaveTeam();
        levelId = _levelId;
        isOpenFriendLeader = true;
        DefaultOpen.OpenNormalTeamWindow();
        Singleton<FriendMercenaryMgr>.Instance.SendQueryMercenaryCards();
    }


    #endregion

    /// <summary>
    /// Opens on the manager's team for _type; _predicate becomes the card-list filter.
    /// </summary>
    public void OpenTeamWindow(TeamType _type, Predicate<CardInfo> _predicate = null)
    {
        teamData = Singleton<CardTeamMgr>.Instance.GetTeam(_type);
        OpenTeamWindow(teamData, _predicate);
    }

    public void OpenTeamWindow(CardTeamData _teamData, Predicate<CardInfo> _predicate = null)
    {
        teamData = _teamData;
        // The other overloads pass null here.
        cardListView.Predicate = _predicate;

        // The title key is "TeamType_" followed by the enum name.
        teamTitle.text = GameMessage.GetLang("TeamType_" + _teamData.type.ToString());

        WindowManager.Instance.OpenAndRecordAllOpen(BaseWindowWrapper<CardTeamWindow>.instance);
    }

    /// <summary>
    /// Honor duel entry: the mode flag and team type are set before the inner open so OnOpen sees
    /// them, and the enemy team is drawn after the window is opened.
    /// </summary>
    public void OpenTeamWindow(TeamType _type,CardTeamData _enemyteamData, ArenaOpponentInfo _enemyInfo)
    {
        isOpenHonorTeam = true;
        curTeamType = _type;

        teamData = Singleton<CardTeamMgr>.Instance.GetTeam(_type);
        enemyInfo = _enemyInfo;
        OpenTeamWindow(teamData, null);
        RefreshEnemyTeam(_enemyteamData, _enemyInfo);
    }

    /// <summary>
    /// The enemy record counts must not exceed 4 main and 3 reserve, the lengths of the enemy
    /// arrays. Pooled card groups are created on first use and reused on later opens; null records
    /// are passed through to SetCardGroupValue.
    /// </summary>
    private void RefreshEnemyTeam(CardTeamData enemyTeamData,ArenaOpponentInfo enemyPlayerInfo)
    {
        for (int index = 0; index < enemyTeamData.recordBattle.Count; index++)
        {
            CardInfo tempInfo = enemyTeamData.recordBattle[index];
            if (enemyBattleListView[index] == null)
            {
                enemyBattleListView[index] = new UITeamCardGroup();
                enemyBattleListView[index].InitGroup(CardPoolManager.Instance.RequireCard(enemyBattlePosition[index].gameObject));
            }
            enemyBattleListView[index].SetCardGroupValue(tempInfo);
        }

        for (int index = 0; index < enemyTeamData.recordReserve.Count; index++)
        {
            CardInfo tempInfo = enemyTeamData.recordReserve[index];
            if (enemyReserveListView[index] == null)
            {
                enemyReserveListView[index] = new UITeamCardGroup();
                enemyReserveListView[index].InitGroup(CardPoolManager.Instance.RequireCard(enemyReservePosition[index].gameObject));
            }
            enemyReserveListView[index].SetCardGroupValue(tempInfo);
        }

        enemyPlayerGroup.SetGroupValue(enemyPlayerInfo);
        // Clearing the button's onClick leaves the opponent portrait with no click action.
        enemyPlayerGroup.groupButton.onClick.Clear();

        if (enemyTeamData != null)
        {

            lblEnemyBattlePower.text = RefLanguage.GetLang("$Win_ArenaEnd_Power") + enemyTeamData.GetTeamPower().ToString();
        }
    }
   
    /// <summary>
    /// BarrierArena starts the fight without saving, while the activity still has time left. Other
    /// types save the team first and send the honor fight with the opponent's cid and ranking from
    /// the save callback.
    /// </summary>
    private void OnFightHonorClick()
    {
        if (curTeamType == TeamType.BarrierArena)
        {
            //判断当前时间是否处在活动时间内
            int availableSeconds = (int)TimeUtil.FromUTC(PluginSingleton<ActivityMgr>.Instance.richriskActInfo.endTime * 1000).Subtract(DateTime.Now).TotalSeconds;
            if (availableSeconds > 0)
            {
                Singleton<ArenaCombatMgr>.Instance.Send_RichRiskBeginFight();
            }
            else
            {
                GameMessage.ShowMessage("ActivityTimeOut");
            }
            
        }
        else
        {
            teamData.SaveTeamMembers(() =>
                {
                     Singleton<HonorArenaMgr>.Instance.SendBeginGloryArenaFight(enemyInfo.cid, enemyInfo.ranking);
                }, false);
        }
    }

    #region 辅助类

    /// <summary>
    /// Six fate icons for one slot. fateOpen remembers each icon's last state so a tip is raised
    /// only when a fate changes from closed to open.
    /// </summary>
    public class UIFateGroup : UIGroup
    {
        private GameObject[] cardFate = new GameObject[6];
        private bool[] fateOpen = new bool[6];

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            for (int i = 0; i < cardFate.Length; ++i)
            {
                string path = string.Format("Spt_Fate{0}", i + 1);
                cardFate[i] = _parent.GetChildControl<Transform>(path).gameObject;
            }
        }

        protected override void ClearGroup()
        {
            base.ClearGroup();
            for (int i = 0; i < cardFate.Length; ++i)
            {
                NGUITools.SetActive(cardFate[i], false);
            }
        }

        public void SetCardGroupValue(CardInfo _card, UIBaseCardGroup _addCard)
        {
            // A null card clears sid and every icon and resets the remembered states through
            // ClearGroup.
            sid = _card == null ? 0 : _card.sId;
            // 空的不会显示，复原状态到不亮，避免一个BUG（换上装备以后切换场景，装备消失的情况）
            if (_card == null)
            {
                ClearGroup();
                return;
            }

            List<EquipInfo> tempEquips = Singleton<ItemMgr>.Instance.GetHeroEquip(_card.sId);
            // Only as many icons as the card has fates, capped at 6, are computed; with 4 fates,
            // icons 0 to 3 are evaluated and 4 and 5 hidden.
            int iMax = Mathf.Min(_card.cardData.FateID.Count, cardFate.Length);
            for (int i = 0; i < iMax; ++i)
            {
                RefCardFate tempRefFate = RefCardFate.GetCardFate(_card.cardData.FateID[i]);
                if (tempRefFate == null)
                {
                    fateOpen[i] = false;
                    NGUITools.SetActive(cardFate[i], false);
                    continue;
                }
                // Fate state is worked out against the window singleton's current teamData, so it
                // depends on the team being edited.
                bool tempBool = FateData.FateOpen(_card.sId, tempEquips, BaseWindowWrapper<CardTeamWindow>.instance.teamData, tempRefFate);
                // A tip appears only when the fate is open now, needs other cards, was closed on
                // the last call, and this refresh comes from a card being added.
                if (tempBool && tempRefFate.NeedCardID.Count > 0 && tempBool != fateOpen[i] && _addCard != null)
                {
                    BaseWindowWrapper<FateTipWindow>.instance.AddTips(tempRefFate.GetName(), tempRefFate.GetFateViewString());
                }
                fateOpen[i] = tempBool;
                NGUITools.SetActive(cardFate[i], tempBool);
            }
            for (int i = iMax; i < cardFate.Length; ++i)
            {
                NGUITools.SetActive(cardFate[i], false);
            }
        }
    }

    /// <summary>
    /// Lock overlay for one cheer slot. Its labels show the level, VIP and crystal requirements
    /// whose value is above 0, and the click action follows the first non-zero one in the order
    /// level, VIP, crystal.
    /// </summary>
    public class UnlockCheerGroup : UIGroup
    {
        private UILabelEx needLevel;
        private UILabelEx needVip;
        private UILabelEx needCrystal;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            // Makes the overlay itself clickable so SetOnClickCall has something to attach to.
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
            needLevel = _parent.GetChildControl<UILabelEx>("Lbl_OpenLevel");
            needVip = _parent.GetChildControl<UILabelEx>("Lbl_OpenVip");
            needCrystal = _parent.GetChildControl<UILabelEx>("Lbl_OpenCrystal");
        }

        public void SetGroupValue(RefCheerCondition _cheerCondition)
        {
            needLevel.gameObject.SetActive(_cheerCondition.NeedLevel > 0);
            needLevel.text = _cheerCondition.NeedLevel.ToString();
            needVip.gameObject.SetActive(_cheerCondition.NeedVip > 0);
            needVip.text = _cheerCondition.NeedVip.ToString();
            needCrystal.gameObject.SetActive(_cheerCondition.CostCrystal > 0);
            needCrystal.text = _cheerCondition.CostCrystal.ToString();

            // Only one requirement gets the formatted text and the click action, even when several
            // are non-zero.
            if (_cheerCondition.NeedLevel > 0)
            {
                needLevel.text = GameMessage.GetLang("OpenNeedLevel", _cheerCondition.NeedLevel);
                // A click runs the player-level check with its flag set to true.
                SetOnClickCall(() => Singleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(_cheerCondition.NeedLevel, true), false);
            }
            else if (_cheerCondition.NeedVip > 0)
            {
                needVip.text = GameMessage.GetLang("OpenVipLevel", _cheerCondition.NeedVip);
                SetOnClickCall(() => Singleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(_cheerCondition.NeedVip, true), false);
            }
            else if (_cheerCondition.CostCrystal > 0)
            {
                needCrystal.text = _cheerCondition.CostCrystal.ToString();
                SetOnClickCall(() =>
                {
                    // Crystal unlock: a confirm prompt appears, and on confirm the Crystal balance
                    // is checked before Send_BuyCheerNo is sent with the slot's CheerNo.
                    BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringUnlockCheer", _cheerCondition.CostCrystal), () =>
                    {
                        if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Crystal, _cheerCondition.CostCrystal))
                        {
                            Singleton<CardTeamMgr>.Instance.Send_BuyCheerNo(_cheerCondition.CheerNo);
                        }
                    }, () => { });
                }, false);
            }
            else
            {
                // With no requirement, the level label is emptied and no click action is set.
                needLevel.text = string.Empty;
            }
        }
    }

    #endregion
}
