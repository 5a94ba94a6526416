/*
 * Shows the details of one card-manual entry: a card preview that can zoom, the name and
 * description, normal and awakened portraits, active, leader, combo and passive skills, fates, and
 * a button that leads to merging or to ways of getting the card. OpenWindow stores the entry and
 * an optional browse list, fills the fate groups, then either opens the window through DoOpen,
 * whose OnOpen refreshes from curCard, or refreshes at once. RefreshWnd reads cardData, curCard
 * and cardsList, and is called again by the ViewType setter, the previous/next buttons and three
 * packet handlers. The handlers are registered in OnPreOpen and removed in OnPreClose.
 */
using c2g;
using System.Collections.Generic;
using UnityEngine;

public class CardManualDetailWindow : BaseWindowWrapper<CardManualDetailWindow>
{
    /// <summary>
    /// Which variant the window shows; None is only the starting value, so the first assignment
    /// through the setter always counts as a change.
    /// </summary>
    public enum ViewCardType
    {
        None,
        Normal,
        Awaken
    }
    /// <summary>
    /// A skill icon that shows a tooltip while pressed and hides it on release.
    /// </summary>
    private class UISkillBase : UIGroup
    {
        public UISprite skillSprite;
        public RefSkillInfo skill;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            // The trigger sits on the group's root object, so a press anywhere on the group
            // counts.
            groupButton = _parent.AddMissingComponent<UIEventTrigger>();
            skillSprite = _parent.GetChildControl<UISprite>("Spt_SkillIcon");
        }
        protected override void ClearGroup()
        {
            base.ClearGroup();
            sid = 0;
            RefIcon.SetSprite(skillSprite, string.Empty);
        }
        public virtual void SetSkillGroupValue(RefSkillInfo _skill,string _desc="")
        {
            ClearGroup();
            if (_skill == null)
                return;
            skill = _skill;
            RefIcon.SetSprite(skillSprite, _skill.IconId);
            // NGUI's Set replaces the current delegates, so filling the group again does not stack
            // handlers.
            groupButton.onPress.Set(PressLeaderSkill);
            groupButton.onRelease.Set(ReleaseLeaderSkill);
        }
        protected virtual void PressLeaderSkill()
        {
            if (skill == null)
                return;
            // The tooltip always shows the level-1 introduction.
            ItemToolTips.Instance.ShowItemTips(groupButton.gameObject, UIWidget.Pivot.Left, skill.IconId, skill.GetSkillName(), string.Empty, skill.GetSkillIntroduce(1));
        }

        protected void ReleaseLeaderSkill()
        {
            ItemToolTips.Instance.HideToolTips();
        }
    }
    /// <summary>
    /// Adds a text label and extra text that is appended to the tooltip introduction.
    /// </summary>
    private class UISkill : UISkillBase
    {
        private UILabelEx skillDesc;
        private string extraIntro = string.Empty;
        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            skillDesc = _parent.GetChildControl<UILabelEx>("Lbl_SkillName");
        }
        protected override void ClearGroup()
        {
            base.ClearGroup();
            skillDesc.text = string.Empty;
            extraIntro = string.Empty;
        }
        public void SetGroupValue(RefSkillInfo _skill, string _desc = "",string _extraIntor="")
        {
            base.SetSkillGroupValue(_skill, _desc);
            skillDesc.text = _desc;
            extraIntro = _extraIntor;
        }
        protected override void PressLeaderSkill()
        {
            // The base call shows the plain tooltip first, and the call below follows with the
            // same arguments plus extraIntro appended.
            base.PressLeaderSkill();
            if (skill == null)
                return;
            ItemToolTips.Instance.ShowItemTips(groupButton.gameObject, UIWidget.Pivot.Left, skill.IconId, skill.GetSkillName(), string.Empty, skill.GetSkillIntroduce(1)+extraIntro);
        }
    }
    /// <summary>
    /// Number of passive skill slots, found as Spt_PassiveSkill_1 to Spt_PassiveSkill_4; passive
    /// IDs past the fourth are not shown.
    /// </summary>
    private const int PASSIVE_SKILL_COUNT = 4;

    private UIButton btnClose;
    private UIButton btnChannel;
    private UILabelEx lblChannelTxt;

    private UILabelEx cardName;//卡牌名
    private UILabelEx cardDesc;//卡牌描述

    private UIPanel fatePanel;
    private List<UIFateGroup> fateList = new List<UIFateGroup>();
    private UITable fateTable;
    private UIScrollView fateSv;

    private ViewCardGroup viewCardGroup;
    #region Skill
    private UISkill activeSkill, leaderSkill, comblexSkill;
    private UISkillBase[] passiveSkill = new UISkillBase[PASSIVE_SKILL_COUNT];
    #endregion
    #region AwakeCard
    private UIButton btnNormal, btnAwaken;
    /// <summary>
    /// Index 0 is the normal toggle and index 1 the awaken toggle.
    /// </summary>
    private UIToggle[] tgeCardType = new UIToggle[2];
    private UISprite sptNormal, sptAwaken;
    private Transform normalRole, awakenRole;
    private UILabelEx lblUnableAwaken;
    #endregion
    /// <summary>
    /// The manual entry that was opened; chip counts and the merge check always use it, even while
    /// RefreshWnd shows the connected card.
    /// </summary>
    private CardManualData cardData;
    /// <summary>
    /// The entry's own card, which can differ from the card on screen after a ViewType switch.
    /// </summary>
    private RefCard curCard;
    private ViewCardType viewType = ViewCardType.None;
    /// <summary>
    /// Assigning a new value shows the matching variant: if curCard already is that variant it is
    /// shown, otherwise the card named by its ConnectionID is loaded. If ConnectionID is 0 the
    /// field changes but nothing is redrawn. For example, with a normal curCard, setting Awaken
    /// loads RefCard.GetCardData(ConnectionID) and refreshes with it.
    /// </summary>
    public ViewCardType ViewType
    {
        set
        {
            if (viewType != value)
            {
                viewType = value;
                switch (viewType)
                {
                    case ViewCardType.Normal:
                        if (curCard.IsAwaken)
                        {
                            if (curCard.ConnectionID != 0)
                            {
                                // GetCardData may return null; RefreshWnd then logs an error and
                                // returns.
                                var _normalCard = RefCard.GetCardData(curCard.ConnectionID);
                                RefreshWnd(_normalCard);
                            }
                        }
                        else
                        {
                            RefreshWnd(curCard);
                        }
                        break;
                    case ViewCardType.Awaken:
                        if (!curCard.IsAwaken)
                        {
                            if (curCard.ConnectionID != 0)
                            {
                                var _awakeCard = RefCard.GetCardData(curCard.ConnectionID);
                                RefreshWnd(_awakeCard);
                            }
                        }
                        else
                        {
                            RefreshWnd(curCard);
                        }
                        break;
                    default:break;
                }
            }
        }
    }

    #region Card Preview
    private UIPanel cardViewPanel;
    private UIButton scaleCard;
    private TweenPosition moveTween;
    private TweenScale scaleTween;
    private TweenEuler rotateTween;
    private TweenAlpha shadeTween;
    private UIEventTrigger shadeEvent;
    #endregion
    #region Current Cards View
    private UIButton btnPreCard, btnNextCard;
    /// <summary>
    /// Entries the previous/next buttons cycle through; empty when OpenWindow gets no extra
    /// arguments.
    /// </summary>
    private List<CardManualData> cardsList=new List<CardManualData>();
    #endregion

    /// <summary>
    /// Finds every control by its path under uiPrefab and binds the handlers; this must run before
    /// any refresh, because all other methods use these fields.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        fateList.Clear();
        #region Card Preview
        cardViewPanel = uiPrefab.GetChildControl<UIPanel>("CardViewPanel");
        viewCardGroup = new ViewCardGroup();
        viewCardGroup.InitGroup(uiPrefab.GetChildControl<Transform>("CardViewPanel/CardPreview").gameObject);
        scaleCard = uiPrefab.GetChildControl<UIButton>("CardViewPanel/CardPreview/Btn_ScaleCard");
        moveTween = uiPrefab.GetChildControl<TweenPosition>("CardViewPanel/CardPreview");
        scaleTween = uiPrefab.GetChildControl<TweenScale>("CardViewPanel/CardPreview");
        rotateTween = uiPrefab.GetChildControl<TweenEuler>("CardViewPanel/CardPreview");
        shadeTween = uiPrefab.GetChildControl<TweenAlpha>("CardViewPanel/Spt_Shade");
        // A trigger is added to the shade, so a click on it plays the zoom tweens back.
        shadeEvent = shadeTween.AddMissingComponent<UIEventTrigger>();


        scaleCard.onClick.Set(ToggleScaleCardView);
        shadeEvent.onClick.Set(ReserveScaleCardView);
        #endregion
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");

        btnClose.onClick.Set(Close);

        btnChannel = uiPrefab.GetChildControl<UIButton>("Btn_AcquiringWay");
        btnChannel.onClick.Set(OnOpenAccessWindow);
        lblChannelTxt = uiPrefab.GetChildControl<UILabelEx>("Btn_AcquiringWay/Lbl_Text");

        cardDesc = uiPrefab.GetChildControl<UILabelEx>("Lbl_InstructionInfo");
        cardName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");

        fatePanel = uiPrefab.GetChildControl<UIPanel>("UISv_Fate/Panel");
        fateTable = fatePanel.gameObject.GetComponentInChildrenFast<UITable>();
        fateSv = fatePanel.gameObject.GetComponentInChildrenFast<UIScrollView>();

        #region AwakeCard
        btnNormal = uiPrefab.GetChildControl<UIButton>("RoleImage/Spt_HeadBefor/Tge_Normal");
        tgeCardType[0] = uiPrefab.GetChildControl<UIToggle>("RoleImage/Spt_HeadBefor/Tge_Normal");
        // Both toggles assign the property, so their clicks go through the setter's refresh logic.
        btnNormal.onClick.Set(() => { ViewType = ViewCardType.Normal; });
        btnAwaken = uiPrefab.GetChildControl<UIButton>("RoleImage/Spt_HeadAfter/Tge_Awake");
        tgeCardType[1] = uiPrefab.GetChildControl<UIToggle>("RoleImage/Spt_HeadAfter/Tge_Awake");
        btnAwaken.onClick.Set(() => { ViewType = ViewCardType.Awaken; });
        sptNormal = uiPrefab.GetChildControl<UISprite>("RoleImage/Spt_HeadBefor/Spt_Portrait");
        sptAwaken = uiPrefab.GetChildControl<UISprite>("RoleImage/Spt_HeadAfter/Spt_Portrait");
        normalRole = uiPrefab.GetChildControl<Transform>("RoleImage/Spt_HeadBefor");
        awakenRole = uiPrefab.GetChildControl<Transform>("RoleImage/Spt_HeadAfter");
        lblUnableAwaken = uiPrefab.GetChildControl<UILabelEx>("RoleImage/Lbl_UnableAwaken");
        #endregion
        subUIPanels.Add(fatePanel);
        subUIPanels.Add(cardViewPanel);

        activeSkill = new UISkill();
        activeSkill.InitGroup(uiPrefab.GetChildControl<Transform>("Skill/Spt_AutoSkill").gameObject);
        leaderSkill = new UISkill();
        leaderSkill.InitGroup(uiPrefab.GetChildControl<Transform>("Skill/Spt_CaptainSkill").gameObject);
        comblexSkill = new UISkill();
        comblexSkill.InitGroup(uiPrefab.GetChildControl<Transform>("Skill/ComboSkill").gameObject);

        for (int i = 0; i < PASSIVE_SKILL_COUNT; i++)
        {
            passiveSkill[i] = new UISkillBase();
            // Child names are numbered from 1 while the array starts at 0.
            passiveSkill[i].InitGroup(uiPrefab.GetChildControl<Transform>("Skill/PassiveSkill/Spt_PassiveSkill_" + (i + 1)).gameObject);
        }

        btnPreCard = uiPrefab.gameObject.GetChildControl<UIButton>("Btn_Left");
        btnNextCard = uiPrefab.gameObject.GetChildControl<UIButton>("Btn_Right");

        btnPreCard.onClick.Set(OnViewPreCard);
        btnNextCard.onClick.Set(OnViewNextCard);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Handlers for unlock, chip add and chip delete packets; OnPreClose removes the same three
        // pairs.
        ProtolHandler.Instance.RegisterHandler(3, 0x40, OnUnlockCard, false);
        ProtolHandler.Instance.RegisterHandler(8, 0x35,OnAddCardchip, false);
        ProtolHandler.Instance.RegisterHandler(8, 0x36, OnDelCardchip, false);

        // The return action closes this window while it is open.
        Launch.OnClickReturn.Add(DoClose);
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        ProtolHandler.Instance.UnregisterHandler(3, 0x40, OnUnlockCard);
        ProtolHandler.Instance.UnregisterHandler(8, 0x35, OnAddCardchip);
        ProtolHandler.Instance.UnregisterHandler(8, 0x36, OnDelCardchip);

        Launch.OnClickReturn.Remove(DoClose);

        // The fate list scrolls back to its start, so the next open does not keep the old offset.
        fateSv.ResetPosition();
    }
    protected override void OnOpen()
    {
        base.OnOpen();
        // curCard must already be set; OpenWindow sets it before it calls DoOpen.
        RefreshWnd(curCard);

        // Drops the "new card" record for this card, here and in the already-open branch of
        // OpenWindow.
        CardManualMgr.Instance.DelNewCardRecord(curCard.ID);
    }
    protected override void OnClose()
    {
        base.OnClose();

        // Empties every display, including the combo skill group, so the next open starts blank.
        viewCardGroup.SetCardGroupValue(null, this);
        cardName.text = string.Empty;
        cardDesc.text = string.Empty;
        activeSkill.SetSkillGroupValue(null, string.Empty);
        leaderSkill.SetSkillGroupValue(null, string.Empty);
        comblexSkill.SetSkillGroupValue(null, string.Empty);
        for(int i=0;i<passiveSkill.Length;i++)
        {
            passiveSkill[i].SetSkillGroupValue(null, string.Empty);
        }
        lblUnableAwaken.gameObject.SetActive(false);
    }

    /// <summary>
    /// Redraws everything for the given card. It can be the entry's own card or its connected
    /// variant, and null only logs an error. Fates are not redrawn here.
    /// </summary>
    private void RefreshWnd(RefCard _refCard)
    {
        if (_refCard == null)
        {
            Debug.LogError("refCard == null");
            return;
        }
        int _cardCount = cardsList.Count;
        // With zero or one entry in cardsList there is nothing to browse, so both arrows are
        // hidden.
        btnPreCard.gameObject.SetActive(_cardCount>1);
        btnNextCard.gameObject.SetActive(_cardCount > 1);
        #region Card Preview
        // The preview shows the card at level 1 with the second value of StarLevel; with fewer
        // than two values it logs an error and keeps the default star level.
        CardInfo _card = new CardInfo();
        _card.level = 1;
        if (_refCard.StarLevel.Count >= 2)
        {
            _card.starLevel = _refCard.StarLevel[1];
        }else
            Debug.LogError("CardID:  " + _refCard.ID + "\t\tStarLevel.Count:  " + _refCard.StarLevel.Count);
        _card.cardData = _refCard;
        viewCardGroup.defaultAnim = true;
        viewCardGroup.SetCardGroupValue(_card, this);
        viewCardGroup.preview.ClickAvatar(true);
        #endregion
        cardName.text = _refCard.GetName();
        cardDesc.text = _refCard.GetDescription();

        // Both portraits are turned on again, since a previous normal card without a connection
        // hid them.
        normalRole.gameObject.SetActive(true);
        awakenRole.gameObject.SetActive(true);
        #region AwakeCard
        // The backing field is written directly, so the ViewType setter does not run and call
        // RefreshWnd again; the toggles follow the variant of the card being drawn.
        if (_refCard.IsAwaken)
        {
            tgeCardType[1].value = true;
            viewType = ViewCardType.Awaken;
        }
        else
        {
            tgeCardType[0].value = true;
            viewType = ViewCardType.Normal;
        }

        lblUnableAwaken.gameObject.SetActive(false);
        #endregion
        #region BottomButton

        // Uses chip ID 0 when the entry has no chip. The count is always for cardData, whichever
        // variant is on screen.
        int _curChipCount = Singleton<ItemMgr>.Instance.GetCardChipCount(cardData.cardChip == null ? 0 : cardData.cardChip.ID);
        // "Merge" is shown only when the entry can merge with the current chip count and the
        // normal variant is shown; otherwise "Obtain". The button only works in the normal view.
        lblChannelTxt.text = (!cardData.CanMergr(_curChipCount))||viewType!=ViewCardType.Normal? GameMessage.GetLang("$Win_CardManualAccess_Obtain"): GameMessage.GetLang("$Win_CardManualAccess_Merge");
        btnChannel.isEnabled = viewType == ViewCardType.Normal;
        #endregion
        #region Role

        // An awakened card sets its own portrait and, if its connected normal card is found, the
        // normal portrait too.
        if (_refCard.IsAwaken)
        {
            RefIcon.SetSprite(sptAwaken, RefModel.GetModel(_refCard.ModelID).GetIconID());
            if (_refCard.ConnectionID != 0)
            {
                var _normalCard = RefCard.GetCardData(_refCard.ConnectionID);
                if (_normalCard != null)
                {
                    RefIcon.SetSprite(sptNormal, RefModel.GetModel(_normalCard.ModelID).GetIconID());
                }
            }
        }
        else
        {
            // A normal card with ConnectionID 0 hides both portraits and shows the label that the
            // card cannot be awakened.
            if (_refCard.ConnectionID == 0)
            {
                normalRole.gameObject.SetActive(false);
                awakenRole.gameObject.SetActive(false);
                lblUnableAwaken.gameObject.SetActive(true);
            }
            else
            {
                RefIcon.SetSprite(sptNormal, RefModel.GetModel(_refCard.ModelID).GetIconID());
                if (_refCard.ConnectionID != 0)
                {
                    var _awakenCard = RefCard.GetCardData(_refCard.ConnectionID);
                    if (_awakenCard != null)
                    {
                        RefIcon.SetSprite(sptAwaken, RefModel.GetModel(_awakenCard.ModelID).GetIconID());
                    }
                }
            }
        }
        #endregion

        #region Skill Info
        RefSkillInfo _skill;
        // An ID of 0 means there is no such skill, and the group is cleared; other IDs are looked
        // up and used with no null check.
        if (_refCard.ActiveSkillID != 0)
        {
            _skill = RefSkillInfo.GetRefSkillInfo(_refCard.ActiveSkillID);
            activeSkill.SetGroupValue(_skill, _skill.GetSkillName(), string.Empty);
        }
        else
        {
            activeSkill.SetSkillGroupValue(null, string.Empty);
        }
        if (_refCard.LeaderSkillID != 0)
        {
            _skill = RefSkillInfo.GetRefSkillInfo(_refCard.LeaderSkillID);
            // The leader group's label shows the level-1 skill description instead of the name.
            leaderSkill.SetGroupValue(_skill, _skill.GetSkillDesc(1), string.Empty);
        }
        else
        {
            leaderSkill.SetSkillGroupValue(null, string.Empty);
        }

        // The combo skill comes from the card itself when major is set, otherwise from the card of
        // the first ConvergenceHeroID; with neither, the ID stays 0 and the group is hidden.
        int _comblexSkillId = 0;
        RefCard _card2 = null;
        if (_refCard.major)
        {
            _card2 = _refCard;
        }else if (_refCard.ConvergenceHeroID.Count>0)
        {
            _card2 = RefCard.GetCardData(_refCard.ConvergenceHeroID[0]);
        }

        if (_card2 != null)
        {
            _comblexSkillId = _card2.GetConvergenceSkillID();
        }
        comblexSkill.parent.SetActive(_comblexSkillId != 0);
        if(_comblexSkillId!=0)
        {
            _skill = RefSkillInfo.GetRefSkillInfo(_comblexSkillId);
            // The current card's convergence description is passed as extra intro, so it is
            // appended to the tooltip.
            comblexSkill.SetGroupValue(_skill, _skill.GetSkillName(), _refCard.GetConvergenceSkillDesc());
        }
        for (int i=0;i< PASSIVE_SKILL_COUNT; i++)
        {
            // Slot i is filled only if the card has an i-th passive ID and it is not 0; for
            // example, IDs {5,0} fill slot 0 and clear slots 1 to 3.
            if(i<_refCard.PassiveSkillID.Count&&_refCard.PassiveSkillID[i]!=0)
            {
                _skill = RefSkillInfo.GetRefSkillInfo(_refCard.PassiveSkillID[i]);
                passiveSkill[i].SetSkillGroupValue(_skill, string.Empty);
            }
            else
            {
                passiveSkill[i].SetSkillGroupValue(null, string.Empty);
            }
        }
        #endregion
    }
    //刷新卡牌羁绊信息
    private void RefreshFateInfo(RefCard _refCard)
    {
        // One FateData is built per fate ID with an empty equipment list and the Normal team, and
        // is forced open. Groups are reused by index and created from FateTemp.prefab only when
        // more are needed; extra groups get null instead of being destroyed. repositionNow makes
        // the table lay them out again.
        List<EquipInfo> _equips = new List<EquipInfo>();
        int _fateCount = _refCard.FateID.Count;
        for (int i = 0; i < _fateCount; i++)
        {
            CardTeamData _cardTeamData = Singleton<CardTeamMgr>.Instance.GetTeam(TeamType.Normal);
            FateData _fateData = new FateData(_refCard.FateID[i], 0, _equips, _cardTeamData);
            _fateData.fateOpen = true;
            if (i>=fateList.Count)
            {
                UIFateGroup _group = new UIFateGroup();
                _group.InitGroup(NGUITools.AddChild(fateTable.gameObject, Singleton<LocalAssetMgr>.Instance.Load_UIAsset<GameObject>("FateTemp.prefab")));
                fateList.Add(_group);
            }
            fateList[i].SetGroupValue(_fateData);
        }

        for(int i= _fateCount;i<fateList.Count;i++)
        {
            fateList[i].SetGroupValue(null);
        }
        fateTable.repositionNow = true;
    }
    /// <summary>
    /// Same clearing as OnClose, except that the combo skill group is left as it is.
    /// </summary>
    private void ResetWindow()
    {
        viewCardGroup.SetCardGroupValue(null, this);
        cardName.text = string.Empty;
        cardDesc.text = string.Empty;
        activeSkill.SetSkillGroupValue(null, string.Empty);
        leaderSkill.SetSkillGroupValue(null, string.Empty);
        for (int i = 0; i < passiveSkill.Length; i++)
        {
            passiveSkill[i].SetSkillGroupValue(null, string.Empty);
        }
        lblUnableAwaken.gameObject.SetActive(false);
    }
    /// <summary>
    /// Fates are drawn from _data.card only here, so a ViewType switch or a packet handler keeps
    /// the current fates.
    /// </summary>
    public void OpenWindow(CardManualData _data, params CardManualData[] _cardsList)
    {
        if (_data == null)
        {
            Debug.LogError("传入的参数有错！不能为null");
            return;
        }
        RefreshFateInfo(_data.card);
        cardData = _data;
        // The previous/next handlers pass cardsList.ToArray(), a copy made before this Clear, so
        // the list is rebuilt with the same entries.
        cardsList.Clear();
        cardsList.AddRange(_cardsList);
        curCard = _data.card;
        // On first open DoOpen leads to OnOpen, which draws curCard; if the window is already open
        // it is redrawn here directly.
        if (!hasOpen)
        {
            DoOpen();
        }
        else
        {
            RefreshWnd(curCard);
            CardManualMgr.Instance.DelNewCardRecord(curCard.ID);
        }
    }
    #region Current cards
    private void OnViewPreCard()
    {
        // If cardData is not in the list, nothing happens.
        int _index = cardsList.IndexOf(cardData);
        if (_index == -1)
            return;
        int _preIndex = _index - 1;
        // Wraps around: index 0 in a list of 3 goes to index 2.
        if (_preIndex < 0)
            _preIndex = cardsList.Count - 1;
        OpenWindow(cardsList[_preIndex], cardsList.ToArray());
    }
    private void OnViewNextCard()
    {
        int _index = cardsList.IndexOf(cardData);
        if (_index == -1)
            return;
        int _nextIndex = _index + 1;
        // Wraps around: index 2 in a list of 3 gives 3, which is past the last index 2, so it goes
        // to 0.
        if (_nextIndex > cardsList.Count-1)
            _nextIndex = 0;
        OpenWindow(cardsList[_nextIndex], cardsList.ToArray());
    }
    #endregion
    #region Card Preview
    /// <summary>
    /// Plays all four zoom tweens back to their start, which undoes the zoom when the shade is
    /// clicked.
    /// </summary>
    private void ReserveScaleCardView()
    {
        moveTween.PlayReverse();
        scaleTween.PlayReverse();
        shadeTween.PlayReverse();
        rotateTween.PlayReverse();
    }
    private void ToggleScaleCardView()
    {
        // Each click reverses the direction of all four tweens together, so they stay in step.
        moveTween.Toggle();
        scaleTween.Toggle();
        shadeTween.Toggle();
        rotateTween.Toggle();
    }
    #endregion

    #region NetWork
    /// <summary>
    /// Failed unlocks are ignored. On success the manager's entry for the card ID becomes cardData
    /// and its card becomes curCard, and the window is redrawn.
    /// </summary>
    private void OnUnlockCard(CrystalNetClient.NetworkPacket _msg)
    {
        var _data= _msg.GetPacketData<c2g.S_UnlockCard.data>();
        if (!_data.success)
            return;
        CardManualData _cardData = CardManualMgr.Instance.GetCardManualData(_data.cardId);
        if (_cardData == null)
            return;

        cardData = _cardData;
        curCard = cardData.card;
        RefreshWnd(curCard);
    }
    private void OnAddCardchip(CrystalNetClient.NetworkPacket _msg)
    {
        var _data = _msg.GetPacketData<c2g.S_AddCardchip.data>();

        // The entry is looked up by the packet's chip ID; with no match the window stays as it is.
        CardManualData _cardData = CardManualMgr.Instance.GetCardManualData(_data.chipId);
        if (_cardData == null)
            return;

        cardData = _cardData;
        curCard = cardData.card;
        RefreshWnd(curCard);
    }
    private void OnDelCardchip(CrystalNetClient.NetworkPacket _msg)
    {
        var _data = _msg.GetPacketData<c2g.S_DelCardchip.data>();

        // Same as OnAddCardchip, for the chip-delete packet.
        CardManualData _cardData = CardManualMgr.Instance.GetCardManualData(_data.chipId);
        if (_cardData == null)
            return;

        cardData = _cardData;
        curCard = cardData.card;
        RefreshWnd(curCard);
    }
    #endregion

    void OnOpenAccessWindow()
    {
        // Same chip count and merge check as the button label in RefreshWnd, so the action matches
        // the text shown.
        int _curChipCount = Singleton<ItemMgr>.Instance.GetCardChipCount(cardData.cardChip == null ? 0 : cardData.cardChip.ID);
        if (cardData.CanMergr(_curChipCount) && viewType == ViewCardType.Normal)
        {
            // The reward holds the curCard ID and the entry's chip count; the merge window is
            // opened before its instance gets the data.
            var _reward = new RewardStruct(PrizeType.Cardchip, curCard.ID, cardData.CurChipCount(_curChipCount));
            //跳转至合成
            BaseWindowWrapper<BagMergeWindow>.Open();
            BaseWindowWrapper<BagMergeWindow>.instance.SetData(_reward);
        }else if(curCard.IsAwaken&&curCard.ConnectionID!=0)
        {
            RefCard _normalCard = RefCard.GetCardData(curCard.ConnectionID);
            if (_normalCard != null)
            {
                CardManualAccessWindow.instance.OpenTheWindow(_normalCard);
            }
        }
        else
        {
            CardManualAccessWindow.instance.OpenTheWindow(curCard);
        }
    }
}
