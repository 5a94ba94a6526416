using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Window listing up to ten defence records for either the guild or the activity mode, chosen by
/// entranceType; rows are built lazily from the recordGroup template and reused on every refresh.
/// </summary>
public class TDRecordWindow : BaseWindowWrapper<TDRecordWindow>
{

    #region UI Logic


    UIButton close;
    UITable listGrid;
    UIPanel listPanel;

    GameObject recordGroup;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        listPanel   = uiPrefab.GetChildControl<UIPanel>("UISv_RecordList/Panel");
        listGrid    = uiPrefab.GetChildControl<UITable>("UISv_RecordList/Panel/UIGrid");
        // Alphabetic sorting orders rows by GameObject name, which SetGroupValue sets from the
        // record's saveTime so the table order follows time rather than insertion order.
        listGrid.sorting = UITable.Sorting.Alphabetic;

        close       = uiPrefab.GetChildControl<UIButton>("Btn_Out");

        // Group_Record serves only as the template that AddGroup clones under listGrid for each
        // row.
        recordGroup = listPanel.gameObject.GetChildControl<Transform>("Group_Record").gameObject;

        EventDelegate.Set(close.onClick, OnReturn);

        // The scroll panel is added to subUIPanels so it is handled together with the window's own
        // panel by the base wrapper.
        subUIPanels.Add(listPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Both protocol ids route to the same refresh, and each reply rebuilds the whole list from
        // the manager selected by entranceType, not from the packet contents.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 35, OnGetRecordList);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(18, 67, OnGetRecordList);
        // Handlers are registered before the queries are sent so a reply cannot arrive unhandled;
        // both managers are queried whatever the entrance type.
        Singleton<GuildTDMgr>.Instance.Send_C1223_QueryDefenceRecordList();
        Singleton<ActivityTDMgr>.Instance.Send_C1243_STD_QueryDefenceRecordList();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        // These unregister calls must mirror OnPreOpen exactly, otherwise a closed window would
        // keep refreshing rows on later replies.
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 35, OnGetRecordList);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(18, 67, OnGetRecordList);
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    #endregion

    #region Logic Param

    private TDEntranceType entranceType = TDEntranceType.Normal; // 打开进入的入口
    #endregion

    #region Logic Function

    /// <summary>
    /// entranceType is stored before DoOpen so that OnPreOpen and any reply handled afterwards read
    /// the mode the caller asked for.
    /// </summary>
    public void OpenWnd(TDEntranceType _entranceType)
    {
        entranceType = _entranceType;
        DoOpen();
    }

    // 刷新抢夺列表
    private void RefreshRecordList()
    {
        var showList = new List<ArenaRecordInfo>();
        if (entranceType == TDEntranceType.Normal)
        {
            showList = Singleton<GuildTDMgr>.Instance.recordList;
        }
        else
        {
            showList = Singleton<ActivityTDMgr>.Instance.recordList;
        }

        // The visible row count is capped at ten; with 15 records old_count is 10, and with 3
        // records it is 3.
        int old_count = Mathf.Min(10, showList.Count);

        // Rows are only ever added, never destroyed, so recordList grows to the largest count
        // shown so far and later refreshes reuse those objects.
        for (int i = recordList.Count; i < old_count; i++)
        {
            recordList.Add(AddGroup());
            // Adding a child does not move it into place by itself; repositionNow asks the table
            // to lay rows out again.
            listGrid.repositionNow = true;
        }

        // Only the first old_count rows receive data, so with 3 records and 10 existing rows,
        // indices 0 to 2 are filled here.
        for (int index = 0; index != old_count; ++index)
        {
            recordList[index].SetGroupValue(showList[index], entranceType);
        }

        // Rows past the data are given a null record, which hides them; in the example above rows
        // 3 to 9 are deactivated and the table is repositioned.
        for (int index = showList.Count; index < recordList.Count; ++index)
        {
            recordList[index].SetGroupValue(null, entranceType);
            listGrid.repositionNow = true;
        }

    }

    // 添加子项
    RecordGroup AddGroup()
    {
        var group = new RecordGroup();
        // NGUITools.AddChild instantiates the template under the grid, so each row is an
        // independent copy wired up by InitGroup.
        var temp = NGUITools.AddChild(listGrid.gameObject, recordGroup);
        group.InitGroup(temp);
        return group;
    }

    #endregion

    #region Server Response

    private List<RecordGroup> recordList = new List<RecordGroup>();

    /// <summary>
    /// The packet is not read; the manager lists are expected to be updated by the time this
    /// handler runs.
    /// </summary>
    private void OnGetRecordList(CrystalNetClient.NetworkPacket _msg)
    {
        RefreshRecordList();
    }

    #endregion

    /// <summary>
    /// One row of the record list, holding the opponent shown in it and the fight id used to
    /// request details.
    /// </summary>
    public class RecordGroup : UIGroup
    {
        #region UI Logic

        UIEventTrigger buttonPortrait;
        UIButton buttonPrivateChat;
        UIButton buttonView;
        UISprite sptHead;

        UILabelEx playerName;
        UILabelEx playerLevel;

        UILabelEx recordTime;
        Color deltaScoreColor;

        UISprite matchResult;
        UISprite matchType;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            // The portrait object gets a UIEventTrigger added if absent, because it needs click
            // events without being a UIButton.
            buttonPortrait = _parent.GetChildControl<Transform>("Btn_OppoHeadPicture").AddMissingComponent<UIEventTrigger>();
            sptHead = _parent.GetChildControl<UISprite>("Btn_OppoHeadPicture");
            buttonPrivateChat = _parent.GetChildControl<UIButton>("Btn_Transmit");
            buttonView = _parent.GetChildControl<UIButton>("Btn_Damage");

            playerName = _parent.GetChildControl<UILabelEx>("Lbl_OppoName");
            playerLevel = _parent.GetChildControl<UILabelEx>("Btn_OppoHeadPicture/Lbl_Content");

            recordTime = _parent.GetChildControl<UILabelEx>("Lbl_WhenToFight");

            matchResult = _parent.GetChildControl<UISprite>("Spt_State/Spt_State");
            matchType = _parent.GetChildControl<UISprite>("Spt_Action");

        }

        ArenaRecordInfo record;
        long fightId;
        TDEntranceType entranceType = TDEntranceType.Normal;

        /// <summary>
        /// A null record hides the row and resets the ids to 0; a non-null record shows it and
        /// rebinds every label, sprite and button.
        /// </summary>
        public void SetGroupValue(ArenaRecordInfo _record, TDEntranceType _entranceType)
        {
            // sid and fightId are cleared before the null check so a hidden row carries no stale
            // ids from a previous record.
            sid = _record == null ? 0 : (int)_record.sideInfo.cid;
            fightId = _record == null ? 0 : _record.fightId;
            if (_record == null)
            {
                parent.SetActive(false);
                return;
            }

            record = _record;
            parent.SetActive(true);

            playerName.text = _record.sideInfo.name;
            playerLevel.text = _record.sideInfo.teamLevel.ToString();
            // saveTime is divided by 1000 and cast to int before being compared with the current
            // time for the relative description.
            recordTime.text = TimeUtil.TimeStampToMaxDesc((int)(_record.saveTime / 1000), PluginSingleton<VersionMgr>.Instance.Now);
            entranceType = _entranceType;

            // A result of exactly 1 shows the win sprite and every other value shows the loss
            // sprite; fightType 0 selects the attack icon and any other value the defence icon.
            matchResult.SetSprite(_record.result == 1 ? "ArenaWin" : "ArenaLose");
            matchType.SetSprite(_record.fightType == 0 ? "ArenaAtk" : "ArenaDef");
            sptHead.SetSprite(RefUniformItem.GetItemIconID(PrizeType.Card, _record.sideInfo.icon));
            // Subtracting from a fixed constant makes newer records get smaller names, so
            // alphabetic sorting lists them first while names keep the same digit count: saveTime
            // 2000 gives 999999999998000, which sorts before 999999999999000 from saveTime 1000.
            parent.name = (1000000000000000 - _record.saveTime).ToString();

            // Set replaces any earlier handler, so reused rows keep a single chat and review
            // callback.
            EventDelegate.Set(buttonPrivateChat.onClick, OnPrivateChateClick);
            EventDelegate.Set(buttonView.onClick, OnReviewClick);
            // The portrait handler is attached with Add rather than Set, so each call to
            // SetGroupValue appends ViewOpponentData to onClick again.
            EventDelegate.Add(buttonPortrait.onClick, ViewOpponentData);
        }

        private void OnPrivateChateClick()
        {
            // The chat window is switched to the opponent's private channel before being opened so
            // it opens on that conversation.
            BaseWindowWrapper<ChatWindow>.instance.SwitchToPrivateChat(record.sideInfo.name);
            DefaultOpen.OpenChatWindow();
        }

        /// <summary>
        /// Detail requests go to the guild manager in Normal mode and to the activity manager
        /// otherwise, using the fight id stored by SetGroupValue.
        /// </summary>
        private void OnReviewClick()
        {
            if (entranceType == TDEntranceType.Normal)
            {
                Singleton<GuildTDMgr>.Instance.Send_C1224_QueryDefenceRecordDetail(fightId);
            }
            else
            {
                Singleton<ActivityTDMgr>.Instance.Send_C1244_STD_QueryDefenceRecordDetail(fightId);
            }
        }

        private void ViewOpponentData()
        {
            // record stays null until the row has been given data once, so clicks before that do
            // nothing.
            if (record == null) return;
            BaseWindowWrapper<ChatInfoWindow>.instance.Open(new InteractiveObj(record.sideInfo));
        }


        #endregion
    }
}


/// <summary>
/// Team setup window for a plunder fight: cards from the player's list or the mercenary list fill
/// four battle slots and three reserve slots, and the team is stored in CardTeamMgr.guildTeam.
/// </summary>
public class TDStealWindow : BaseWindowWrapper<TDStealWindow>
{
    public TDEntranceType entranceType = TDEntranceType.Normal;

    #region UI Logic

    UIButton buttonClose;
    UIButton beginFight;
    UILabelEx explain;

    UIToggle toggleCardList;
    UILabelEx noneTips;

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        buttonClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(buttonClose.onClick, OnReturn);
        beginFight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        EventDelegate.Add(beginFight.onClick, BeginFight);
        explain = uiPrefab.GetChildControl<UILabelEx>("Container_Bg/Lbl_Explain");
        // The explanation text is filled with the minimum card level that PredicateUsedCard also
        // enforces.
        explain.text = GameMessage.GetLang("$Win_TDSteal_Tip", PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv);

        // Four battle positions are cached and each shows the level at which it opens; the level
        // lookup is 1-based, hence i + 1.
        for (int i = 0; i < 4; i++)
        {
            battleList[i] = null;
            string path = string.Format("RoleList/UISpr_Role_{0}", i);
            Transform pos = uiPrefab.GetChildControl<Transform>(path);
            battlePosList[i] = pos;

            UILabelEx lable = uiPrefab.GetChildControl<UILabelEx>(path + "/Lbl_OpenLevel");
            lable.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(i + 1));
        }

        // Three reserve positions are handled the same way with their own opening levels.
        for (int i = 0; i < 3; i++)
        {
            reserveList[i] = null;
            string path = string.Format("FriendList/UISpr_Role_{0}", i);
            Transform pos = uiPrefab.GetChildControl<Transform>(path);
            reservePosList[i] = pos;

            UILabelEx lable = uiPrefab.GetChildControl<UILabelEx>(path + "/Lbl_OpenLevel");
            lable.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(i + 1));
        }

        toggleCardList = uiPrefab.GetChildControl<UIToggle>("Tge_CallFriend");
        EventDelegate.Add(toggleCardList.onChange, ChangeCardList);

        noneTips = uiPrefab.GetChildControl<UILabelEx>("UISv_CardList/Lbl_NoneTip");

        selfCardList.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/PanelSelf"));
        otherCardList.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/PanelOther"));

        selfCardList.viewCardType = OwnCardType.Self;
        otherCardList.viewCardType = OwnCardType.Mercenary;

        // Both lists share one click handler, while the per-item refresh and sort differ between
        // own cards and mercenaries.
        selfCardList.ItemClickEvent = AddCardToTeam;
        otherCardList.ItemClickEvent = AddCardToTeam;
        selfCardList.ItemWrapEnterEvent = SelfEnterListView;
        otherCardList.ItemWrapEnterEvent = MercenaryEnterListView;
        selfCardList.Predicate = PredicateUsedCard;
        otherCardList.Predicate = PredicateUsedCard;
        selfCardList.Sort = CardInfo.CompareCard;
        otherCardList.Sort = CardInfo.ComparePower;

        subUIPanels.Add(selfCardList.cardListPanel);
        subUIPanels.Add(otherCardList.cardListPanel);
    }

    /// <summary>
    /// Returns true for mercenaries already hired or above the player's team level, for own cards
    /// listed in the plunder mine's useCards, and for any card below the minimum level.
    /// </summary>
    bool PredicateUsedCard(CardInfo obj)
    {
        bool isUsedCard = false;
        if (obj is MercenaryCard)
        {
            isUsedCard = (obj as MercenaryCard).hired > 0 || obj.level > Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel;
        }
        else
        {
            // The mine comes from the manager matching entranceType; the guild lookup is the value
            // used in Normal mode.
            TDMineInfo minefo = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
            if (entranceType == TDEntranceType.Normal)
            {
                minefo = Singleton<GuildTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
            }
            else
            {
                minefo = Singleton<ActivityTDMgr>.Instance.GetChallengeMine(TDMapViewType.Plunder);
            }
            isUsedCard = minefo.useCards.Contains(obj.sId);
        }
        return isUsedCard || obj.level < PluginSingleton<GeneralDefine>.Instance.TD_MineGarrison_CardLv;
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    /// <summary>
    /// Opening always starts from an empty team because RefreshTeam clears every slot before the
    /// lists are refreshed.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();
        RefreshTeam();
        selfCardList.RefreshListView();
        otherCardList.RefreshListView();
        // Resetting the toggle to false and calling ChangeCardList directly makes the player's own
        // cards the visible list each time the window opens.
        toggleCardList.value = false;
        ChangeCardList();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    #endregion

    #region Logic Param

    WrapCardListViewer<UITeamCardGroup> selfCardList = new WrapCardListViewer<UITeamCardGroup>();
    WrapCardListViewer<UIMercenaryCardGroup> otherCardList = new WrapCardListViewer<UIMercenaryCardGroup>();

    // 布阵的UI
    private UnityEngine.Transform[] battlePosList = new Transform[4];
    private UITeamCardGroup[] battleList = new UITeamCardGroup[4];
    private UnityEngine.Transform[] reservePosList = new Transform[3];
    private UITeamCardGroup[] reserveList = new UITeamCardGroup[3];


    #endregion

    #region Logic Function


    /// <summary>
    /// Every slot is emptied; slots below the unlocked count hide their open-level label and the
    /// rest show it. The unlocked counts must lie in 0 to 4 and 0 to 3, because the first loops
    /// stop only on equality.
    /// </summary>
    private void RefreshTeam()
    {
        int battleNun = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i != battleNun; ++i)
        {
            SetBattleView(i, null);
            battlePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = battleNun; i < 4; ++i)
        {
            SetBattleView(i, null);
            battlePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
        int reserveNum = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i != reserveNum; i++)
        {
            SetReserveView(i, null);
            reservePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = reserveNum; i < 3; i++)
        {
            SetReserveView(i, null);
            reservePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// The two panels cross-fade over 0.35 seconds: toggle on gives self alpha 0 and mercenaries
    /// alpha 1, toggle off the reverse.
    /// </summary>
    void ChangeCardList()
    {
        float posX = toggleCardList.value ? 0 : 1;
        float negX = 1 - posX;

        TweenAlpha.Begin(selfCardList.cardListPanel.gameObject, 0.35f, posX);
        TweenAlpha.Begin(otherCardList.cardListPanel.gameObject, 0.35f, negX);

        // The empty-list tip depends on which list is now visible and whether that list has any
        // wrap data.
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
    /// Puts a card into battle slot _index or, with a null card, empties it; _group is the list
    /// item that was clicked and gets the selection mark.
    /// </summary>
    void SetBattleView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {

        // 保存信息
        Singleton<CardTeamMgr>.Instance.guildTeam.recordBattle[_index] = _card;

        UITeamCardGroup group = battleList[_index];

        if (_index == 0)
        {
            // The fight button is enabled only while the first battle slot holds a card.
            beginFight.isEnabled = _card != null;
        }
        if (_card != null)
        {
            if (group == null)
            {
                group = new UITeamCardGroup();
                // Slot visuals come from the card pool and are parented to the slot position; a
                // group already present is reused.
                group.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePosList[_index].gameObject));
            }
            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }
            group.SetCardGroupValue(_card);
            // Clicking a placed card empties its slot; the lambda captures _index, so it clears
            // the slot it was created for.
            group.SetOnClickCall(() => { SetBattleView(_index, null); }, false);
        }
        else if (group != null)
        {
            // When clearing, the selection mark is removed from both lists since the card could
            // belong to either, then the pooled object is returned.
            selfCardList.SetCheckSprite(group.card, string.Empty);
            otherCardList.SetCheckSprite(group.card, string.Empty);

            Singleton<CardPoolManager>.Instance.Recycle(group.parent);

            group.SetCardGroupValue(null);
            group = null;
        }

        battleList[_index] = group;
        CheckTeamMembers();
    }

    /// <summary>
    /// Same flow as SetBattleView for the reserve slots, without the fight-button rule.
    /// </summary>
    void SetReserveView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        // 保存信息
        Singleton<CardTeamMgr>.Instance.guildTeam.recordReserve[_index] = _card;

        UITeamCardGroup group = reserveList[_index];

        if (_card != null)
        {
            if (group == null)
            {
                group = new UITeamCardGroup();
                group.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePosList[_index].gameObject));
            }
            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }

            group.SetCardGroupValue(_card);
            group.SetOnClickCall(() => { SetReserveView(_index, null); }, false);
        }
        else if (group != null)
        {
            selfCardList.SetCheckSprite(group.card, string.Empty);
            otherCardList.SetCheckSprite(group.card, string.Empty);

            Singleton<CardPoolManager>.Instance.Recycle(group.parent);

            group.SetCardGroupValue(null);
            group = null;
        }

        reserveList[_index] = group;
        CheckTeamMembers();
    }

    /// <summary>
    /// Re-tints only the items the wrap grids currently show, from FirstItemIndex up to but
    /// excluding LastItemIndex; items scrolled in later are tinted by the enter callbacks.
    /// </summary>
    void CheckTeamMembers()
    {
        int i;
        for (i = selfCardList.wrapGrid.FirstItemIndex; i < selfCardList.wrapGrid.LastItemIndex; i++)
        {
            UITeamCardGroup group = selfCardList.wrapCardList[i];

            group.portraitSprite.color = Singleton<CardTeamMgr>.Instance.guildTeam.CheckSameMembers(group.card) ? Color.gray : Color.white;
        }
        // While the team already holds a mercenary, every visible mercenary is greyed, since
        // AddCardToTeam refuses a second one.
        bool isExistMercenaryCard = Singleton<CardTeamMgr>.Instance.guildTeam.IsExistMercenaryCard() != null;
        for (i = otherCardList.wrapGrid.FirstItemIndex; i < otherCardList.wrapGrid.LastItemIndex; i++)
        {
            UITeamCardGroup group = otherCardList.wrapCardList[i];

            group.portraitSprite.color = isExistMercenaryCard || Singleton<CardTeamMgr>.Instance.guildTeam.CheckSameMembers(group.card) ? Color.gray : Color.white;
        }
    }

    // 新的方法, 卡牌加入到队伍中
    void AddCardToTeam(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        // 查找卡牌是否已经加载到队伍中
        for (int i = 0; i != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); ++i)
        {
            // Clicking a card already in a battle slot removes it, so the list acts as a toggle.
            if (battleList[i] != null && battleList[i].sid == _card.sId)
            {
                SetBattleView(i, null);
                return;
            }
        }

        for (int i = 0, length = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); i != length; ++i)
        {
            if (reserveList[i] != null && reserveList[i].sid == _card.sId)
            {
                SetReserveView(i, null);
                return;
            }
        }

        // Another copy of the same card definition is refused even when its instance id differs.
        if (Singleton<CardTeamMgr>.Instance.guildTeam.IsExistTeamByRefID(_card.cardData.ID))
        {
            GameMessage.ShowMessage("WaringSameCard");
            return;
        }

        // Mercenaries have two extra limits: at most one per team, and none already hired.
        if (_card is MercenaryCard)
        {
            MercenaryCard temp = _card as MercenaryCard;
            if (Singleton<CardTeamMgr>.Instance.guildTeam.IsExistMercenaryCard() != null)
            {
                GameMessage.ShowMessage("WaringMercenaryFull");
                return;
            }

            if (temp.hired >= 1)
            {
                GameMessage.ShowMessage("WaringMercenaryHired");
                return;
            }
        }

        // New cards fill the first empty battle slot, then the first empty reserve slot; with four
        // unlocked battle slots all taken, a card goes to reserve slot 0.
        for (int i = 0; i != Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber(); ++i)
        {
            if (battleList[i] == null)
            {
                SetBattleView(i, _card, _cardGroup);
                return;
            }
        }

        for (int i = 0, length = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend(); i != length; ++i)
        {
            if (reserveList[i] == null)
            {
                SetReserveView(i, _card, _cardGroup);
                return;
            }
        }

        GameMessage.ShowMessage("WaringFull");

    }

    /// <summary>
    /// Called when a wrap item is shown or reused, so its mark and tint match the current team.
    /// </summary>
    void SelfEnterListView(UITeamCardGroup _group, CardInfo _card, int _index)
    {
        _group.SetCheckSprite(Singleton<CardTeamMgr>.Instance.guildTeam.IsExistTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
        _group.portraitSprite.color = Singleton<CardTeamMgr>.Instance.guildTeam.CheckSameMembers(_card) ? Color.gray : Color.white;
    }

    void MercenaryEnterListView(UIMercenaryCardGroup _group, CardInfo _card, int _index)
    {
        // The cast assumes items in the mercenary list are always MercenaryCard instances; hired
        // is read without a null check.
        MercenaryCard temp = _card as MercenaryCard;

        _group.SetCheckSprite(Singleton<CardTeamMgr>.Instance.guildTeam.IsExistTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
        bool isExistMercenaryCard = Singleton<CardTeamMgr>.Instance.guildTeam.IsExistMercenaryCard() != null;
        _group.portraitSprite.color = (temp.hired >= 1 || isExistMercenaryCard || Singleton<CardTeamMgr>.Instance.guildTeam.CheckSameMembers(_card)) ? Color.gray : Color.white;
    }

    /// <summary>
    /// Three paths: with a mercenary, confirm its price and check gold before sending its sId; with
    /// an incomplete battle row, confirm and send 0; otherwise send 0 at once.
    /// </summary>
    void BeginFight()
    {
        MercenaryCard mercenaryCard = Singleton<CardTeamMgr>.Instance.guildTeam.IsExistMercenaryCard();
        if (mercenaryCard != null)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(
                GameMessage.GetLang("MercenaryGold", mercenaryCard.price, mercenaryCard.playerName, mercenaryCard.cardData.GetName()),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"), UnityEngineExtends.DoNothing,
                () =>
                {
                    // The fight is sent only if the player can cover the mercenary's price in
                    // gold; otherwise nothing is sent from here.
                    if (Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Gold, mercenaryCard.price))
                    {
                        if(entranceType == TDEntranceType.Normal)
                        {
                            // Normal mode uses the guild plunder request and any other entrance
                            // uses the JP variant, in each of the three paths.
                            Singleton<ArenaCombatMgr>.Instance.Send_BeginTDPlunderFight(mercenaryCard.sId);
                        }
                        else
                        {
                            Singleton<ArenaCombatMgr>.Instance.Send_BeginJPTDPlunderFight(mercenaryCard.sId);
                        }
                        
                    }
                }, false);

        }
        else if (Singleton<CardTeamMgr>.Instance.guildTeam.CheckBattleNotFull())
        {
            // The not-full warning still lets the player start after accepting; cancelling does
            // nothing.
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("WaringNotFull"),
                                                                          GameMessage.GetLang("Cancel"), GameMessage.GetLang("Accept"),
                                                                          UnityEngineExtends.DoNothing, () => {
                                                                              if(entranceType == TDEntranceType.Normal)
                                                                              {
                                                                                  Singleton<ArenaCombatMgr>.Instance.Send_BeginTDPlunderFight(0);
                                                                              }
                                                                              else
                                                                              {
                                                                                  Singleton<ArenaCombatMgr>.Instance.Send_BeginJPTDPlunderFight(0);
                                                                              }
                                                                          },
                                                                          false);
            return;
        }
        else
        {
            if (entranceType == TDEntranceType.Normal)
            {
                Singleton<ArenaCombatMgr>.Instance.Send_BeginTDPlunderFight(0);
            }
            else
            {
                Singleton<ArenaCombatMgr>.Instance.Send_BeginJPTDPlunderFight(0);
            }
        }
    }


    #endregion
}
