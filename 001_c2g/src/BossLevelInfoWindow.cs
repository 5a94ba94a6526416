/*
 * Shows a boss level's details and lets the player start the fight: energy cost, name, grade,
 * element, HP bar, a live countdown to expiry, a boss model, the player's normal team, a reward
 * list and the recommended damage-boost cards. OpenBossLevelInfoWindow stores the boss sid. Every
 * later step re-fetches the BossLevelInfo from BossLevelMgr with that sid, so no stale copy is
 * kept. OnInitUIControlLogic binds controls, OnPreOpen registers the energy-change handler and
 * return callback and fills the UI, and OnPreClose/OnClose undo those registrations and release
 * pooled cards and the model preview. If the boss info is gone at refresh, countdown or fight
 * time, a timeout tooltip is shown instead.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using c2g;
using core;

public class BossLevelInfoWindow : BaseWindowWrapper<BossLevelInfoWindow>
{   
    #region 按键响应
    /// <summary>
    /// Re-checks the boss by sid because it may have expired while the window was open. If it has,
    /// a timeout tooltip is shown and nothing is sent. If ItemMgr.CheckItemCount reports too little
    /// Activity for the level's Energy cost, it returns quietly. Otherwise the enter request goes
    /// to CombatMgr.
    /// </summary>
    protected void EnterTheFight()
    {
        BossLevelInfo info = Singleton<BossLevelMgr>.Instance.GetBossInfo(currentSid);
        if(info == null) 
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("BOSS_TIMEOUT"));
            return;
        }
        if(!ItemMgr.CheckItemCount(PrizeType.Activity,info.refData.Energy))
        {
            return;
        }
        Singleton<CombatMgr>.Instance.SendEnterBossLevel(currentSid);
    }
    #endregion
    #region 界面内容
    UILabelEx lbl_PowerNum;
    UIButton changeTeam;
    UIButton btn_Fight;     //挑战按钮

    GameObject REWARDUI_TEMPLATE;
    UIPanel rewardsPanel;
    UITable rewardsGrid;
    UIScrollView rewardsScrollView;

    //周伤害放大
    BuffCardGroup weekRecommendHeroUI;
    //日伤害放大
    BuffCardGroup[] dayRecommendHeroUI = new BuffCardGroup[3];

    UILabelEx lbl_BossName;
    UILabelEx lbl_BossLv;
    UIProgressBarEx uiProg_Hp;
    UILabelEx lbl_BossHp;
    UISprite useElement;
    UILabelEx lbl_HowTime;

    ModelPreview modelPreview;//卡牌模型预览控制
    UITexture avatar;
    GameObject avatarControl;

    /// <summary>
    /// Sid set by OpenBossLevelInfoWindow before opening; the refresh, countdown and fight lookups
    /// all key on it.
    /// </summary>
    int currentSid;

    /// <summary>
    /// Pre-filled with four nulls so slots can be assigned by index; one entry per team position.
    /// </summary>
    List<Transform> battlePos = new List<Transform>(new Transform[4]);//卡牌阵位
    /// <summary>
    /// A null entry means the slot holds no pooled card; a non-null entry owns a card taken from
    /// CardPoolManager that must be recycled when the slot empties or the window closes.
    /// </summary>
    List<UITeamCardGroup> battleTeam = new List<UITeamCardGroup>(new UITeamCardGroup[4]);//编伍

    /// <summary>
    /// Grows only; reward groups are reused across refreshes and surplus ones are hidden rather
    /// than destroyed.
    /// </summary>
    List<BagItemGroup> rewardUIList = new List<BagItemGroup>();//奖励列表

    #endregion

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        rewardUIList.Clear();

        changeTeam = uiPrefab.GetChildControl<UIButton>("Btn_Replace");
        lbl_PowerNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_PowerNum");
        lbl_BossName = uiPrefab.GetChildControl<UILabelEx>("Lbl_BossName");
        lbl_BossLv = uiPrefab.GetChildControl<UILabelEx>("Lbl_BossLv");
        uiProg_Hp = uiPrefab.GetChildControl<UIProgressBarEx>("UIPrg_BossHp");
        lbl_BossHp = uiPrefab.GetChildControl<UILabelEx>("UIPrg_BossHp/Lbl_Content");
        useElement = uiPrefab.GetChildControl<UISprite>("Spt_Element");
        lbl_HowTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_TimeValue");
        
        avatar = uiPrefab.GetChildControl<UITexture>("Spt_AvatarControl/Texture_Avatar");
        avatarControl = uiPrefab.GetChildControl<Transform>("Spt_AvatarControl").gameObject;
        NGUITools.SetActive(avatarControl.gameObject, true);

        //编伍
        for (int i = 0; i < battleTeam.Count; i++)
        {
            // Slot i's label shows the unlock level of position i+1, so slot 0 reports the level
            // for the first position.
            string str = string.Format("RoleList/UISpr_Role_{0}/", i);
            battlePos[i] = uiPrefab.GetChildControl<Transform>(str);
            str = string.Format("RoleList/UISpr_Role_{0}/Lbl_OpenLevel", i);
            UILabelEx lbl_open = uiPrefab.GetChildControl<UILabelEx>(str);
            lbl_open.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        //奖励--------
        REWARDUI_TEMPLATE = uiPrefab.GetChildControl<Transform>("Reward/UISpr_Reward_Template").gameObject;
        // Kept hidden; visible reward items are clones of it added under the reward table.
        REWARDUI_TEMPLATE.SetActive(false);
        rewardsPanel = uiPrefab.GetChildControl<UIPanel>("Reward/UISv_RewardList/Panel");
        rewardsGrid = rewardsPanel.gameObject.GetComponentInChildrenFast<UITable>();
        rewardsScrollView = rewardsPanel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (rewardsGrid != null)
        {
            // After each reposition the scroll view is reset so the list starts from its
            // beginning.
            rewardsGrid.sorting = UITable.Sorting.Alphabetic;
            rewardsGrid.onReposition = rewardsScrollView.ResetPosition;
        }

        //推荐卡牌
        weekRecommendHeroUI = new BuffCardGroup();
        weekRecommendHeroUI.InitGroup(uiPrefab.GetChildControl<Transform>("Container_RecomendList/UISpr_Week").gameObject);

        for (int i = 0; i < dayRecommendHeroUI.Length; i++)
        {
            string path = string.Format("Container_RecomendList/UISpr_R{0}", i+1);
            dayRecommendHeroUI[i] = new BuffCardGroup();
            dayRecommendHeroUI[i].InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
        }

        btn_Fight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        subUIPanels.Add(rewardsPanel);

        EventDelegate.Set(btn_Fight.onClick, EnterTheFight);
        EventDelegate.Set(changeTeam.onClick, DefaultOpen.OpenNormalTeamWindow);
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Recolors the energy cost when the server reports an activity change; paired with
        // UnregisterHandler in OnPreClose so the handler lives only while the window is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 6, OnPlayerActivityChange, false);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        // Fills the UI before the resource bar is switched to the boss-prepare layout.
        RefreshLevelInfoWindow();

        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.BossPrepare);
    }
    protected override void OnOpen()
    {
        base.OnOpen();
    }
    /// <summary>
    /// Destroys the model preview, recycles every pooled team card and clears the recommended-card
    /// groups with zero data. It also unhooks the countdown that RefreshLevelInfoWindow attached,
    /// so it stops running after the window closes.
    /// </summary>
    protected override void OnClose()
    {
        base.OnClose();

        ModelPreviewManager.Instance.DestroyModelPreview(modelPreview, avatarControl, avatar);
        modelPreview = null;

        for (int i = 0; i < 4; ++i)
        {
            if (battleTeam[i] != null)
            {
                battleTeam[i].SetCardGroupValue(null);
                Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                battleTeam[i] = null;
            }
        }
        weekRecommendHeroUI.SetData(0, 0);
        for (int i = 0; i < dayRecommendHeroUI.Length; i++)
        {
            dayRecommendHeroUI[i].SetData(0, 0);
        }

        EventDelegate.Remove(lbl_HowTime.UpdateCallBack, CutDownTime);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 6, OnPlayerActivityChange);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }
    /// <summary>
    /// 更新UI
    /// </summary>
    protected void RefreshLevelInfoWindow()
    {
        // On a missing boss the tooltip's callback is OnReturn, so the window backs out and the
        // rest of the UI is left unfilled.
        BossLevelInfo info = Singleton<BossLevelMgr>.Instance.GetBossInfo(currentSid);
        if (info == null)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("BOSS_TIMEOUT"), OnReturn);
            return;
        }

        lbl_PowerNum.text = info.refData.Energy.ToString();
        // Red when the player's current activity is below the level's Energy cost, white
        // otherwise; OnPlayerActivityChange repeats this test later.
        lbl_PowerNum.color = Singleton<PlayerInforMgr>.Instance.playerInfo.activity < info.refData.Energy ? Color.red : Color.white;

        RefCard bossCard = RefCard.GetCardData(info.refData.BOSSID);
        lbl_BossName.text = info.refData.BossLevelName();
        lbl_BossLv.text = "[b]Lv." + info.bossGrade;
        RefIcon.SetSprite(useElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(info.refData.ElementType));
        // Bar value is current HP over the boss card's HP grown to this grade; the label prints
        // the same pair, with the max formatted to no decimals.
        uiProg_Hp.value = info.hp / bossCard.GetGrowHp(info.bossGrade);
        lbl_BossHp.text = string.Format("{0}/{1:F0}", info.hp, bossCard.GetGrowHp(info.bossGrade));
        // Hooks the countdown to the label's update callback and runs it once at once, so the time
        // shows before the first update.
        EventDelegate.Add(lbl_HowTime.UpdateCallBack, CutDownTime);
        CutDownTime();

        modelPreview = ModelPreviewManager.Instance.CreateModelPreview(bossCard, avatar);

        // Click and drag on the avatar area are wired only when a preview was created.
        if (modelPreview != null)
        {
            UIEventListener.Get(avatarControl).onClick = modelPreview.ClickAvatar;
            UIEventListener.Get(avatarControl).onDrag = modelPreview.DragAvatar;
        }
        // Slots below the player's battle count show a team member or are emptied, and their
        // unlock label is hidden. The later loop shows the unlock label on the remaining slots up
        // to four. For example, a count of 3 fills or empties slots 0 to 2 and labels slot 3.
        int battleNumber = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i != battleNumber; i++)
        {
            CardInfo cardInfo = Singleton<CardTeamMgr>.Instance.normalTeam.recordBattle[i];
            if (cardInfo != null)
            {
                // A pooled card is taken once per slot and reused on later refreshes; an empty
                // team record sends it back to the pool.
                if(battleTeam[i] == null)
                {
                    battleTeam[i] = new UITeamCardGroup();
                    battleTeam[i].InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePos[i].gameObject, true));
                }
                battleTeam[i].SetCardGroupValue(cardInfo);
            }
            else
            {
                if (battleTeam[i] != null)
                {
                    battleTeam[i].SetCardGroupValue(null);
                    Singleton<CardPoolManager>.Instance.Recycle(battleTeam[i].parent);
                    battleTeam[i] = null;
                }
            }
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = battleNumber; i < 4; ++i)
        {
            battlePos[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
        //奖励
        List<RewardStruct> rewardsStructList = RefReward.GetItemRewardList(info.refData.SingleReward);
        // Reuses existing reward groups and creates new ones only past the list's end. For
        // example, with 3 rewards and 5 existing groups, groups 0 to 2 are filled and groups 3 and
        // 4 are hidden by the next loop.
        for (int i = 0; i < rewardsStructList.Count; ++i)
        {
            BagItemGroup itemGroupElement = null;
            if (i >= rewardUIList.Count)
            {
                itemGroupElement = new BagItemGroup();
                itemGroupElement.InitGroup(NGUITools.AddChild(rewardsGrid.gameObject, REWARDUI_TEMPLATE));
                rewardUIList.Add(itemGroupElement);
            }
            // Read back from the list in both branches, so new and reused groups get the same
            // setup.
            itemGroupElement = rewardUIList[i];
            itemGroupElement.parent.SetActive(true);
            itemGroupElement.SetData(rewardsStructList[i], false);
            itemGroupElement.UseItemTips(UIWidget.Pivot.Right);
        }

        for (int i = rewardsStructList.Count; i < rewardUIList.Count; ++i)
        {
            rewardUIList[i].parent.SetActive(false);
        }

        // Triggers the table layout, whose onReposition callback resets the scroll view.
        rewardsGrid.repositionNow = true;

        //推荐卡牌
        core.TrialHeroInfo.data doubleData = Singleton<BossLevelMgr>.Instance.GetDoubleCardInfo();
        weekRecommendHeroUI.SetData(doubleData.weeklyHeroRefId, doubleData.weeklyHeroDmgMultiple);
        //周伤害放大的活动有时与推荐牌冲突 如果活动开启的情况下 覆盖推荐
        if(PluginSingleton<ActivityMgr>.Instance.mulDamageCardId!=0)
        {
            // Same weekly hero, but shown with the activity's minimum-to-maximum multiplier range
            // instead of the single weekly multiple.
            weekRecommendHeroUI.SetData(doubleData.weeklyHeroRefId, PluginSingleton<ActivityMgr>.Instance.flameGoldInfo.minMulLevel, PluginSingleton<ActivityMgr>.Instance.flameGoldInfo.maxMulLevel);
        }
        dayRecommendHeroUI[0].SetData(doubleData.dailyHeroRefId_1, doubleData.dailyHeroDmgMultiple_1);
        dayRecommendHeroUI[1].SetData(doubleData.dailyHeroRefId_2, doubleData.dailyHeroDmgMultiple_2);
        dayRecommendHeroUI[2].SetData(doubleData.dailyHeroRefId_3, doubleData.dailyHeroDmgMultiple_3);

        //新手引导特效
        if (!Singleton<GameGuideMgr>.Instance.AlreadyGuide(1401))
        {
            UIWidgetEffect.BeginEffect(this, "UI_GuideCircle", btn_Fight.gameObject, true);
        }
    }

    /// <summary>
    /// Runs on every label update and shows the seconds left until the boss's expiry time. When the
    /// boss is gone, it removes itself first so the timeout tooltip is raised once, not on every
    /// later update.
    /// </summary>
    private void CutDownTime()
    {
        BossLevelInfo info = Singleton<BossLevelMgr>.Instance.GetBossInfo(currentSid);
        if (info == null)
        {
            EventDelegate.Remove(lbl_HowTime.UpdateCallBack, CutDownTime);
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("BOSS_TIMEOUT"), OnReturn);
            return;
        }
        lbl_HowTime.text = TimeUtil.SecondsToTime_Twe(info.expiredTime.Subtract(DateTime.Now).TotalSeconds);
    }
  

    /// <summary>
    /// Compares against the number parsed back from the cost label, which RefreshLevelInfoWindow
    /// set to the level's Energy cost.
    /// </summary>
    void OnPlayerActivityChange(CrystalNetClient.NetworkPacket _msg)
    {
        lbl_PowerNum.color = Singleton<PlayerInforMgr>.Instance.playerInfo.activity < int.Parse(lbl_PowerNum.text) ? Color.red : Color.white;
    }

    public void OpenBossLevelInfoWindow(BossLevelInfo _levelInfo)
    {
        // Must be set before opening, because the refresh in OnPreOpen looks the boss up by this
        // sid.
        currentSid = _levelInfo.sId;

        WindowManager.Instance.OpenAndRecordAllOpen<BossLevelInfoWindow>(this, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }
}
