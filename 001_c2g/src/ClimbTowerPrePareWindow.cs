/*
 * Prepares a team for the next level of a tower climb. There are two modes: the endless climb
 * (Normal) and the activity tower, and entranceType selects which progress manager, level table
 * and team data are used. OnOpen resolves the next level from progress, then
 * RefreshLevelInfoWindow fills the title, buffs, monsters and team slots in that order. Each team
 * slot is mirrored twice: once in the mode's team record (recordBattle/recordReserve) and once in
 * a pooled UI group (battleList/reserveList). SetBattleView and SetReserveView update both
 * together and then re-grey the visible card list. Network handlers are registered only between
 * OnPreOpen and OnPreClose, and they refresh the buff icons when the server replies.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using CrystalNetClient;

public class ClimbTowerPrepareWindow : BaseWindowWrapper<ClimbTowerPrepareWindow>
{
    /// <summary>
    /// Monster slot that adds a level label and a press tooltip. showLevel is the number shown in
    /// both places, and it can differ from the card's own level because tower mode passes the
    /// tower's ShowLevel.
    /// </summary>
    public class EndlessMobGroup : UIMobGroup
    {
        private UILabelEx lblCardlevel;
        private int showLevel;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            lblCardlevel = _parent.GetChildControl<UILabelEx>("Lbl_Lv");
            ClearGroup();
        }
        /// <summary>
        /// Fills the base group and then records the level to show. The label is switched on only
        /// when CardLevel is above zero, and nothing here hides it again; ClearGroup does that.
        /// </summary>
        public void SetGroupValue(RefCard _card, bool _boss, int _showLevel)
        {
            SetGroupValue(_card, _boss);
            showLevel = _showLevel;
            // With no card, the press handler is not bound, because PressMob reads card.
            if (_card == null) return;

            if ( _card.CardLevel > 0)
            {
                lblCardlevel.SetActive(true);
                lblCardlevel.text = showLevel.ToString(); 
            }

            // EventDelegate.Set replaces the existing onPress delegates, so refilling the slot
            // does not stack handlers.
            EventDelegate.Set(groupButton.onPress, new EventDelegate.Callback(PressMob));
        }
        protected override void ClearGroup()
        {
            base.ClearGroup();
            lblCardlevel.SetActive(false);
        }
        private void PressMob()
        {
            // The boss gets the localized "TopLeader" text appended to its name. The second line
            // is the "Level" text followed by showLevel.
            Singleton<ItemToolTips>.Instance.ShowItemTips(parent, UIWidget.Pivot.Right, RefModel.GetModel(card.ModelID).GetIconID(), card.GetName() + (isBoss?GameMessage.GetLang("TopLeader"):string.Empty), GameMessage.GetLang("Level") + showLevel, card.GetDescription());
            Singleton<ItemToolTips>.Instance.SetElement(card.ElementID);
        }
        public void Show(bool _show)
        {
            parent.SetActive(_show);
        }
    }

    /// <summary>
    /// Buff icon slot: pressing shows a tooltip anchored to the left, and releasing hides it.
    /// </summary>
    public class UIBufGroup : UIGroup
    {
        private UISprite sptPortrait;
        private UISprite sptBg;
        private RefEndlessStarSkill bufData;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            // Ensures the icon object has a UIEventTrigger, which then serves as groupButton for
            // the press and release events.
            groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(_parent);
            sptPortrait = _parent.GetComponent<UISprite>();
            sptBg = _parent.GetChildControl<UISprite>("Spt_Edge");
        }
        protected override void ClearGroup()
        {
            base.ClearGroup();
            RefIcon.SetSprite(sptBg, string.Empty);
            RefIcon.SetSprite(sptPortrait, string.Empty);
        }
        /// <summary>
        /// A null buff clears both sprites through ClearGroup. A non-null buff sets the edge and
        /// portrait icons and binds the press and release handlers.
        /// </summary>
        public void SetGroupValue(RefEndlessStarSkill _bufData)
        {
            if (_bufData == null)
            {
                ClearGroup();
                return;
            }

            bufData = _bufData;
            RefIcon.SetSprite(sptBg, _bufData.GetBgIconId());
            RefIcon.SetSprite(sptPortrait, _bufData.GetIconId());
            
            EventDelegate.Set(groupButton.onPress, new EventDelegate.Callback(PressLeaderSkill));
            EventDelegate.Set(groupButton.onRelease, new EventDelegate.Callback(ReleaseLeaderSkill));
        }
        private void PressLeaderSkill()
        {
            if (bufData == null) return;
            Singleton<ItemToolTips>.Instance.ShowItemTips(groupButton.gameObject, UIWidget.Pivot.Left, bufData.GetIconId(), bufData.GetName(), string.Empty, bufData.GetDesc());
        }
        private void ReleaseLeaderSkill()
        { 
            Singleton<ItemToolTips>.Instance.HideToolTips();
        }
        public void Show(bool _show)
        {
            parent.SetActive(_show);
        }
    }

    /// <summary>
    /// Sizes both the buff slots and the battle slots (battlePosList, the init loop and
    /// RefreshTeam), so changing it changes both.
    /// </summary>
    private const int Max_Buff_Count = 4;

    public UILabelEx lblLevelName;
    private UILabelEx levelIntroduce;
    public UISprite useElement;

    public UIBufGroup[] bufGroupList = new UIBufGroup[Max_Buff_Count];
    /// <summary>
    /// Three regular monster slots; the boss has its own group, bossGroup.
    /// </summary>
    public EndlessMobGroup[] mobList = new EndlessMobGroup[3];
    public EndlessMobGroup bossGroup;

    /// <summary>
    /// Anchor transforms for each battle and reserve slot. Pooled card objects are parented here,
    /// and each one holds an Lbl_OpenLevel child.
    /// </summary>
    private Transform[] battlePosList = new Transform[Max_Buff_Count];
    private Transform[] reservePosList = new Transform[3];
    /// <summary>
    /// An entry is null when its slot is empty. AddCardToTeam relies on that null to find a free
    /// slot.
    /// </summary>
    private UITeamCardGroup[] battleList;
    private UITeamCardGroup[] reserveList;
    private UIButton beginFight;
    private UIButton btnClose;
    private WrapCardListViewer<UITeamCardGroup> cardListView = new WrapCardListViewer<UITeamCardGroup>();


    /// <summary>
    /// Resolved in OnOpen from either refEndlessLevel or refLevelTower, depending on the mode. Only
    /// the reference for the current mode is refreshed on each open.
    /// </summary>
    private RefLevel currentLevel;
    private RefEndlessLevel refEndlessLevel;
    private RefLevelTower refLevelTower;
    private UILabelEx[] lblPassRules = new UILabelEx[3];
    private UILabelEx powerNum;
    /// <summary>
    /// Must be set before the window opens, because OnOpen and every refresh branch on it.
    /// </summary>
    public TowerEntranceType entranceType = TowerEntranceType.Normal;

    /// <summary>
    /// Binds prefab children by path. The mob and boss groups must exist before the final
    /// OnResetEvent call, because that call hides them.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        battleList = new UITeamCardGroup[4];
        reserveList = new UITeamCardGroup[3];

        lblLevelName = uiPrefab.GetChildControl<UILabelEx>("Lbl_TitleLevel");
        lblLevelName.text = string.Empty;
        levelIntroduce = uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");
        levelIntroduce.text = string.Empty;
        useElement = uiPrefab.GetChildControl<UISprite>("Spt_Element");

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(btnClose.onClick, SaveClose);
        for (int i = 0; i < Max_Buff_Count; i++)
        {
            bufGroupList[i] = new UIBufGroup();
            string buffSpritePath = string.Format("Buff/Spt_Buff_{0}", i);
            Transform buffSprite = uiPrefab.GetChildControl<Transform>(buffSpritePath);
            bufGroupList[i].InitGroup(buffSprite.gameObject);
        }
        for (int j = 0; j < mobList.Length; j++)
        {
            if (j > 2) break;
            mobList[j] = new EndlessMobGroup();
            string mobSpritePath = string.Format("Monster/UISpr_Role_{0}", j);
            Transform mobSprite = uiPrefab.GetChildControl<Transform>(mobSpritePath);
            mobList[j].InitGroup(mobSprite.gameObject);
        }

        bossGroup = new EndlessMobGroup();
        bossGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Monster/UISpr_Role_Boss").gameObject);

        for (int v = 0; v != Max_Buff_Count; v++)
        {
            string teamPosition = string.Format("RoleList/UISpr_Role_{0}", v);
            Transform teamPositionObj = uiPrefab.GetChildControl<Transform>(teamPosition);
            battlePosList[v] = teamPositionObj;
            UILabelEx lblOpenLevel = uiPrefab.GetChildControl<UILabelEx>(teamPosition + "/Lbl_OpenLevel");
            // The unlock text uses a 1-based slot number: slot v shows the level for v + 1.
            lblOpenLevel.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenBattleLevel(v + 1));
        }
        for (int r = 0; r != reservePosList.Length; r++)
        {
            string friendPosition = string.Format("FriendList/UISpr_Role_{0}", r);
            Transform reservePosObj = uiPrefab.GetChildControl<Transform>(friendPosition);
            reservePosList[r] = reservePosObj;
            UILabelEx lblOpenLevel = uiPrefab.GetChildControl<UILabelEx>(friendPosition + "/Lbl_OpenLevel");
            lblOpenLevel.text = GameMessage.GetLang("OpenPositionLevel", RefTeamexp.GetOpenLittleFriendLevel(r + 1));
        }

        beginFight = uiPrefab.GetChildControl<UIButton>("Btn_Fight");
        EventDelegate.Set(beginFight.onClick, EnterTheFight);

        // A list click toggles the card in or out of the team. Items scrolling into view get their
        // check mark and grey tint refreshed. PredicateCard filters the cards and
        // CardInfo.CompareCard orders them.
        cardListView.Init(uiPrefab.GetChildControl<UIPanel>("UISv_CardList/Panel"));
        cardListView.ItemClickEvent = AddCardToTeam;
        cardListView.ItemWrapEnterEvent = EnterListView;
        cardListView.Predicate = PredicateCard;
        cardListView.Sort = CardInfo.CompareCard;
        subUIPanels.Add(cardListView.cardListPanel);

        for (int n = 0; n < lblPassRules.Length; n++)
        {
            lblPassRules[n] = uiPrefab.GetChildControl<UILabelEx>(string.Format("Lbl_LeveInfor/Lbl_PassRule{0}", n + 1));
        }
        powerNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_PowerNum");

        // Starts with every monster and boss slot hidden.
        OnResetEvent();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Opcodes (5,64) and (5,128) are handled only while the window is open; OnPreClose removes
        // the same pairs.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 64, OnS0540_QueryEndlessInfo);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(5, 128, OnS0580_QueryTowerInfo);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 64, OnS0540_QueryEndlessInfo);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(5, 128, OnS0580_QueryTowerInfo);
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
    }

    /// <summary>
    /// The level to prepare is always one past the recorded progress; for example, progress level 5
    /// loads reference 6. If the reference or its RefLevel is missing, the window opens without any
    /// refresh.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();

        if (entranceType == TowerEntranceType.Normal)
        {
            EndlessLevelInfo _endlessProgressInfo = Singleton<EndlessLevelMgr>.Instance.progressInfo;
            refEndlessLevel = RefEndlessLevel.GetRef( _endlessProgressInfo.data.currentLevel + 1);
            if (refEndlessLevel == null) return;
            currentLevel = RefLevel.GetRefLevel(refEndlessLevel.LevelID);
        }
        else
        {
            TowerLevelInfo _towerProgressInfo = Singleton<ActivityTowerMgr>.Instance.progressInfo;
            refLevelTower = RefLevelTower.GetRef(_towerProgressInfo.data.currentLevel + 1);
            if (refLevelTower == null) return;
            currentLevel = RefLevel.GetRefLevel(refLevelTower.LevelID);
        }

        if (currentLevel==null)
        {
            return;
        }
        cardListView.RefreshListView();
        RefreshLevelInfoWindow();

        // Both modes send the same "EndlessPrepare" system key.
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, "EndlessPrepare");
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    /// <summary>
    /// The team is saved only when it is empty or slot 0 (the captain) is filled. For example, two
    /// battle cards with slot 0 empty show the "MustHaveCaptain" prompt, skip the save, and pass
    /// OnReturn as the prompt callback. The save callback does nothing, and OnReturn runs straight
    /// after the save is requested.
    /// </summary>
    private void SaveClose()
    {
        if (entranceType == TowerEntranceType.Normal)
        {
            if ((Singleton<CardTeamMgr>.Instance.endlessTeam.GetBattleNum() > 0 && Singleton<CardTeamMgr>.Instance.endlessTeam.recordBattle[0] != null) || Singleton<CardTeamMgr>.Instance.endlessTeam.GetBattleNum() == 0)
            {
                Singleton<CardTeamMgr>.Instance.endlessTeam.SaveTeamMembers(UnityEngineExtends.DoNothing);
                OnReturn();
            }
            else
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveCaptain"), OnReturn);
            }
        }
        else
        {
            if ((Singleton<CardTeamMgr>.Instance.towerTeam.GetBattleNum() > 0 && Singleton<CardTeamMgr>.Instance.towerTeam.recordBattle[0] != null) || Singleton<CardTeamMgr>.Instance.towerTeam.GetBattleNum() == 0)
            {
                Singleton<CardTeamMgr>.Instance.towerTeam.SaveTeamMembers(UnityEngineExtends.DoNothing);
                OnReturn();
            }
            else
            {
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("MustHaveCaptain"), OnReturn);
            }
        }
    }

    /// <summary>
    /// Hides all monster and boss slots. RefreshMobList shows again only the ones the level uses.
    /// </summary>
    protected override void OnResetEvent()
    {
        base.OnResetEvent();

        for (int i = 0; i != mobList.Length; i++)
            mobList[i].Show(false);

        bossGroup.Show(false);
    }

    protected void RefreshLevelInfoWindow()
    {
        // The reset runs first, so monsters from a previously shown level do not stay visible.
        OnResetEvent();

        RefreshLevelInfo();
        RefreshMobList();
        RefreshTeam();
    }

    private void RefreshLevelInfo()
    {
		// Stops if the current mode's level reference is missing, leaving the labels as they were.
		if (entranceType == TowerEntranceType.Normal)
		{
			if ( refEndlessLevel == null)
			{
				return;
			}
		}
		else
		{
			if( refLevelTower == null )
				return ;
		}

        lblLevelName.text = currentLevel.GetName();
        RefIcon.SetSprite(useElement, PluginSingleton<GeneralDefine>.Instance.GetElementIcon(currentLevel.ElementType));
        levelIntroduce.text = currentLevel.GetIntro();

        // Only the activity tower shows a cost. It is ActivityCount, the same amount EnterTheFight
        // checks as Activity currency.
        if (entranceType == TowerEntranceType.Activity)
        {
            powerNum.gameObject.SetActive(true);
            powerNum.text = refLevelTower.ActivityCount.ToString();
        }
        else
        {
            powerNum.gameObject.SetActive(false);
        }
        RefreshEndlessLevelBuf(entranceType);
    }

    /// <summary>
    /// Takes the mode as a parameter rather than reading entranceType, so each network handler can
    /// refresh its own mode's buffs. Slot i is filled when i is below buffIds.Count and the
    /// reference exists; slots past the count are hidden. For example, 2 ids fill slots 0 and 1 and
    /// hide 2 and 3. Only the first four ids are used, and a slot whose id has no reference keeps
    /// its previous state.
    /// </summary>
    private void RefreshEndlessLevelBuf(TowerEntranceType _entrance)
    {
        if (_entrance == TowerEntranceType.Normal)
        {
            for (int i = 0; i < Max_Buff_Count; i++)
            {
                if (i < Singleton<EndlessLevelMgr>.Instance.progressInfo.buffIds.Count)
                {
                    int _bufId = Singleton<EndlessLevelMgr>.Instance.progressInfo.buffIds[i];
                    RefEndlessStarSkill refEndlessStarSkill = RefEndlessStarSkill.GetRef(_bufId);
                    if (refEndlessStarSkill != null)
                    {
                        bufGroupList[i].Show(true);
                        bufGroupList[i].SetGroupValue(refEndlessStarSkill);
                    }
                }
                else
                {
                    bufGroupList[i].Show(false);
                }
            }
        }
        else
        {
            for (int i = 0; i < Max_Buff_Count; i++)
            {
                if (i < Singleton<ActivityTowerMgr>.Instance.progressInfo.buffIds.Count)
                {
                    int _bufId = Singleton<ActivityTowerMgr>.Instance.progressInfo.buffIds[i];
                    RefEndlessStarSkill refEndlessStarSkill = RefEndlessStarSkill.GetRef(_bufId);
                    if (refEndlessStarSkill != null)
                    {
                        bufGroupList[i].Show(true);
                        bufGroupList[i].SetGroupValue(refEndlessStarSkill);
                    }
                }
                else
                {
                    bufGroupList[i].Show(false);
                }
            }
        }
    }

    /// <summary>
    /// The boss appears only when the level is marked IsBoss. In endless mode it shows its own
    /// CardLevel; in tower mode it shows the ShowLevel of the next tower level. Regular monsters
    /// fill at most three slots, in the order of currentLevel.Monsters.
    /// </summary>
    private void RefreshMobList()
    {
        if (entranceType == TowerEntranceType.Normal)
        {
            if (refEndlessLevel.IsBoss)
            {
                bossGroup.Show(true);
                RefCard refCard_boss = RefCard.GetCardData((int)currentLevel.BossID);
                bossGroup.SetGroupValue(refCard_boss, true, refCard_boss.CardLevel);
            }
        }
        else
        {
            if (refLevelTower.IsBoss)
            {
                bossGroup.Show(true);
                RefCard refCard_boss = RefCard.GetCardData((int)currentLevel.BossID);
                RefLevelTower levelTower=RefLevelTower.GetRef(Singleton<ActivityTowerMgr>.Instance.progressInfo.data.currentLevel + 1);
                bossGroup.SetGroupValue(refCard_boss, true, levelTower.ShowLevel);
            }
        }

        for (int i = 0; i < currentLevel.Monsters.Count && i < mobList.Length; i++)
        {
            int _cardId = currentLevel.Monsters[i];
            mobList[i].Show(true);
            mobList[i].SetGroupValue(RefCard.GetCardData(_cardId), false);
            if (entranceType == TowerEntranceType.Normal)
            {
                mobList[i].SetGroupValue(RefCard.GetCardData(_cardId), false, RefCard.GetCardData(_cardId).CardLevel);
            }
            else
            {
                // In tower mode every monster displays the tower level's ShowLevel instead of its
                // card level.
                RefLevelTower levelTower = RefLevelTower.GetRef(Singleton<ActivityTowerMgr>.Instance.progressInfo.data.currentLevel + 1);
                mobList[i].SetGroupValue(RefCard.GetCardData(_cardId), false, levelTower.ShowLevel);
            }
        }
    }

    /// <summary>
    /// The first total_Battle_Number slots are unlocked: each reloads its stored card and hides its
    /// unlock label. The remaining slots up to four are set to null and show the label. For
    /// example, a battle number of 2 loads slots 0 and 1, while slots 2 and 3 are cleared and
    /// locked. Because SetBattleView writes back to the record, locked slots also lose any stored
    /// card. Reserve slots follow the same rule with three slots.
    /// </summary>
    private void RefreshTeam()
    { 
        CardTeamData teamData;
        if (entranceType == TowerEntranceType.Normal)
        {
            teamData = Singleton<CardTeamMgr>.Instance.endlessTeam;
        }
        else
        {
            teamData = Singleton<CardTeamMgr>.Instance.towerTeam;
        }

        int total_Battle_Number = Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i != total_Battle_Number; i++)
        {
            CardInfo card = teamData.recordBattle[i];
            SetBattleView(i, card);
            battlePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = total_Battle_Number; i < Max_Buff_Count; i++)
        {
            SetBattleView(i, null);
            battlePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }

        int total_Reserve_Number = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i != total_Reserve_Number; i++)
        {
            CardInfo card = teamData.recordReserve[i];
            SetReserveView(i, card);
            reservePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(false);
        }
        for (int i = total_Reserve_Number; i < 3; i++)
        {
            SetReserveView(i, null);
            reservePosList[i].Find("Lbl_OpenLevel").gameObject.SetActive(true);
        }
    }

    protected void EnterTheFight()
    {
        // A true result from the equipment-limit check aborts entering the fight.
        if (Singleton<ItemMgr>.Instance.CheckEquipLimit(true))
        {
            return;
        }

        if (entranceType == TowerEntranceType.Normal)
        {
            // The enter request is passed as the save callback, so the level is entered only after
            // the team save completes.
            Singleton<CardTeamMgr>.Instance.endlessTeam.SaveTeamMembers(Singleton<CombatMgr>.Instance.Send_EnterEndlesslevel);
        }
        else
        {
            // The tower also needs ActivityCount of Activity currency before the save and enter
            // are requested.
            if (false == Singleton<PlayerInforMgr>.Instance.CheckCurrency(PrizeType.Activity, refLevelTower.ActivityCount,true))
            {
                return;
            }
            Singleton<CardTeamMgr>.Instance.towerTeam.SaveTeamMembers(Singleton<CombatMgr>.Instance.Send_EnterTowerlevel);
        }
    }

    /// <summary>
    /// Writes the card into the mode's team record, then brings the slot's UI group in line with
    /// it. A card reuses the group or takes one from the card pool at the slot anchor. If _group is
    /// passed, that list entry is marked with "SelectIcon". A null card unmarks the list entry,
    /// recycles the pooled object and empties the slot.
    /// </summary>
    private void SetBattleView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        if (entranceType == TowerEntranceType.Normal)
        {
            Singleton<CardTeamMgr>.Instance.endlessTeam.recordBattle[_index] = _card;
        }
        else
        {
            Singleton<CardTeamMgr>.Instance.towerTeam.recordBattle[_index] = _card;
        }
        UITeamCardGroup teamCardGroup = battleList[_index];

        // The fight button is enabled only while slot 0 holds a card, which matches the captain
        // rule in SaveClose.
        if (_index == 0)
            beginFight.isEnabled = (_card != null);

        if (_card != null)
        {
            if (teamCardGroup == null)
            {
                teamCardGroup = new UITeamCardGroup();
                teamCardGroup.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(battlePosList[_index].gameObject, true));
            }

            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }

            teamCardGroup.SetCardGroupValue(_card);
            // Clicking a placed card empties its slot again; the delegate captures _index.
            teamCardGroup.SetOnClickCall(delegate
            {
                SetBattleView(_index, null);
            });
        }
        else if (teamCardGroup != null)
        {
            // The list entry is unmarked before the group is cleared, because it needs
            // teamCardGroup.card.
            cardListView.SetCheckSprite(teamCardGroup.card, string.Empty);
            Singleton<CardPoolManager>.Instance.Recycle(teamCardGroup.parent);
            teamCardGroup.SetCardGroupValue(null);
            teamCardGroup = null;
        }

        battleList[_index] = teamCardGroup;
        CheckTeamMembers();
    }

    /// <summary>
    /// Same flow as SetBattleView for the three reserve slots, except that the fight button is not
    /// affected.
    /// </summary>
    private void SetReserveView(int _index, CardInfo _card, UITeamCardGroup _group = null)
    {
        if (entranceType == TowerEntranceType.Normal)
        {
            Singleton<CardTeamMgr>.Instance.endlessTeam.recordReserve[_index] = _card;
        }
        else
        {
            Singleton<CardTeamMgr>.Instance.towerTeam.recordReserve[_index] = _card;
        }
        UITeamCardGroup teamCardGroup = reserveList[_index];

        if (_card != null)
        {
            if (teamCardGroup == null)
            {
                teamCardGroup = new UITeamCardGroup();
                teamCardGroup.InitGroup(Singleton<CardPoolManager>.Instance.RequireCard(reservePosList[_index].gameObject, true));
            }

            if (_group != null)
            {
                _group.SetCheckSprite("SelectIcon");
            }
            teamCardGroup.SetCardGroupValue(_card);
            teamCardGroup.SetOnClickCall(delegate
            {
                SetReserveView(_index, null);
            });
        }
        else if (teamCardGroup != null)
        {
            cardListView.SetCheckSprite(teamCardGroup.card, string.Empty);
            Singleton<CardPoolManager>.Instance.Recycle(teamCardGroup.parent);
            teamCardGroup.SetCardGroupValue(null);
            teamCardGroup = null;
        }

        reserveList[_index] = teamCardGroup;
        CheckTeamMembers();
    }

    private void CheckTeamMembers()
    {
        // Only the list items currently in view are re-tinted, from FirstItemIndex up to but not
        // including LastItemIndex. Items scrolled in later are handled by EnterListView.
        for (int i = cardListView.wrapGrid.FirstItemIndex; i < cardListView.wrapGrid.LastItemIndex; i++)
        {
            UITeamCardGroup teamCardGroup = cardListView.wrapCardList[i];
            if (entranceType == TowerEntranceType.Normal)
            {
                teamCardGroup.portraitSprite.color = Singleton<CardTeamMgr>.Instance.endlessTeam.CheckSameMembers(teamCardGroup.card) ? Color.gray : Color.white;
            }
            else
            {
                teamCardGroup.portraitSprite.color = Singleton<CardTeamMgr>.Instance.towerTeam.CheckSameMembers(teamCardGroup.card) ? Color.gray : Color.white;
            }
        }
    }

    /// <summary>
    /// Toggles a card. A card whose sId already sits in a battle or reserve slot is removed from
    /// that slot. Otherwise, a card whose reference ID is already in the team is rejected.
    /// Otherwise the card goes into the first empty battle slot, then the first empty reserve slot.
    /// For example, with three battle slots and slots 0 and 2 filled, the card lands in slot 1.
    /// </summary>
    private void AddCardToTeam(UITeamCardGroup _cardGroup, CardInfo _card, int _index)
    {
        // 寻找队伍中有无此角色, 有即下阵
        int battle_Number=Singleton<PlayerInforMgr>.Instance.GetTotalBattleNumber();
        for (int i = 0; i !=battle_Number; i++)
        {
            if (battleList[i] != null && battleList[i].sid == _card.sId)
            {
                SetBattleView(i, null);
                return;
            }
        }
        int totalFriend = Singleton<PlayerInforMgr>.Instance.GetTotalLittleFriend();
        for (int i = 0; i != totalFriend; i++)
        {
            if (reserveList[i] != null && reserveList[i].sid == _card.sId)
            {
                SetReserveView(i, null);
                return;
            }
        }
        if (entranceType == TowerEntranceType.Normal)
        {
            if (Singleton<CardTeamMgr>.Instance.endlessTeam.IsExistTeamByRefID(_card.cardData.ID))
            {
                GameMessage.ShowMessage("WaringSameCard");
                return;
            }
        }
        else
        {
            if (Singleton<CardTeamMgr>.Instance.towerTeam.IsExistTeamByRefID(_card.cardData.ID))
            {
                GameMessage.ShowMessage("WaringSameCard");
                return;
            }
        }
        // 寻找队伍空位置
        for (int i = 0; i != battle_Number; i++)
        {
            if (battleList[i] == null)
            {
                SetBattleView(i, _card, cardListView.GetCardGroup(_card));
                return;
            }
        } 
        for (int i = 0; i != totalFriend; i++)
        {
            if (reserveList[i] == null)
            {
                SetReserveView(i, _card, cardListView.GetCardGroup(_card));
                return;
            }
        }

        GameMessage.ShowMessage("WaringFull");
    }

    /// <summary>
    /// Wrapped list items are reused, so each item's check mark (by sId) and grey tint are
    /// recomputed whenever it scrolls into view.
    /// </summary>
    private void EnterListView(UITeamCardGroup _group, CardInfo _card, int _index)
    {
        if (entranceType == TowerEntranceType.Normal)
        {
            _group.SetCheckSprite(Singleton<CardTeamMgr>.Instance.endlessTeam.IsExistTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
            _group.portraitSprite.color = Singleton<CardTeamMgr>.Instance.endlessTeam.CheckSameMembers(_card) ? Color.gray : Color.white;
        }
        else
        {
            _group.SetCheckSprite(Singleton<CardTeamMgr>.Instance.towerTeam.IsExistTeamBySid(_card.sId) ? "SelectIcon" : string.Empty);
            _group.portraitSprite.color = Singleton<CardTeamMgr>.Instance.towerTeam.CheckSameMembers(_card) ? Color.gray : Color.white;
        }
    }

    /// <summary>
    /// Only cards below level 15 are listed; for example, level 14 is shown and level 15 is
    /// excluded.
    /// </summary>
    public static bool PredicateCard(CardInfo _card)
    {
        if (_card.level >= 15)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// The packet is not read here; the buff ids come from EndlessLevelMgr progress. The Normal
    /// buffs are refreshed whatever entranceType currently is, into the same four slots the tower
    /// reply uses.
    /// </summary>
    void OnS0540_QueryEndlessInfo(NetworkPacket _msg)
    {
        RefreshEndlessLevelBuf(TowerEntranceType.Normal);
    }

    void OnS0580_QueryTowerInfo(NetworkPacket _msg)
    {
        RefreshEndlessLevelBuf(TowerEntranceType.Activity);
    }
}
