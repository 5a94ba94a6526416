/*
 * Prepares a hero-story battle: it shows the level's name, intro, activity cost, element,
 * remaining attempts, up to four monsters, card-chip rewards and the player's battle team, then
 * sends the enter request. OpenElementPrepareWindow must set curElementLevel and currentLevel
 * first, because OnPreOpen's RefreshLevelInfoWindow reads both. While open, the window listens to
 * protocol packets and one daily-refresh window message and reruns the matching part of the
 * refresh. OnPreClose removes each listener that OnPreOpen adds, and OnClose returns the team card
 * objects to the card pool. EnterTheFight checks attempts, activity, equipment and team size, in
 * that order, before sending.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;
using core;
using c2g;

public class HeroStoryWindow : BaseWindowWrapper<HeroStoryWindow>
{

    private GameObject REWARDUI_TEMPLATE;
    private UILabelEx levelName;

    // 关卡简介
    private UILabelEx levelIntroduce;
    private UISprite useElement;

    // 体力消耗
    private UILabelEx strengthSpend;
    private UILabelEx lblLeftTime;
    /// <summary>
    /// Label color captured at init and restored by RefreshLeftTimes whenever attempts remain above
    /// zero.
    /// </summary>
    private Color origColor;

    private UIButton btnRuleWnd;

    private UIButton changeTeam;

    private UIPanel rolePanel;
    private UIPanel rewardsPanel;
    private UITable rewardsGrid;
    private UIScrollView rewardsScrollView;
    private UIPanel extraPanel;
    private UITable extraGrid;
    private UIScrollView extraScrollView;
    public UIButton beginFight;

    private UISprite sptPortrait;

    private UIEventTrigger groupButton;

    private RefLevel currentLevel;
    private RefElementLevel curElementLevel;

    /// <summary>
    /// Each list starts with four null entries so slots 0–3 can be assigned by index; battleTeam
    /// entries stay null until RefreshTeamInfo requests a card for that slot.
    /// </summary>
    private List<Transform> battlePos = new List<Transform>(new Transform[4]);
    private List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);
    private List<UIMobGroup> mobList = new List<UIMobGroup>(new UIMobGroup[4]);
    private List<RewardItemGroup> rewardUIList = new List<RewardItemGroup>();
    private List<RewardItemGroup> extraUIList = new List<RewardItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        // The reward rows are tied to the grid found below, so the old pool is dropped and
        // RefreshMobAndReward rebuilds it.
        rewardUIList.Clear();

        //组件初始化
        levelName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Title");

        btnRuleWnd = uiPrefab.GetChildControl<UIButton>("Btn_Rule");

        EventDelegate.Set(btnRuleWnd.onClick, ElementRuleWindow.Open);

        levelIntroduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");

        strengthSpend = uiPrefab.GetChildControl<UILabelEx>("Lbl_PowerNum");
        useElement = uiPrefab.GetChildControl<UISprite>("Monster/Spt_Element");
        //使用元素提示
        var eventTrigger = useElement.GetComponent<UIEventTrigger>();
        EventDelegate.Set(eventTrigger.onClick, ElementExplainWindow.Open);

        lblLeftTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_HowMany");
        origColor = lblLeftTime.color;

        changeTeam = uiPrefab.GetChildControl<UIButton>("Btn_Replace");

        // mobList has four entries from its construction, so this binds UISpr_Mob_0 through
        // UISpr_Mob_3.
        for (var i = 0; i < mobList.Count; i++)
        {
            mobList[i] = new UIMobGroup();
            var path = string.Format("Monster/MobList/UISpr_Mob_{0}", i);

            mobList[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
        }

        // 奖励UI组件初始化
        REWARDUI_TEMPLATE = Singleton<LocalAssetMgr>.Instance.Load_UI("Prefab_Reward", false, true);

        rewardsPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList/Panel");
        rewardsGrid = rewardsPanel.gameObject.GetComponentInChildrenFast<UITable>();
        rewardsScrollView = rewardsPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (rewardsGrid != null)
        {
            // Rows are sorted by name, and after each layout the scroll view is reset to its
            // start; RefreshMobAndReward names rows so that name order matches list order.
            rewardsGrid.sorting = UITable.Sorting.Alphabetic;
            rewardsGrid.onReposition = rewardsScrollView.ResetPosition;
        }

        extraPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList2/Panel");
        extraGrid = extraPanel.gameObject.GetComponentInChildrenFast<UITable>();
        extraScrollView = extraPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (extraGrid != null)
        {
            extraGrid.sorting = UITable.Sorting.Alphabetic;
            extraGrid.onReposition = extraScrollView.ResetPosition;
        }

        rolePanel = uiPrefab.GetChildControl<UIPanel>("RoleList");
        for (var i = 0; i < battleTeam.Count; i++)
        {
            var path = string.Format("RoleList/UISpr_Role_{0}/", i);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(path);

            path = string.Format("RoleList/UISpr_Role_{0}/Lbl_OpenLevel", i);
            var Lbl_OpenLevel = uiPrefab.GetChildControl<UILabelEx>(path);
            // Slot i's label shows the level at which battle slot i+1 opens; RefreshTeamInfo
            // decides whether it is visible.
            Lbl_OpenLevel.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        beginFight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");

        //UIPanel列表
        subUIPanels.Add(rewardsPanel);
        subUIPanels.Add(extraPanel);
        subUIPanels.Add(rolePanel);

        //事件监听
        EventDelegate.Set(beginFight.onClick, EnterTheFight);

        EventDelegate.Set(changeTeam.onClick, DefaultOpen.OpenNormalTeamWindow);

        sptPortrait = uiPrefab.GetChildControl<UISprite>("Container_RecomendList/UISpr_Week/Spt_Portrait");
        // The trigger is added to the portrait's parent only if missing; its click handler is set
        // in RefreshLevelInfo because it captures the current card.
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(sptPortrait.parent.gameObject);
    }

    protected override void OnPreOpen()
    {
        // Listeners are registered before base.OnPreOpen and the first refresh; each one has a
        // matching removal in OnPreClose, and a new one added here needs one there too.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.ElementLevel, 96, S0560_QueryElemLevelInfo);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.PlayerActivity, 6, OnPlayerActivityChange);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.Card, 2, OnGetCardInfoResult);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.ElementLevel, 101, S0565_QueryElemLevelRank);

        WinMsg.RegisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyChalengeCountUpdate);

        PluginSingleton<ProtolHandler>.Instance.RegisterHandler((int)core.ProtoEnum.ProtoType.ActivityTime, 17, OnUpdateActivityIcon);

        //对反回键进行处理
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);

        base.OnPreOpen();

        // Switches the shared resource bar to the hero-story layout before the first refresh.
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.ActivityHeroStory);

        RefreshLevelInfoWindow();
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        WinMsg.SendMsg(WinMsgType.EnterNewSystem, "ElementPrepare");
    }

    protected override void OnPreClose()
    {
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.ElementLevel, 96, S0560_QueryElemLevelInfo);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.PlayerActivity, 6, OnPlayerActivityChange);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.Card, 2, OnGetCardInfoResult);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.ElementLevel, 101, S0565_QueryElemLevelRank);

        WinMsg.UnregisterMsg(WinMsgType.DailyRefreshValueChanged, OnDailyChalengeCountUpdate);

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler((int)core.ProtoEnum.ProtoType.ActivityTime, 17, OnUpdateActivityIcon);

        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);

        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();

        // 关闭后，清理出战队员UI
        for (var i = 0; i < battleTeam.Count; i++)
        {
            // Empty slots are skipped; a filled slot has its effect stopped, its value cleared and
            // its object recycled, and is then set to null so the next RefreshTeamInfo requests a
            // new card.
            if (battleTeam[i] == null) continue;

            battleTeam[i].StopEffect();
            battleTeam[i].SetCardGroupValue(null);
            Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
            battleTeam[i] = null;
        }
    }

    /// <summary>
    /// 刷新界面文字信息
    /// </summary>
    protected void RefreshLevelInfoWindow()
    {
        RefreshLevelInfo();
        RefreshMobAndReward();
        RefreshTeamInfo();
    }

    /// <summary>
    /// 刷新等级信息标签
    /// </summary>
    private void RefreshLevelInfo()
    {
        //设置关卡标题
        levelName.text = currentLevel.GetName();

        //设置活动关卡介绍字符串
        var actCost = Singleton<ElementLevelMgr>.Instance.ActivityCost;
        // The cost shows white when the player's activity covers it and red otherwise; activity 4
        // against a cost of 6 shows a red "6".
        strengthSpend.color = Singleton<PlayerInforMgr>.Instance.playerInfo.activity >= actCost ? Color.white : Color.red;
        strengthSpend.text = actCost.ToString();

        RefIcon.SetSprite(useElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(currentLevel.ElementType));

        //设置关卡简介
        levelIntroduce.text = currentLevel.GetIntro();

        //剩余次数
        RefreshLeftTimes();

        var refCard = RefCard.GetCardData(Singleton<ElementLevelMgr>.Instance.multipleCardId);
        RefIcon.SetSprite(sptPortrait, refCard.GetIconId());
        // Set replaces any earlier handler, so repeated refreshes leave one handler bound to the
        // card of the current multipleCardId.
        EventDelegate.Set(groupButton.onClick, () => { Singleton<CardListMgr>.Instance.PortraitClick(refCard); });
    }

    private void RefreshLeftTimes()
    {
        var leftTime = Singleton<ElementLevelMgr>.Instance.GetLeftCount(curElementLevel.Element);
        lblLeftTime.text = leftTime.ToString();
        // A count of zero turns the label red; any other value restores origColor.
        lblLeftTime.color = leftTime == 0 ? (Color.red) : origColor;
    }

    /// <summary>
    /// 刷新怪物信息及奖励
    /// </summary>
    private void RefreshMobAndReward()
    {
        int i, monsterID;
        // Monsters fill at most mobList.Count slots, and the loop below clears slots past the
        // level's monster count; with four or more monsters it clears none.
        for (i = 0; i < currentLevel.Monsters.Count && i < mobList.Count; i++)
        {
            monsterID = currentLevel.Monsters[i];
            mobList[i].SetGroupValue(RefCard.GetCardData(monsterID), currentLevel.BossID == monsterID);
        }

        var lastSumCount = currentLevel.Monsters.Count;
        for (; lastSumCount < mobList.Count; lastSumCount++)
        {
            mobList[lastSumCount].SetGroupValue(null);
        }

        var rewardList = Singleton<ElementLevelMgr>.Instance.GetCardChipRewardList(curElementLevel);
        for (i = 0; i < rewardList.Count; i++)
        {
            RewardItemGroup tempUIPreset = null;
            // Reward rows are pooled: a row is created from REWARDUI_TEMPLATE only when the list
            // outgrows the pool, and rows past the list's end are hidden below.
            if (i >= rewardUIList.Count)
            {
                tempUIPreset = new RewardItemGroup();
                tempUIPreset.InitGroup(NGUITools.AddChild(rewardsGrid.gameObject, REWARDUI_TEMPLATE));
                rewardUIList.Add(tempUIPreset);
            }
            tempUIPreset = rewardUIList[i];
            tempUIPreset.parent.SetActive(true);

            tempUIPreset.SetData(rewardList[i], false);
            tempUIPreset.itemNumber.SetActive(false);
            // Zero-padded names keep the alphabetic sort in list order: row 2 becomes "00000002"
            // and row 10 "00000010", which sorts after it, whereas an unpadded "10" would sort
            // before "2".
            tempUIPreset.parent.name=i.ToString("D8");
            tempUIPreset.UseItemTips(UIWidget.Pivot.Right);
        }

        for (i = rewardList.Count; i < rewardUIList.Count; i++)
        {
            rewardUIList[i].parent.SetActive(false);
        }

        // The layout runs on the table's next update, which then calls ResetPosition through
        // onReposition.
        rewardsGrid.repositionNow = true;
    }

    /// <summary>
    /// 刷新队伍信息(出场武将，队伍中有多少人)
    /// </summary>
    private void RefreshTeamInfo()
    {
        var totalBattleNum = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();

        // Slots below the unlocked count show the team card and play its effect against the
        // level's element, or recycle the slot when no card is set, and hide the open-level hint.
        // Slots from the unlocked count up to 3 show the hint: with 3 unlocked, slots 0–2 hide it
        // and slot 3 shows it.
        for (var i = 0; i != totalBattleNum; i++)
        {
            var tempcard = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i];
            if (tempcard != null)
            {
                if (battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(tempcard);
                battleTeam[i].PlayAllelopathyEffect(curElementLevel.Element, this);
            }
            else
            {
                if (battleTeam[i] != null)
                {
                    battleTeam[i].StopEffect();
                    battleTeam[i].SetCardGroupValue(null);
                    Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                    battleTeam[i] = null;
                }
            }

            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }

        for (var i = totalBattleNum; i < 4; i++)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }
    /// <summary>
    /// 进入战斗
    /// </summary>
    protected void EnterTheFight()
    {
        if (curElementLevel == null)
        {
            Debug.LogError("curElementLevel == null");
            return;
        }

        // Each check returns early and nothing is sent; with zero attempts a fade tip is shown.
        var leftTime = Singleton<ElementLevelMgr>.Instance.GetLeftCount(curElementLevel.Element);
        if (leftTime == 0)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("TodayNoChance"));
            return;
        }

        var actCost = Singleton<ElementLevelMgr>.Instance.ActivityCost;
        // Entry stops here when CheckCurrency reports that the cost cannot be paid.
        if (!Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Activity, actCost))
        {
            return;
        }

        // 检测开本次战斗的人是否穿戴了副装备
        if (Singleton<ItemMgr>.Instance.CheckEquipLimit())
        {
            return;
        }

        // A team that is not full gets a Cancel/Accept prompt, and only Accept sends the enter
        // request; a full team sends it directly.
        if (Singleton<CardTeamMgr>.Instance.normalTeam.CheckBattleNotFull())
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringNotFull"),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                () => { }, () =>
                {
                    Singleton<ElementLevelMgr>.Instance.Send_C0561_EnterElemLevel(curElementLevel.ID);
                });
        }
        else
        {
            Singleton<ElementLevelMgr>.Instance.Send_C0561_EnterElemLevel(curElementLevel.ID);
        }
    }

    #region 协议相关
    private void S0560_QueryElemLevelInfo(NetworkPacket _packet)
    {
        var msg = _packet.GetPacketData<c2g.S_QueryElemLevelInfo.data>();
        //防止检测消息由其他群组发来造成错乱
        if (Singleton<ElementLevelMgr>.Instance.groupID != msg.group)
        {
            // A reply carrying another group's ID closes this window instead of updating it.
            BaseWindowWrapper<HeroStoryWindow>.Close();
        }
    }

    /// <summary>
    /// 收到次数包后 更新UI上的信息
    /// </summary>
    /// <param name="_msg">协议包</param>
    private void OnPlayerActivityChange(NetworkPacket _msg)
    {
        RefreshLevelInfo();
    }

    private void OnGetCardInfoResult(NetworkPacket _msg)
    {
        RefreshTeamInfo();
    }

    /// <summary>
    /// 获取元素之战如星的信息
    /// </summary>
    /// <param name="_packet"></param>
    private void S0565_QueryElemLevelRank(NetworkPacket _packet)
    {
    }

    #endregion
    /// <summary>
        /// 打开活动2界面
        /// </summary>
        /// <param name="_refElementLevel">RefElementLevel类库</param>
    public void OpenElementPrepareWindow(RefElementLevel _refElementLevel)
    {
        curElementLevel = _refElementLevel;
        // These two fields feed every refresh, so they must be set before the window opens.
        currentLevel = RefLevel.GetRefLevel(_refElementLevel.LevelID);
        WindowManager.Instance.OpenAndRecordAllOpen<ElementWindow>(this,BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }

    private void OnDailyChalengeCountUpdate(object[] _objs)
    {
        // The first argument is unboxed as an int and then cast to the enum; the count refreshes
        // only for types that CheckElementChallengeValue accepts.
        var _type = (DailyRefresh_ValueType)(int)_objs[0];
        if (Singleton<DailyRefreshValueMgr>.Instance.CheckElementChallengeValue(_type))
        {
            RefreshLeftTimes();
        }
    }

    private void OnUpdateActivityIcon(NetworkPacket _msg)
    {
        var _data = _msg.GetPacketData<c2g.S_UpdateActivityIcon.data>();
        var _ref = RefActivity.GetRef(_data.activity);
        // Unknown activity IDs are ignored, and only DoubleChallenge icon updates refresh the
        // attempt count.
        if (_ref == null)
            return;
        if(_ref.Type == ActivityType.DoubleChallenge)
        {
            RefreshLeftTimes();
        }
    }
}
