/*
 * Drives the pre-fight screen for one guild dungeon level. It shows the level's monster waves,
 * lets the player fill four battle slots and three reserve slots from their own cards or hired
 * mercenaries, and counts down a preparation deadline. OpenGuildLevelPrepare must run first,
 * because it stores the level, picks the first living wave and sets the deadline before the window
 * opens. Every slot change goes through SetBattleView or SetReserveView. These write
 * CardTeamMgr.Instance.guildTeam, so the team record, the slot views and the list tints stay in
 * step. When the countdown ends or the window is left, the code sends an exit request for the
 * level.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using CrystalNetClient;

public class GuildLevelPrepareWindow : BaseWindowWrapper<GuildLevelPrepareWindow>
{
    #region UI组件
    UIButton buttonClose;
    UIButton beginFight;

    UILabelEx prepareTime;
    UILabelEx costEnergy;

    UILabelEx levelName;
    UILabelEx levelIntroduce;

    UIButton changeLeft;
    UIButton changeRight;

    UIToggle toggleCardList;

    UILabelEx noneTips;

    /// <summary>
    /// One view per monster position, filled right to left by RefreshMobList.
    /// </summary>
    GuildMobGroup[] mobListView = new GuildMobGroup[4];

    Transform[] battlePosList = new Transform[4];
    UITeamCardGroup[] battleList = new UITeamCardGroup[4];

    Transform[] reservePosList = new Transform[3];
    UITeamCardGroup[] reserveList = new UITeamCardGroup[3];

    /// <summary>
    /// Two scrolling lists share one area. ChangeCardList fades one in and the other out, driven by
    /// toggleCardList.
    /// </summary>
    WrapCardListViewer<UITeamCardGroup> selfCardList = new WrapCardListViewer<UITeamCardGroup>();
    WrapCardListViewer<UIMercenaryCardGroup> otherCardList = new WrapCardListViewer<UIMercenaryCardGroup>();
    #endregion

    #region 数据
    GuildLevelInfo levelInfo;
    /// <summary>
    /// Index into levelInfo.mobList.Values, counted in enumeration order.
    /// </summary>
    int waveIndex = 0;

    /// <summary>
    /// Absolute deadline set by OpenGuildLevelPrepare. CutDownTime compares it with DateTime.Now
    /// every frame.
    /// </summary>
    DateTime dueTime;
    #endregion

    #region 实例化

    #endregion

    #region 窗口的生命周期
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(buttonClose.onClick, OnReturn);

        beginFight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        EventDelegate.Add(beginFight.onClick, BeginFight);

        prepareTime = uiPrefab.GetChildControl<UILabelEx>("Lbl_Time");
        costEnergy = uiPrefab.GetChildControl<UILabelEx>("Btn_Fight/Lbl_Cost");

        levelName = uiPrefab.GetChildControl<UILabelEx>("Lbl_LevelName");
        levelIntroduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_Content");

        // Positions are looked up by index suffix, so the prefab must have Monster/UISpr_Role_0 to
        // _3.
        for (int i = 0; i < mobListView.Length; i++)
        {
            mobListView[i] = new GuildMobGroup();
            mobListView[i].InitGroup(uiPrefab.GetChildControl<Transform>("Monster/UISpr_Role_" + i).gameObject);
        }

        changeLeft = uiPrefab.GetChildControl<UIButton>("Monster/Btn_Left");
        EventDelegate.Add(changeLeft.onClick, ChangeLeft);

        changeRight = uiPrefab.GetChildControl<UIButton>("Monster/Btn_Right");
        EventDelegate.Add(changeRight.onClick, ChangeRight);

        for (int i = 0; i < 4; i++)
        {
            battleList[i] = null;

            string path = string.Format("RoleList/UISpr_Role_{0}", i);
            Transform pos = uiPrefab.GetChildControl<Transform>(path);
            battlePosList[i] = pos;

            UILabelEx label = uiPrefab.GetChildControl<UILabelEx>(path + "/Lbl_OpenLevel");
            // The label shows the team level needed for this slot. The level is looked up with a
            // 1-based position, hence i + 1.
            label.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        for (int i = 0; i < 3; i++)
        {
            reserveList[i] = null;

            string path = string.Format("FriendList/UISpr_Role_{0}", i);
            Transform pos = uiPrefab.GetChildControl<Transform>(path);
            reservePosList[i] = pos;

            UILabelEx label = uiPrefab.GetChildControl<UILabelEx>(path + "/Lbl_OpenLevel");
            label.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
        }

        toggleCardList = uiPrefab.GetChildControl<UIToggle>("Tge_CallFriend");
        EventDelegate.Add(toggleCardList.onChange, ChangeCardList);

        noneTips = uiPrefab.GetChildControl<UILabelEx>("UISv_CardList/Lbl_NoneTip");

        selfCardList.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/PanelSelf"));
        otherCardList.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/PanelOther"));

        selfCardList.viewCardType = OwnCardType.Self;
        otherCardList.viewCardType = OwnCardType.Mercenary;
        // Both lists send clicks to the same handler, so a mercenary and an own card are added by
        // the same rules.
        selfCardList.ItemClickEvent = AddCardToTeam;
        otherCardList.ItemClickEvent = AddCardToTeam;
        selfCardList.ItemWrapEnterEvent = SelfEnterListView;
        otherCardList.ItemWrapEnterEvent = MercenaryEnterListView;

        // Both viewers use the same camp rule. They differ only in sort order: own cards by
        // CompareCard, mercenaries by ComparePower.
        selfCardList.Predicate = PredicateCampCard;
        otherCardList.Predicate = PredicateCampCard;
        selfCardList.Sort = CardInfo.CompareCard;
        otherCardList.Sort = CardInfo.ComparePower;

        subUIPanels.Add(selfCardList.cardListPanel);
        subUIPanels.Add(otherCardList.cardListPanel);
    }

    /// <summary>
    /// Returns true for a mercenary that is already hired out or whose level is above the player's
    /// team level. It also returns true for any card whose camp differs from the level's required
    /// camp, when the level sets one (UseCampType not None).
    /// </summary>
    bool PredicateCampCard(CardInfo obj)
    {
        bool canUse = false;
        if (obj is MercenaryCard)
        {
            canUse = (obj as MercenaryCard).hired > 0 || obj.level > PlayerInforMgr.Instance.playerInfo.teamLevel;
        }
        return canUse || (levelInfo.levelData.UseCampType != CampType.None && obj.cardData.CampType != levelInfo.levelData.UseCampType);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Registers RefreshLevelInfo for protocol pair (2, 6). OnPreClose removes it with the same
        // pair.
        ProtolHandler.Instance.RegisterHandler(2, 6, RefreshLevelInfo, false);
    }

    /// <summary>
    /// Order matters here. ResetTeamData empties every slot first. The lists are then refreshed, so
    /// ChangeCardList reads current wrapData counts. RefreshLevelInfo(null) fills the texts and
    /// starts the countdown.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();

        ResetTeamData();

        selfCardList.RefreshListView();
        otherCardList.RefreshListView();

        toggleCardList.value = false;
        ChangeCardList();

        RefreshLevelInfo(null);
        RefreshMobList();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        // CutDownTime is also removed here, so the per-frame countdown stops however the window
        // closes.
        ProtolHandler.Instance.UnregisterHandler(2, 6, RefreshLevelInfo);
        EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// Stops the countdown and sends an exit request for the level's dungeon ID. CutDownTime calls
    /// this when time runs out.
    /// </summary>
    public override void OnReturn()
    {
        base.OnReturn();
        EventDelegate.Remove(WindowManager.Instance.onUpdate, CutDownTime);
        //关闭面板向服务器发送退出帮会副本的网络协议
        GuildDungeonMgr.Instance.Send_ExitGuildLevel(levelInfo.dungeonLevelData.ID);
    }

    /// <summary>
    /// Runs every frame through WindowManager.onUpdate. For example, 90.4 seconds left gives sec =
    /// 90.4 for the label. Once sec reaches 0 or less, the window returns.
    /// </summary>
    void CutDownTime()
    {
        double sec = dueTime.Subtract(System.DateTime.Now).TotalSeconds;
        prepareTime.text = TimeUtil.SecondsToTime_One(sec);
        if (sec <= 0) {
            OnReturn();
        }
    }
    #endregion

    #region 更新控件
    /// <summary>
    /// The arrows are hidden at the first and last wave, so ChangeLeft and ChangeRight keep
    /// waveIndex within the list. If waveIndex is past the last wave, no view is updated.
    /// </summary>
    void RefreshMobList()
    {
        changeLeft.gameObject.SetActive(waveIndex > 0);
        changeRight.gameObject.SetActive(waveIndex < levelInfo.mobList.Count - 1);

        int idx = 0;
        foreach (var mobGorup in levelInfo.mobList.Values)
        {
            if (idx == waveIndex)
            {
                // Monsters are right-aligned. With 2 mobs and 4 views, iMax = 2: mob 1 goes to
                // view 3 and mob 0 to view 2. The next loop then clears views 1 and 0.
                int iMax = Mathf.Min(mobGorup.Count, mobListView.Length);
                for (int i = 0; i < iMax; i++)
                {
                    int iViewIndex = mobListView.Length - 1 - i;
                    int iMobIndex = mobGorup.Count - 1 - i;
                    // The boss mark is set when the mob's data ID equals the level's BossID.
                    mobListView[iViewIndex].SetGroupValue(mobGorup[iMobIndex], mobGorup[iMobIndex].mobData.ID == levelInfo.levelData.BossID);
                }

                for (int i = iMax; i < mobListView.Length; i++)
                {
                    int iViewIndex = mobListView.Length - 1 - i;
                    mobListView[iViewIndex].SetGroupValue(null, false);
                }
                break;
            }
            idx++;
        }
    }

    /// <summary>
    /// Clears all slots through SetBattleView and SetReserveView, which also empties the guild team
    /// record. The open-level label is hidden on slots the player has unlocked and shown on locked
    /// ones. With 2 battle slots unlocked, slots 0–1 hide it and 2–3 show it.
    /// </summary>
    void ResetTeamData()
    {
        int battleNum = PlayerInforMgr.Instance.GetTotalBattleNumber();
        int i = 0;
        // The loops count with !=, so the unlocked counts must lie between 0 and the array sizes
        // (4 and 3).
        for (; i != battleNum; ++i)
        {
            SetBattleView(i, null);
            battlePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (; i < 4; i++)
        {
            SetBattleView(i, null);
            battlePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }

        int assistNum = PlayerInforMgr.Instance.GetTotalLittleFriend();
        for (int j = 0; j != assistNum; ++j)
        {
            SetReserveView(j, null);
            reservePosList[j].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int j = assistNum; j < 3; j++)
        {
            SetReserveView(j, null);
            reservePosList[j].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }

    void ChangeLeft()
    {
        waveIndex--;
        RefreshMobList();
    }

    void ChangeRight()
    {
        waveIndex++;
        RefreshMobList();
    }

    /// <summary>
    /// When the toggle is off, the own-card panel has alpha 1 and the mercenary panel alpha 0. When
    /// it is on, the two swap, over 0.35 seconds.
    /// </summary>
    void ChangeCardList()
    {
        float leftAlpha = toggleCardList.value ? 0f : 1f;
        float rightAlpha = 1f - leftAlpha;

        TweenAlpha.Begin(selfCardList.cardListPanel.gameObject, 0.35f, leftAlpha);
        TweenAlpha.Begin(otherCardList.cardListPanel.gameObject, 0.35f, rightAlpha);

        // The empty-list tip follows whichever list is visible, and is cleared when that list has
        // items.
        if (toggleCardList.value && otherCardList.wrapData.Count <= 0)
        {
            noneTips.text = "$Win_GuildLevelPrepare_IfNo2";
        }
        else if (!toggleCardList.value && selfCardList.wrapData.Count <= 0)
        {
            noneTips.text = "$Win_GuildLevelPrepare_IfNo1";
        }
        else
        {
            noneTips.text = string.Empty;
        }
    }

    /// <summary>
    /// Writes the card into guildTeam.recordBattle, then builds or recycles the slot's pooled view
    /// to match. _group, when given, is the list entry that receives the selected mark.
    /// CheckTeamMembers runs at the end to re-tint the visible list entries.
    /// </summary>
    void SetBattleView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        CardTeamMgr.Instance.guildTeam.recordBattle[_index] = _card;
        UITeamCardGroup view = battleList[_index];

        // Fighting is allowed only while the first battle slot holds a card.
        if (_index == 0)
        {
            beginFight.isEnabled = _card != null;
        }

        if (_card != null)
        {
            if (view == null)
            {
                view = new UITeamCardGroup();
                view.InitGroup(CardPoolManager.Instance.RequireCard(battlePosList[_index].gameObject));
            }

            if (_group != null) { _group.SetCheckSprite("SelectIcon"); }
            view.SetCardGroupValue(_card);


            // Clicking a filled slot empties it again.
            view.SetOnClickCall(delegate()
            {
                SetBattleView(_index, null);
            });
        }
        else
        {
            // Before the view is recycled, its card loses the selected mark in both lists, because
            // either list may have supplied it.
            if (view != null)
            {
                selfCardList.SetCheckSprite(view.card, string.Empty);
                otherCardList.SetCheckSprite(view.card, string.Empty);
                CardPoolManager.Instance.Recycle(view.parent);
                view.SetCardGroupValue((CardInfo)null);
                view = null;
            }
        }
        battleList[_index] = view;
        CheckTeamMembers();
    }

    /// <summary>
    /// Does for reserve slots what SetBattleView does for battle slots, writing
    /// guildTeam.recordReserve. Reserve slots have no effect on the fight button.
    /// </summary>
    void SetReserveView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        CardTeamMgr.Instance.guildTeam.recordReserve[_index] = _card;
        UITeamCardGroup view = reserveList[_index];

        if (_card != null)
        {
            if (view == null)
            {
                view = new UITeamCardGroup();
                view.InitGroup(CardPoolManager.Instance.RequireCard(reservePosList[_index].gameObject));
            }

            if (_group != null) _group.SetCheckSprite("SelectIcon");

            view.SetCardGroupValue(_card);

            view.SetOnClickCall(delegate()
            {
                SetReserveView(_index, null);
            });
        }
        else
        {
            if (view != null)
            {
                selfCardList.SetCheckSprite(view.card, string.Empty);
                otherCardList.SetCheckSprite(view.card, string.Empty);
                CardPoolManager.Instance.Recycle(view.parent);
                view.SetCardGroupValue((CardInfo)null);
                view = null;
            }
        }
        reserveList[_index] = view;
        CheckTeamMembers();
    }

    /// <summary>
    /// Greys the visible entries whose card clashes with a team member. In the mercenary list,
    /// every visible entry is greyed once any mercenary is on the team.
    /// </summary>
    void CheckTeamMembers()
    {
        for (int i = selfCardList.wrapGrid.FirstItemIndex; i < selfCardList.wrapGrid.LastItemIndex; i++)
        {
            var cardView = selfCardList.wrapCardList[i];
            cardView.portraitSprite.color = (CardTeamMgr.Instance.guildTeam.CheckSameMembers(cardView.card)) ? Color.gray : Color.white;
        }

        bool hasMercenary = CardTeamMgr.Instance.guildTeam.IsExistMercenaryCard() != null;
        for (int i = otherCardList.wrapGrid.FirstItemIndex; i < otherCardList.wrapGrid.LastItemIndex; i++)
        {
            var cardView = otherCardList.wrapCardList[i];
            cardView.portraitSprite.color = (hasMercenary || CardTeamMgr.Instance.guildTeam.CheckSameMembers(cardView.card)) ? Color.gray : Color.white;
        }
    }

    /// <summary>
    /// Clicking a card that is already placed removes it. A new card must pass three checks: no
    /// team member with the same ref ID, at most one mercenary, and the mercenary not hired out. It
    /// then goes to the first empty battle slot, or else the first empty reserve slot.
    /// </summary>
    void AddCardToTeam(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        // A match on sid means this exact card is already placed, so the click acts as a remove.
        for (int i = 0; i != PlayerInforMgr.Instance.GetTotalBattleNumber(); ++i)
        {
            if (null != battleList[i] && battleList[i].sid == _card.sId)
            {
                SetBattleView(i, null);
                return;
            }
        }

        int assitCount = PlayerInforMgr.Instance.GetTotalLittleFriend();
        for (int i = 0; i != assitCount; ++i)
        {
            if (null != reserveList[i] && reserveList[i].sid == _card.sId)
            {
                SetReserveView(i, null);
                return;
            }
        }

        // Looks for a member with the same ref ID, which stops a second copy of the same card from
        // joining.
        if (CardTeamMgr.Instance.guildTeam.IsExistTeamByRefID(_card.cardData.ID))
        {
            //队伍中已有该卡牌
            GameMessage.ShowMessage("WaringSameCard");
            return;
        }
        if (_card is MercenaryCard)
        {
            MercenaryCard mercenary = _card as MercenaryCard;
            if (CardTeamMgr.Instance.guildTeam.IsExistMercenaryCard() != null)
            {
                //队伍中已有其它佣兵
                GameMessage.ShowMessage("WaringMercenaryFull");
                return;
            }
            else if (mercenary.hired >= 1)
            {
                //该玩家把佣兵借出去了
                GameMessage.ShowMessage("WaringMercenaryHired");
                return;
            }
        }

        // Battle slots are filled before reserve slots, each from the lowest index up.
        for (int i = 0; i != PlayerInforMgr.Instance.GetTotalBattleNumber(); ++i)
        {
            if (null == battleList[i])
            {
                SetBattleView(i, _card, _cardGroup);
                return;
            }
        }

        for (int i = 0; i != assitCount; ++i)
        {
            if (null == reserveList[i])
            {
                SetReserveView(i, _card, _cardGroup);
                return;
            }
        }

        // No unlocked slot is free.
        GameMessage.ShowMessage("WaringFull");
    }

    /// <summary>
    /// Called when an own-card entry scrolls into view. It sets the selected mark from team
    /// membership and the grey tint from CheckSameMembers.
    /// </summary>
    void SelfEnterListView(UITeamCardGroup _group, CardInfo _card, int _index)
    {
        _group.SetCheckSprite(CardTeamMgr.Instance.guildTeam.IsExistTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
        _group.portraitSprite.color = CardTeamMgr.Instance.guildTeam.CheckSameMembers(_card) ? Color.gray : Color.white;
    }

    /// <summary>
    /// Same as SelfEnterListView, but a mercenary entry is also greyed when it is hired out or when
    /// the team already has a mercenary.
    /// </summary>
    void MercenaryEnterListView(UIMercenaryCardGroup _group, CardInfo _card, int _index)
    {
        MercenaryCard card = _card as MercenaryCard;
        _group.SetCheckSprite(CardTeamMgr.Instance.guildTeam.IsExistTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
        bool hasMercenary = CardTeamMgr.Instance.guildTeam.IsExistMercenaryCard() != null;
        _group.portraitSprite.color = (card.hired >= 1 || hasMercenary || CardTeamMgr.Instance.guildTeam.CheckSameMembers(_card)) ? Color.gray : Color.white;
    }

    /// <summary>
    /// The energy check comes first. Cost-limited cards then block the fight. A mercenary asks the
    /// player to confirm its gold price, and a team that is not full asks for confirmation too.
    /// Otherwise the fight request is sent at once.
    /// </summary>
    void BeginFight()
    {
        if (!PlayerInforMgr.Instance.CheckCurrency(PrizeType.Activity, levelInfo.levelData.Energy, true))
        {
            //出战力不足
            return;
        }

        if (CardTeamMgr.Instance.guildTeam.CheckIsExistCostCard())
        {
            GameMessage.ShowSystemNotice(GameMessage.GetLang("CostTeamLimit"), MessageWindowType.FlyUp);
            return;
        }
        else
        {
            MercenaryCard mercenaryCard = CardTeamMgr.Instance.guildTeam.IsExistMercenaryCard();
            if (mercenaryCard != null)
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                GameMessage.GetLang("MercenaryGold", mercenaryCard.price, mercenaryCard.playerName, mercenaryCard.cardData.GetName()),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                UnityEngineExtends.DoNothing,
                delegate ()
                {
                    // Gold is checked only after the player accepts. The mercenary is sent with
                    // the request so its hire can be applied.
                    if (PlayerInforMgr.Instance.CheckCurrency(PrizeType.Gold, mercenaryCard.price, true))
                    {
                        CombatMgr.Instance.Send_BeginFightGuildLevel(levelInfo.dungeonLevelData.ID, mercenaryCard);
                    }
                }, false);
            }
            else if (CardTeamMgr.Instance.guildTeam.CheckTeamNotFull())
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringNotFull"),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                UnityEngineExtends.DoNothing, delegate ()
                {
                    CombatMgr.Instance.Send_BeginFightGuildLevel(levelInfo.dungeonLevelData.ID);
                }, false);
            }
            else
            {
                CombatMgr.Instance.Send_BeginFightGuildLevel(levelInfo.dungeonLevelData.ID);
            }
        }
    }

    /// <summary>
    /// Used both as the (2, 6) packet handler and, with null, from OnOpen. The packet is not read.
    /// The cost label turns red when the player's activity is below the level's Energy.
    /// </summary>
    void RefreshLevelInfo(NetworkPacket _msg)
    {
        levelName.text = levelInfo.levelData.GetName();
        levelIntroduce.text = levelInfo.levelData.GetIntro();

        prepareTime.text = TimeUtil.SecondsToTime_One((dueTime.Subtract(System.DateTime.Now).TotalSeconds));
        costEnergy.color = PlayerInforMgr.Instance.playerInfo.activity >= levelInfo.levelData.Energy ? Color.white : Color.red;
        costEnergy.text = levelInfo.levelData.Energy.ToString();
        //开始倒计时
        EventDelegate.Add(WindowManager.Instance.onUpdate, CutDownTime);
    }
    #endregion

    #region API
    /// <summary>
    /// A null level is ignored. Otherwise the level is stored and waveIndex skips every leading
    /// wave whose mobs all have curHp &lt;= 0. For waves [dead, alive, alive], waveIndex becomes 1.
    /// An empty wave counts as dead.
    /// </summary>
    public void OpenGuildLevelPrepare(GuildLevelInfo _guildLevel)
    {
        if (_guildLevel == null) { return; }

        this.levelInfo = _guildLevel;

        this.waveIndex = 0;
        foreach (var mobList in _guildLevel.mobList.Values)
        {
            bool mobDead = true;
            for (int i = 0; i < mobList.Count; i++)
            {
                if (mobList[i].curHp > 0)
                {
                    mobDead = false;
                    break;
                }
            }
            if (mobDead) { this.waveIndex++; }
            else { break; }
        }

        // The deadline is fixed when the window is opened, not each time it is shown.
        dueTime = DateTime.Now.AddSeconds(_guildLevel.dungeonLevelData.PrepareTime);
        WindowManager.Instance.OpenAndRecordAllOpen(BaseWindowWrapper<GuildLevelPrepareWindow>.instance);
    }

    /// <summary>
    /// 怪物群组
    /// </summary>
    public class GuildMobGroup : UIMobGroup
    {
        public UILabelEx mobLevel;
        public UIProgressBar HPProgress;

        public GameObject death;
        public Transform bossSign;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            mobLevel = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
            HPProgress = _parent.GetChildControl<UIProgressBar>("UIPrg_Hp");

            death = _parent.GetChildControl<Transform>("Lbl_Dead").gameObject;
            bossSign = _parent.GetChildControl<Transform>("Spt_Icon");
        }

        /// <summary>
        /// A null mob hides and clears the view. Otherwise it shows the mob's level, HP and dead
        /// marker, and the boss mark when the view has one.
        /// </summary>
        public void SetGroupValue(GuildLevelMobInfo _mobInfo, bool _isBoss)
        {
            this.parent.SetActive(_mobInfo != null);

            if (_mobInfo == null) { ClearGroup(); return; }

            SetGroupValue(_mobInfo.mobData, _isBoss);

            this.sid = _mobInfo == null ? 0 : _mobInfo.refreshData.ID;
            mobLevel.text = _mobInfo.mobData.CardLevel.ToString();

            // HP is a 0–1 ratio: curHp 300 of maxHp 1200 gives 0.25.
            HPProgress.value = _mobInfo.curHp / (float)_mobInfo.maxHp;

            death.SetActive(_mobInfo.curHp <= 0);

            if (bossSign != null)
            {
                bossSign.gameObject.SetActive(_isBoss);
            }
        }
    }
    #endregion
}
