/*
 * Preparation screen for an element level. It shows the level's name, cost, remaining attempts,
 * monsters, normal and extra rewards, and the player's team. When VersionMgr.jpElementRank is set,
 * it also shows a score leaderboard and a featured card portrait. OpenElementPrepareWindow stores
 * the RefElementLevel and its RefLevel and then opens the window. OnPreOpen registers packet and
 * message handlers and runs RefreshLevelInfoWindow, and those handlers later redo parts of that
 * refresh. OnPreClose unregisters the same handlers, and OnClose returns the team cards to
 * CardPoolManager. EnterTheFight checks attempts, activity, equipment and team size before it
 * sends the enter request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// 类名：ElementWindow
/// 描述：机关练武准备窗口
/// </summary>
public class ElementWindow : BaseWindowWrapper<ElementWindow>
{
    #region UI成员
    //关卡信息
    private GameObject REWARDUI_TEMPLATE;
    /// <summary>
    /// Labels and sprites are looked up once in OnInitUIControlLogic and rewritten on every
    /// refresh.
    /// </summary>
    private UILabelEx levelName;
    private UILabelEx levelIntroduce;
    private UISprite useElement;
    private UILabelEx strengthSpend;
    private UILabelEx lblLeftTime;
    /// <summary>
    /// The label's starting colour, kept so RefreshLeftTimes can restore it after showing red for
    /// zero attempts.
    /// </summary>
    private Color origColor;
    //怪物信息
    private UIButton btnRuleWnd;
    private UIButton changeTeam;

    //战斗上阵
    private UIPanel rolePanel;//队伍滑动面板

    //奖励预览
    private UIPanel rewardsPanel;//奖励滑动面板
    private UITable rewardsGrid;//物品列表
    private UIScrollView rewardsScrollView;//滑动面板逻辑

    //额外奖励预览
    private UIPanel extraPanel;//奖励滑动面板
    private UITable extraGrid;//物品列表
    private UIScrollView extraScrollView;//滑动面板逻辑

    //其他操作
    public UIButton beginFight;

    #endregion UI成员


    #region 数据成员
    /// <summary>
    /// These lists are sized with four null entries so that index assignment works. battlePos and
    /// mobList are filled at init, while battleTeam slots are created on demand and cleared on
    /// close.
    /// </summary>
    private List<Transform> battlePos = new List<Transform>(new Transform[4]);//获取队列位置
    private List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);//战斗队伍
    private List<UIMobGroup> mobList = new List<UIMobGroup>(new UIMobGroup[4]);//小怪列表
    /// <summary>
    /// Reward row pools. They grow to the longest list seen, and unused rows are hidden.
    /// </summary>
    private List<RewardItemGroup> rewardUIList = new List<RewardItemGroup>();
    private List<RewardItemGroup> extraUIList = new List<RewardItemGroup>();

    /// <summary>
    /// Both are set by OpenElementPrepareWindow before opening. The refresh methods use them
    /// without a null check.
    /// </summary>
    private RefLevel currentLevel;
    private RefElementLevel curElementLevel;
    #endregion 数据成员


    #region 精英课程积分排行榜数据成员
    public UILabelEx lbl_Rank;
    public UILabelEx lbl_Score;

    public UITable table_PointRank;
    public UIScrollViewEx scrollView;

    GameObject pointRank_Template;
    /// <summary>
    /// Number of leaderboard rows built up front. It is also the cutoff for the out-of-ranking
    /// text: a rank of 51 or more counts as outside.
    /// </summary>
    int rankCount = 50;  // 最多显示排名人数

    /// <summary>
    /// Leaderboard rows. The list stays empty in builds without jpElementRank.
    /// </summary>
    List<PointRankGroup> damageList = new List<PointRankGroup>();
    #endregion


    #region 日本版精英本成员
    UIButton btnReward;
    UIPanel panel;
    #endregion

    #region 日本版主题曲
    UISprite sptPortrait;
    UIEventTrigger groupButton;
    #endregion


    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rewardUIList.Clear();
        levelName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");
        btnRuleWnd = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(btnRuleWnd.onClick, ElementRuleWindow.Open);
        levelIntroduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");
        strengthSpend = uiPrefab.GetChildControl<UILabelEx>("Lbl_PowerNum");
        useElement = uiPrefab.GetChildControl<UISprite>("Monster/Spt_Element");
        // The element icon's trigger opens the element explanation window.
        UIEventTrigger trigger = useElement.GetComponent<UIEventTrigger>();
        EventDelegate.Set(trigger.onClick, ElementExplainWindow.Open);
        lblLeftTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_HowMany");
        // Read before anything recolours the label.
        origColor = lblLeftTime.color;
        changeTeam = uiPrefab.GetChildControl<UIButton>("Btn_Replace");

        //BOSS
        for (int i = 0; i < mobList.Count; i++)
        {
            // Four monster slots, bound to "Monster/MobList/UISpr_Mob_0" through "UISpr_Mob_3".
            mobList[i] = new UIMobGroup();
            string path_Boss = string.Format("Monster/MobList/UISpr_Mob_{0}", i);
            mobList[i].InitGroup(uiPrefab.GetChildControl<Transform>(path_Boss).gameObject);
        }

        // One template is loaded once and cloned for both the normal and the extra reward rows.
        REWARDUI_TEMPLATE = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward");


        //奖励预览
        rewardsPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList/Panel");
        rewardsGrid = rewardsPanel.gameObject.GetComponentInChildrenFast<UITable>();//奖励表格
        rewardsScrollView = rewardsPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (rewardsGrid != null)
        {
            // Alphabetic sorting works together with the zero-padded row names. After each
            // reposition, the scroll view is reset to its start.
            rewardsGrid.sorting = UITable.Sorting.Alphabetic;//表格排列方式改为按名字排序
            rewardsGrid.onReposition = rewardsScrollView.ResetPosition;
        }

        //额外奖励
        extraPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList2/Panel");
        extraGrid = extraPanel.gameObject.GetComponentInChildrenFast<UITable>();//奖励表格
        extraScrollView = extraPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (extraGrid != null)
        {
            extraGrid.sorting = UITable.Sorting.Alphabetic;//表格排列方式改为按名字排序
            extraGrid.onReposition = extraScrollView.ResetPosition;
        }

        //阵型列表
        rolePanel = uiPrefab.GetChildControl<UIPanel>("RoleList");//上阵队列面板
        for (int i = 0; i < battleTeam.Count; i++)
        {
            // Slot paths run from UISpr_Role_0 to UISpr_Role_3.
            string path = string.Format("RoleList/UISpr_Role_{0}/", i);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(path);

            //阵型等级设置
            path = string.Format("RoleList/UISpr_Role_{0}/Lbl_OpenLevel", i);
            UILabelEx lblCardTeamLimit = uiPrefab.GetChildControl<UILabelEx>(path);
            // RefTeamexp numbers the slots from 1, so slot index i asks for position i + 1.
            lblCardTeamLimit.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        //战斗开始
        beginFight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");//战斗开始

        subUIPanels.Add(rewardsPanel);
        subUIPanels.Add(extraPanel);
        subUIPanels.Add(rolePanel);

        // Set replaces any earlier handler, so the button keeps a single click handler.
        EventDelegate.Set(beginFight.onClick, EnterTheFight);
        EventDelegate.Set(changeTeam.onClick, DefaultOpen.OpenNormalTeamWindow);

        #region 积分排行榜控件初始化
        // Leaderboard controls are looked up and built only in builds with this flag.
        if (PluginSingleton<VersionMgr>.Instance.jpElementRank)
        {
            // Each lookup here has to succeed inside the flagged block, because later methods use
            // these fields when the flag is on.
            scrollView = uiPrefab.GetChildControl<UIScrollViewEx>("UISv_Rank/Panel");

            pointRank_Template = uiPrefab.GetChildControl<Transform>("UISv_Rank/Panel/UIGrid/Prefab_RankTemp").gameObject;
            pointRank_Template.SetActive(false);

            table_PointRank = uiPrefab.GetChildControl<UITable>("UISv_Rank/Panel/UIGrid");

            lbl_Rank = uiPrefab.GetChildControl<UILabelEx>("Lbl_Rank");
            lbl_Score = uiPrefab.GetChildControl<UILabelEx>("Lbl_Score");

            btnReward = uiPrefab.GetChildControl<UIButton>("Btn_Reward");
            // The delegate reads curElementLevel when it is clicked, so it uses whichever level
            // the window was last opened with.
            EventDelegate.Set(btnReward.onClick, delegate { ElementRankRewardWindow.instance.OpenWnd(curElementLevel.ID); });

            panel = uiPrefab.GetChildControl<UIPanel>("UISv_Rank/Panel");
            subUIPanels.Add(panel);

            damageList.Clear();
            // All 50 rows are built inactive at init. The ten-digit names sort alphabetically in
            // index order, and OnRefreshpPointRank only fills and shows them.
            for (int i = 0; i < rankCount; i++)
            {
                GameObject go = NGUITools.AddChild(table_PointRank.gameObject, pointRank_Template);
                go.name = i.ToString("D10");
                go.SetActive(false);

                PointRankGroup group = new PointRankGroup();
                group.Init(go);

                damageList.Add(group);
            }

            table_PointRank.sorting = UITable.Sorting.Alphabetic;//表格排列方式改为按名字排序
            table_PointRank.onReposition = scrollView.ResetPosition;
            table_PointRank.repositionNow = true;

            sptPortrait = uiPrefab.GetChildControl<UISprite>("Container_RecomendList/UISpr_Week/Spt_Portrait");
            // Adds a click trigger to the portrait's parent if it has none. RefreshLevelInfo sets
            // its handler.
            groupButton = sptPortrait.parent.gameObject.AddMissingComponent<UIEventTrigger>();
        }
        #endregion
    }

    protected override void OnPreOpen()
    {
        // Every (group, id, callback) registered here is unregistered with the same arguments in
        // OnPreClose, so the callbacks only run while the window is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 96, S0560_QueryElemLevelInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 6, OnPlayerActivityChange);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 2, OnGetCardInfoResult);
        //积分排行榜协议
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 101, S0565_QueryElemLevelRank);

        WinMsg.RegisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyChalengeCountUpdate);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(12, 17, OnUpdateActivityIcon);

        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

        base.OnPreOpen();
        PlayerResourceBarWindow.instance.SwitchWindow(ToggleWindow.ElementPrepare);

        // Runs on each open. It relies on curElementLevel and currentLevel, which
        // OpenElementPrepareWindow has already set.
        RefreshLevelInfoWindow();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Announces entry to the system under the key "ElementPrepare".
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, "ElementPrepare");
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 96, S0560_QueryElemLevelInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 6, OnPlayerActivityChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 2, OnGetCardInfoResult);
        //积分排行榜协议
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 101, S0565_QueryElemLevelRank);

        WinMsg.UnregisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyChalengeCountUpdate);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(12, 17, OnUpdateActivityIcon);

        // Remove is the counterpart of the Add in OnPreOpen. Without it the return handler would
        // stay attached after closing.
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();

        //移除card
        for (int i = 0; i < 4; i++)
        {
            if (battleTeam[i] != null)
            {
                battleTeam[i].StopEffect();
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
        }
    }


    /// <summary>
    /// Refreshes the whole window in a fixed order: level info, monsters and rewards, team, and the
    /// leaderboard when the flag is set.
    /// </summary>
    protected void RefreshLevelInfoWindow()
    {
        //元素信息
        RefreshLevelInfo();

        //BOSS和奖励信息
        RefreshMobAndReward();

        //队伍信息
        RefreshTeamInfo();

        // The leaderboard's controls exist only in builds with its flag.
        if (PluginSingleton<VersionMgr>.Instance.jpElementRank)
        {
            OnRefreshpPointRank();
        }
    }

    private void RefreshLevelInfo()
    {
        levelName.text = currentLevel.GetName();
        int strengthCost = Singleton<ElementLevelMgr>.Instance.ActivityCost;
        // The cost shows red when the player's activity is below it. For example, a cost of 10
        // with 8 activity is red, and with 10 activity it is white.
        strengthSpend.color = Singleton<PlayerInforMgr>.Instance.playerInfo.activity >= strengthCost ? Color.white : Color.red;
        strengthSpend.text = strengthCost.ToString();
        RefIcon.SetSprite(useElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(currentLevel.ElementType));
        levelIntroduce.text = currentLevel.GetIntro();

        //剩余次数
        RefreshLeftTimes();

        #region 日本版主题曲
        if (PluginSingleton<VersionMgr>.Instance.jpElementRank)
        {
            // The featured card comes from ElementLevelMgr.multipleCardId, and its icon goes on
            // the portrait.
            RefCard card = RefCard.GetCardData(Singleton<ElementLevelMgr>.Instance.multipleCardId);
            RefIcon.SetSprite(sptPortrait, card.GetIconId());
            // Set, not Add, is used here, and this runs on every level-info refresh, including
            // each activity-change packet. Each call therefore replaces the click handler on
            // the portrait.
            EventDelegate.Set(groupButton.onClick, delegate { Singleton<CardListMgr>.Instance.PortraitClick(card); });
        }
        #endregion
    }

    private void RefreshLeftTimes()
    {
        // Remaining attempts for this level's element. Zero is shown in red.
        int leftTimes = Singleton<ElementLevelMgr>.Instance.GetLeftCount(curElementLevel.Element);
        lblLeftTime.text = leftTimes.ToString();
        lblLeftTime.color = (leftTimes == 0) ? Color.red : origColor;
    }

    private void RefreshMobAndReward()
    {
        int i;
        int monsterID;

        // Bounded by both the monster list and the four slots. The monster whose ID equals BossID
        // gets the boss flag.
        for (i = 0; i < currentLevel.Monsters.Count && i < mobList.Count; i++)
        {
            monsterID = currentLevel.Monsters[i];
            mobList[i].SetGroupValue(RefCard.GetCardData(monsterID), currentLevel.BossID == monsterID);
        }
        // Continues from where the first loop stopped. With 2 monsters, slots 2 and 3 are cleared.
        for (; i < mobList.Count; i++)
        {
            mobList[i].SetGroupValue(null);//清除怪物物品槽
        }

        ///奖励
        List<RewardStruct> rsList = Singleton<ElementLevelMgr>.Instance.GetCardChipRewardList(curElementLevel);

        // A pool row is created only when index j passes the pool size, and every row is then read
        // back from the list. The names "00000009" and "00000010" keep alphabetic order equal to
        // reward order. The item counts are hidden.
        for (int j = 0; j < rsList.Count; j++)
        {
            RewardItemGroup itemGrp = null;
            if (j >= rewardUIList.Count)
            {
                itemGrp = new RewardItemGroup();
                itemGrp.InitGroup(NGUITools.AddChild(rewardsGrid.gameObject, REWARDUI_TEMPLATE));
                rewardUIList.Add(itemGrp);
            }
            itemGrp = rewardUIList[j];
            itemGrp.parent.SetActive(true);
            itemGrp.SetData(rsList[j], false);
            itemGrp.itemNumber.SetActive(false);
            itemGrp.parent.name = j.ToString("D8");
            itemGrp.UseItemTips();
        }

        // Hides the rows left over from a longer list shown before.
        for (int j = rsList.Count; j < rewardUIList.Count; j++)
        {
            rewardUIList[j].parent.SetActive(false);
        }
        rewardsGrid.repositionNow = true;//更新大小为不活跃后的即时排版,确保了在开启更新前的奖励物品布局正确。


        //额外的奖励
        RefreshExReward();
    }

    /// <summary>
    /// With Reward set to 0 this hides every extra item, including those shown for an earlier
    /// level, and returns.
    /// </summary>
    private void RefreshExReward()
    {
        //额外的奖励
        if (currentLevel.Reward == 0)
        {
            for (int i = 0; i < extraUIList.Count; i++)
                extraUIList[i].parent.SetActive(false);
            return;
        }
        // Uses the same grow, reuse and hide pattern as the normal rewards, with rows added to
        // extraGrid.
        List<RewardStruct> rsList = RefReward.GetRewardList(currentLevel.Reward);
        for (int i = 0; i < rsList.Count; i++)
        {
            RewardItemGroup grp = null;
            if (i >= extraUIList.Count)
            {
                grp = new RewardItemGroup();
                grp.InitGroup(NGUITools.AddChild(extraGrid.gameObject, REWARDUI_TEMPLATE));
                extraUIList.Add(grp);
            }
            grp = extraUIList[i];
            grp.parent.SetActive(true);
            grp.SetData(rsList[i], false);
            grp.itemNumber.SetActive(false);
            grp.UseItemTips();
        }

        for (int i = rsList.Count; i < extraUIList.Count; i++)
        {
            extraUIList[i].parent.SetActive(false);
        }
        extraGrid.repositionNow = true;//更新大小为不活跃后的即时排版,确保了在开启更新前的奖励物品布局正确。
    }


    private void RefreshTeamInfo()
    {
        // heroCount is the number of unlocked team positions. The loop indexes recordBattle and
        // the four-slot lists with it, so it has to be between 0 and 4 and no larger than
        // recordBattle.Count.
        int heroCount = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        List<CardInfo> recordBattle = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle;

        for (int i = 0; i != heroCount; i++)
        {
            CardInfo card = recordBattle[i];
            if (card != null)
            {
                // The card object is taken from the pool only the first time a slot gets a card,
                // and it is reused on later refreshes.
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(card);

                // Plays the card's effect against this level's element.
                battleTeam[i].PlayAllelopathyEffect(curElementLevel.Element, this);
            }
            else
            {
                // An empty team position gives its pooled card back.
                if (battleTeam[i] != null)
                {
                    battleTeam[i].StopEffect();
                    battleTeam[i].SetCardGroupValue(null);
                    Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                    battleTeam[i] = null;
                }
            }
            // Unlocked positions hide their unlock-level label.
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }

        // Locked positions show it. With heroCount 2, slots 2 and 3 show their unlock level.
        for (int i = heroCount; i < 4; i++)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);//队伍开放的间隔等级
        }
    }

    /// <summary>
    /// Checks run in order and the first one that fails stops: no level, no attempts left, too
    /// little activity, the equipment check, and finally the team size.
    /// </summary>
    protected void EnterTheFight()
    {
        if (curElementLevel == null)
        {
            Debug.LogError("curElementLevel == null");
            return;
        }
        int leftTimes = Singleton<ElementLevelMgr>.Instance.GetLeftCount(curElementLevel.Element);

        if (leftTimes == 0)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("TodayNoChance"));
            return;
        }

        //是否 精力足够
        int cost = Singleton<ElementLevelMgr>.Instance.ActivityCost;
        if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Activity, cost))
        {
            return;
        }

        //是否有闲置装备，是否超出限制
        if (Singleton<ItemMgr>.Instance.CheckEquipLimit())
        {
            return;
        }

        // An incomplete team opens a confirmation dialog. Cancel does nothing, and Accept sends
        // the same enter request as the full-team branch.
        if (Singleton<CardTeamMgr>.Instance.normalTeam.CheckBattleNotFull())
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringNotFull"), GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                UnityEngineExtends.DoNothing, delegate { Singleton<ElementLevelMgr>.Instance.Send_C0561_EnterElemLevel(curElementLevel.ID); }

                );
        }
        else
        {
            Singleton<ElementLevelMgr>.Instance.Send_C0561_EnterElemLevel(curElementLevel.ID);
        }
    }

    private void S0560_QueryElemLevelInfo(NetworkPacket _packet)
    {
        c2g.S_QueryElemLevelInfo.data Packet = _packet.GetPacketData<c2g.S_QueryElemLevelInfo.data>();

        // If the server reports a group different from ElementLevelMgr.groupID, the window closes.
        if (Singleton<ElementLevelMgr>.Instance.groupID != Packet.group)
        {
            ElementWindow.Close();
        }
    }


    private void OnPlayerActivityChange(NetworkPacket _msg)
    {
        // Only the level info is redone, which updates the cost colour after an activity change.
        RefreshLevelInfo();
    }

    private void OnGetCardInfoResult(NetworkPacket _msg)
    {
        RefreshTeamInfo();
    }


    /// <summary>
    /// Runs regardless of the flag. Without the flag, damageList is empty, and OnRefreshpPointRank
    /// returns before it touches the unassigned labels.
    /// </summary>
    private void S0565_QueryElemLevelRank(CrystalNetClient.NetworkPacket _packet)
    {
        OnRefreshpPointRank();
    }

    /// <summary>
    ///  打开元素本Prepare窗口
    /// </summary>
    public void OpenElementPrepareWindow(RefElementLevel _refElementLevel)
    {
        // Both fields are set before the open call, because the refresh in OnPreOpen reads them.
        curElementLevel = _refElementLevel;

        currentLevel = RefLevel.GetRefLevel(_refElementLevel.LevelID);

        // Opens this window together with the resource bar window.
        WindowManager.Instance.OpenAndRecordAllOpen<ElementWindow>(this, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }

    private void OnDailyChalengeCountUpdate(object[] _objs)
    {
        // The first argument is unboxed as int and then cast to the enum. Attempts are refreshed
        // only for types that CheckElementChallengeValue accepts.
        DailyRefresh_ValueType curType = (DailyRefresh_ValueType)(int)_objs[0];
        if (Singleton<DailyRefreshValueMgr>.Instance.CheckElementChallengeValue(curType))
        {
            RefreshLeftTimes();
        }
    }

    private void OnUpdateActivityIcon(NetworkPacket _msg)
    {
        c2g.S_UpdateActivityIcon.data obj = _msg.GetPacketData<c2g.S_UpdateActivityIcon.data>();
        RefActivity ra = RefActivity.GetRef(obj.activity);
        if (ra == null)
            return;
        // Only an activity of type DoubleChallenge updates the attempt count. An unknown activity
        // ID is ignored.
        if (ra.Type == ActivityType.DoubleChallenge)
            RefreshLeftTimes();
    }

    public void OnRefreshpPointRank()
    {
        // Hides every row first, then shows the first min(entries, 50). Entries beyond 50 are
        // dropped.
        for (int i = 0; i < damageList.Count; i++)
            damageList[i].gameObject.SetActive(false);

        for (int i = 0; i < Singleton<ElementLevelMgr>.Instance.elementPointInfoList.Count; i++)
        {
            ElementPointInfo info = Singleton<ElementLevelMgr>.Instance.elementPointInfoList[i];
            if (i < damageList.Count)
            {
                damageList[i].SetData(info);
                damageList[i].gameObject.SetActive(true);
            }
        }

        if (!PluginSingleton<VersionMgr>.Instance.jpElementRank)
            return;

        lbl_Score.text = GameMessage.GetLang("ElementWindow_Score", Singleton<ElementLevelMgr>.Instance.myScore);
        // For example, rank 50 shows the in-ranking text with 50, and rank 51 shows the
        // out-of-ranking text with 50.
        lbl_Rank.text = Singleton<ElementLevelMgr>.Instance.myRank > rankCount ? GameMessage.GetLang("ElementWindow_RankOut", rankCount) :
                                                                                    GameMessage.GetLang("ElementWindow_RankIn", Singleton<ElementLevelMgr>.Instance.myRank);

        table_PointRank.repositionNow = true;
    }

    #region 排行榜子对象
    /// <summary>
    /// One leaderboard row: rank, player name and score. The score is written to the "Lbl_DPS"
    /// label.
    /// </summary>
    public class PointRankGroup
    {
        private UILabelEx lbl_Rank;
        private UISprite spt_Rank;
        private UILabelEx lbl_Name;
        private UILabelEx lbl_Damage;

        public GameObject gameObject;

        public PointRankGroup()
        {
        }

        public void Init(GameObject _parent)
        {
            gameObject = _parent;
            lbl_Rank = _parent.GetChildControl<UILabelEx>("Lbl_Rank");
            lbl_Name = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lbl_Damage = _parent.GetChildControl<UILabelEx>("Lbl_DPS");
        }

        public void SetData(ElementPointInfo _data)
        {
            // The rank is passed through ValueToString instead of plain digits.
            lbl_Rank.text = ValueToString(_data.rank);
            lbl_Name.text = _data.playerName;
            lbl_Damage.text = _data.score.ToString();

        }

        /// <summary>
        /// 输出化数值，使Sprite项目数值能够显示。
        /// </summary>
        /// <returns>输出化之后的名字</returns>
        /// <param name="_value">Value.</param>
        public string ValueToString(int _value)
        {
            // Adds "ArenaRank" plus one digit for each character of the number. For example, 12
            // becomes "ArenaRank1ArenaRank2" and 0 becomes "ArenaRank0".
            string nameValue = string.Empty;
            string nameString = "ArenaRank";
            string valueString = _value.ToString();
            int length = valueString.Length;
            for (int i = 0; i != length; i++)
            {
                string realID = nameString + valueString[i];
                nameValue += realID;
            }
            return nameValue;
        }
    }

    #endregion
}
