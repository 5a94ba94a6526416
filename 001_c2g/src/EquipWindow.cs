/*
 * Drives the equipment screen for one hero card at a time. EquipWindow builds its controls once,
 * then attaches network reply handlers and event listeners when it opens and detaches them when it
 * closes. It keeps the selected card in sync with a card list viewer and an EquipSlotView.
 * EquipSlotView fills six equipment slots and a signet slot from ItemMgr and sends bulk take-off
 * and put-on requests. Server replies come back through the window's handlers, which redraw the
 * slots and the unequipped-item counter. The group class chain renders a single item's icon,
 * quality, refine, enhance level, fate and suit markers, and SuitPartGroup shows how far a suit
 * piece has been collected.
 */
using System;
using System.Collections.Generic;
using c2g;
using CrystalNetClient;
using UnityEngine;

public class EquipWindow : BaseWindowWrapper<EquipWindow>
{
    public Color orgiC;
    /// <summary>
    /// Public so EquipSlotGroup can use the same effect name whether its slot sits in this window
    /// or in another window.
    /// </summary>
    public const string EffectName_Suit = "UI_FullStar";
    private const string EffectName_Single = "EquipBagWindow_1";
    private const string EffectName_Multi = "EquipBagWindow_2";

    /// <summary>
    /// Static, so any code can ask for a card's detail view. This window's handler is attached only
    /// between OnPreOpen and OnPreClose.
    /// </summary>
    public static Action<CardInfo> onToggleCardDetail;
        

    #region Unity控件变量
    GameObject effectPlaceGo;

    //上阵宠物名称
    UILabelEx lblCurHeroName;
    UILabelEx Lbl_EquipNum;
    UIButton btnAddEquipNum;
    #endregion
    EquipSlotView slotView = new EquipSlotView();
    CardInfo currentCard;
    int cellIndex;
    Equip_CardListViewer cardListViewer = new Equip_CardListViewer();
    List<EquipInfo> eqInfoList = new List<EquipInfo>();
    /// <summary>
    /// The ReferenceEquals guard means assigning the same instance again does no redraw. Assigning
    /// null stores null but leaves the label and slots showing the previous card.
    /// </summary>
    public CardInfo CurrentCard
    {
        get { return currentCard; }
        set
        {
            if(!ReferenceEquals(currentCard, value))
            {
                currentCard = value;
                if (currentCard!=null)
                {
                    lblCurHeroName.text = currentCard.cardData.GetName();
                    slotView.Refresh(currentCard);
                }
            }
        }
    }

    #region 初始化

    /// <summary>
    /// Runs once to look up controls and wire callbacks. Later opens reuse these references and do
    /// not repeat this work.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        eqInfoList.Clear();
        lblCurHeroName = uiPrefab.GetChildControl<UILabelEx>("Container_HeroList/UISv_HeroList1/Lbl_HeroName");
        UILabelEx lbl_WearEquipLvlLimit = uiPrefab.GetChildControl<UILabelEx>("Container_HeroList/UISv_HeroList1/Lbl_WearEquipLvlLimit");
        lbl_WearEquipLvlLimit.text = GameMessage.GetLang("$Win_WearEquipmentLvlLimt", PluginSingleton<GeneralDefine>.Instance.CardEquipLvLimit);
        Lbl_EquipNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_EquipNum");
        btnAddEquipNum = uiPrefab.gameObject.GetChildControl<UIButton>("Lbl_EquipNum/Btn_Add");
        EventDelegate.Set(btnAddEquipNum.onClick, Singleton<PlayerInforMgr>.Instance.PopToBuyEquipNum);
        cardListViewer.Init(uiPrefab.GetChildControl<Transform>("Container_HeroList/UISv_HeroList1/Panel").gameObject,this);
        slotView.InitGroup(uiPrefab.GetChildControl<Transform>("EquipSlots").gameObject);
        // Each iteration declares its own slot variable, so every lambda captures its own group.
        // Each lambda reads currentCard when clicked, not when wired.
        for (int i = 0; i < slotView.slotGroups.Length; i++)
        {
            EquipSlotGroup slot = slotView.slotGroups[i];
            slot.SetOnClickCall(() =>
            {
                BaseWindowWrapper<EquipDetailWindow>.instance.OpenWnd(currentCard, slot.cellIndex, cardListViewer.cardInfoList);
            }, false);
        }
        // The signet cell index is copied here, after InitGroup has assigned it. The click lambda
        // therefore uses the value fixed at init time.
        int cIdx = slotView.slotSignetGroup.cellIndex;
        slotView.slotSignetGroup.SetOnClickCall(() =>
        {
            BaseWindowWrapper<EquipDetailWindow>.instance.OpenWnd(currentCard, cIdx, cardListViewer.cardInfoList);
        }, false);

        // 设为子控件，管理OnDisable
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>("Container_HeroList/UISv_HeroList1/Panel"));
        WinMsg.RegisterMsg(WinMsgType.CardChanged, OnCardChanged);
    }
    /// <summary>
    /// Each registration here has a matching removal in OnPreClose. A pair added on one side only
    /// would either leave a handler live after close or stack a duplicate on the next open.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        BaseWindowWrapper<PlayerResourceBarWindow>.instance.SwitchWindow(ToggleWindow.EquipBag);
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        // Handlers are keyed by the numeric pairs passed here. The same pairs must be passed to
        // UnregisterHandler in OnPreClose.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 72, OnTakedownEquip, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 71, OnPutonEquip, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 80, OnS0850_PutonEquipSpecial, false);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(11, 6, OnBuyGridLimit, false);
        onToggleCardDetail += OnToggleCardDetail;
    }

    /// <summary>
    /// If no card was chosen before opening, the list's first card is used. The field is assigned
    /// directly and then RefreshWnd redraws everything once.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();
        ModelPreviewManager.Instance.SetPreviewModifier(0.5f);
        cardListViewer.OnOpen();
        if (currentCard==null)
        {
            currentCard = cardListViewer.firstCard;
        }
        RefreshWnd();
        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.Equip);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, new object[] {UnlockType.Equip.ToString()});
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 72, OnTakedownEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 71, OnPutonEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 80, OnS0850_PutonEquipSpecial);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(11, 6, OnBuyGridLimit);

        onToggleCardDetail -= OnToggleCardDetail;
        cardListViewer.OnPreClose();
    }
    /// <summary>
    /// Puts the preview modifier back to 1, undoing the 0.5 set in OnOpen, and stops any suit
    /// effects still playing on the slots.
    /// </summary>
    protected override void OnClose()
    {
        base.OnClose();
        ModelPreviewManager.Instance.SetPreviewModifier(1f);
        slotView.StopEffect();
        cardListViewer.OnClose();
    }
    //新建窗口，clear上阵宠物
    public void OpenWindow()
    {
        // Clearing the card before opening makes OnOpen fall back to the list's first card instead
        // of the card from the previous visit.
        currentCard = null;
        WindowManager.Instance.OpenAndRecordAllOpen<EquipWindow>(instance, BaseWindowWrapper<PlayerResourceBarWindow>.instance);
    }
    #endregion

    #region 逻辑
    /// <summary>
    /// Redraws the card list around the current card, the equipment counter and the slots. The name
    /// label is set only when a card is present.
    /// </summary>
    private void RefreshWnd()
    {
        cardListViewer.RefreshCardList_Loop(currentCard);
        RefreshEquipNum();
        slotView.Refresh(currentCard);
        if (currentCard!=null)
        {
            lblCurHeroName.text = currentCard.cardData.GetName();
        }
    }
    /// <summary>
    /// Counts every unequipped item against the settings limit. Values above the limit are shown
    /// red, and values at or below it are shown green.
    /// </summary>
    void RefreshEquipNum()
    {
        int num = Singleton<ItemMgr>.Instance.GetAllUnEquipedCount();
        int limitEquipNum = Singleton<GameSettingMgr>.Instance.limitEquipNum;
        string clr = "";
        if (num>limitEquipNum)//装备超出上限显示红色
        {
            clr = "[FF0000]";
        }
        else
        {
            clr = "[00FF00]";
        }
        // For example, 120 unequipped items against a limit of 100 gives "[FF0000]120[-]/100",
        // where [-] closes the colour tag. An exact 100 of 100 is shown green.
        Lbl_EquipNum.text = clr + num + "[-]/" + limitEquipNum;
    }
    /// <summary>
    /// Takes the first message argument as the new card. An empty argument array or a non-CardInfo
    /// first argument is ignored. The field is assigned directly, so this handler does not redraw
    /// the label or slots.
    /// </summary>
    void OnCardChanged(object[] _objs)
    {
        if(_objs.Length <= 0)
            return;
        CardInfo card = _objs[0] as CardInfo;
        if (card == null)
            return;
        currentCard = card;
    }
    /// <summary>
    /// Opens the detail window on the given card, using this window's cellIndex field and the
    /// viewer's card list.
    /// </summary>
    void OnToggleCardDetail(CardInfo _card)
    {
        BaseWindowWrapper<EquipDetailWindow>.instance.OpenWnd(_card, cellIndex, cardListViewer.cardInfoList);
    }
    /// <summary>
    /// A failed take-down is ignored without a message. On success, only the slots and the counter
    /// are redrawn, not the card list.
    /// </summary>
    void OnTakedownEquip(NetworkPacket _msg)
    {
        c2g.S_TakedownEquip.data dat = _msg.GetPacketData<c2g.S_TakedownEquip.data>();
        if (!dat.success)
            return;
        slotView.Refresh(currentCard);
        RefreshEquipNum();
    }
    void OnPutonEquip(NetworkPacket _msg)
    {
        c2g.S_PutonEquip.data dat = _msg.GetPacketData<c2g.S_PutonEquip.data>();
        if (!dat.success)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("TakeOnEquipTipsFail"));
            return;

        }
        slotView.Refresh(currentCard);
        RefreshEquipNum();

    }
    /// <summary>
    /// Handles the special put-on reply exactly like OnPutonEquip: a failure shows the same tip,
    /// and success redraws the slots and the counter.
    /// </summary>
    void OnS0850_PutonEquipSpecial(NetworkPacket _msg)
    {
        c2g.S_PutonEquipSpecial.data dat = _msg.GetPacketData<c2g.S_PutonEquipSpecial.data>();
        if (!dat.success)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, GameMessage.GetLang("TakeOnEquipTipsFail"));
            return;

        }
        slotView.Refresh(currentCard);
        RefreshEquipNum();

    }
    /// <summary>
    /// Buying more grid space changes only the limit, so the counter is the only thing redrawn.
    /// </summary>
    void OnBuyGridLimit(NetworkPacket _msg)
    {
        RefreshEquipNum();
    }

    #endregion
}
/// <summary>
/// Holds six equipment slots plus one signet slot for a single card, along with the bulk take-off
/// and put-on buttons.
/// </summary>
public class EquipSlotView : UIGroup
{
    /// <summary>
    /// Slot order follows the switch in InitGroup, and the array index does not equal the cell
    /// index. Refresh maps an item's 1-based cellIndex to array index cellIndex - 1.
    /// </summary>
    public EquipSlotGroup[] slotGroups = new EquipSlotGroup[6];
    public UIButton btnTakeOffAll;
    public UIButton btnPutOnAll;
    /// <summary>
    /// Seven toggles: indices 0 to 5 follow slotGroups, and index 6 is the signet toggle.
    /// </summary>
    public UIToggle[] tgeSlot = new UIToggle[7];
    public EquipSignetSlot slotSignetGroup = new EquipSignetSlot();
    public UILabelEx lblSignetLock;
    public BoxCollider signetBox;
    CardInfo card;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        for (int i = 0; i < slotGroups.Length; i++)
        {
            int cellIdx = 0;
            string goName = string.Empty;
            // Pairs each array position with a child object name and a CardEquipPosType value.
            // With exactly six slots the default branch is never reached.
            switch (i)
            {
                case 0:
                    goName = "Tge_Arm";
                    cellIdx = (int)CardEquipPosType.Arm;
                    break;
                case 1:
                    goName = "Tge_Cloth";
                    cellIdx = (int)CardEquipPosType.Armor;
                    break;
                case 2:
                    goName = "Tge_Head";
                    cellIdx = (int)CardEquipPosType.Helmet;
                    break;
                case 3:
                    goName = "Tge_Leg";
                    cellIdx = (int)CardEquipPosType.Boot;
                    break;
                case 4:
                    goName = "Tge_Special1";
                    cellIdx = (int)CardEquipPosType.Decorate;
                    break;
                case 5:
                    goName = "Tge_Special2";
                    cellIdx = (int)CardEquipPosType.Decorate_2;
                    break;
                default:
                    break;
            }
            tgeSlot[i] = _parent.GetChildControl<UIToggle>(goName);
            slotGroups[i] = new EquipSlotGroup();
            slotGroups[i].InitGroup(_parent.GetChildControl<Transform>(goName).gameObject);
            slotGroups[i].cellIndex = cellIdx;
        }
        btnTakeOffAll = _parent.GetChildControl<UIButton>("Btn_OneKeyUnequip");
        btnPutOnAll = _parent.GetChildControl<UIButton>("Btn_OneKeyEquip");
        EventDelegate.Set(btnTakeOffAll.onClick, OnTakeOffAllEquip);
        EventDelegate.Set(btnPutOnAll.onClick, OnPutOnAllEquip);
        slotSignetGroup.InitGroup(_parent.GetChildControl<Transform>("Tge_Signet").gameObject);
        // The signet slot's collider is kept so Refresh can disable clicks while the signet
        // feature is locked.
        signetBox = slotSignetGroup.parent.GetComponent<BoxCollider>();
        slotSignetGroup.cellIndex = (int)CardEquipPosType.Sigil;
        tgeSlot[6] = _parent.GetChildControl<UIToggle>("Tge_Signet");

        lblSignetLock = _parent.GetChildControl<UILabelEx>("Tge_Signet/Signet_OpenLevel");
        NGUITools.SetActive(lblSignetLock.gameObject, false);

    }

    /// <summary>
    /// A null card is ignored and the previous content stays on screen. Otherwise every slot is
    /// cleared first, so slots with no item for this card end up empty.
    /// </summary>
    public void Refresh(CardInfo _card)
    {
        if (_card == null)
            return;
        card = _card;
        List<EquipInfo> eqL = Singleton<ItemMgr>.Instance.GetHeroEquip(_card.sId);
        for (int i = 0; i < slotGroups.Length; i++)
        {

            slotGroups[i].SetGroupValue((EquipInfo)null,(CardInfo)null);
        }
        for (int j = 0; j < eqL.Count; j++)
        {
            // For example, an item with cellIndex 1 goes to slotGroups[0]. An item whose cellIndex
            // is 0 or above 6 is skipped and appears in none of the six slots.
            int cellIdx = eqL[j].cellIndex - 1;
            if (cellIdx < 0 || cellIdx >= slotGroups.Length)
            {
                continue;
            }
            else
            {
                slotGroups[cellIdx].SetGroupValue(eqL[j], _card);
            }

        }

        // The lock label shows the required level while the signet is locked. The collider is
        // disabled at the same time, so the slot cannot be clicked.
        bool isUnlocked = Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.SignetSet, false);
        NGUITools.SetActive(lblSignetLock.gameObject, !isUnlocked);
        lblSignetLock.text = GameMessage.GetLang("OpenPositionLevel", RefUnlockFunction.GetUnlockData(UnlockType.SignetSet).UnlockLevel);
        slotSignetGroup.SetGroup(_card.cardSignet);
        signetBox.enabled = isUnlocked;
    }

    /// <summary>
    /// Updates one slot in place, but only when the item belongs to the current card and that slot
    /// already shows the same item. _cellIndex is 1-based, and a value outside 1 to 6 throws an
    /// index error.
    /// </summary>
    public void SetSlotGroup(EquipInfo _eq,int _cellIndex)
    {
        if (card==null||_eq==null)
        {
            return;
        }
        if (_eq.equipCardId == card.sId && slotGroups[_cellIndex-1].sid==_eq.sId)
        {
            slotGroups[_cellIndex-1].SetGroupValue(_eq, card);
        }
    }
    /// <summary>
    /// Deselects all seven toggles, including the signet toggle.
    /// </summary>
    public void ClearSelected()
    {
        for (int i = 0; i < tgeSlot.Length; i++)
        {
            tgeSlot[i].value = false;
        }
    }

    /// <summary>
    /// Takes a 1-based cell index, so 1 selects tgeSlot[0].
    /// </summary>
    public void SetSelected(int _cellIdx)
    {
        tgeSlot[_cellIdx - 1].value = true;
    }

    public override void StopEffect()
    {
        for (int i = 0; i < slotGroups.Length; i++)
        {
            slotGroups[i].StopEffect();
        }
    }
    /// <summary>
    /// Asks for confirmation, then sends one take-down request per equipped item. Each successful
    /// reply triggers EquipWindow.OnTakedownEquip, which redraws the view.
    /// </summary>
    void OnTakeOffAllEquip()
    {
        if (card == null)
            return;
        List<EquipInfo> cardEquips = Singleton<ItemMgr>.Instance.GetHeroEquip(card.sId);
        int equipCount = cardEquips.Count;
        if (equipCount == 0)
            return;/*没有需要卸下的装备*/
        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("TakeOffAllEquipTips"),
            GameMessage.GetLang("TakeOffAllEquipTips_No"),
            GameMessage.GetLang("TakeOffAllEquipTips_Yes"),
            () => UnityEngineExtends.DoNothing(), 
            () =>
            {
               
                // cardEquips is the list captured when the button was pressed, not re-read when
                // the player confirms.
                foreach (var eq in cardEquips)
                {
                    Singleton<ItemMgr>.Instance.Send_TakedownEquip(eq.sId);
                }
            }, 
            false);
    }
    /// <summary>
    /// Checks run in order: the card's level limit first, then whether any unequipped item exists.
    /// Only after both pass is ItemMgr asked to auto-equip the card.
    /// </summary>
    void OnPutOnAllEquip()
    {
        if (card == null)
            return;
        if (!card.IsCanWearEquipment())
        {
            string str = string.Format(GameMessage.GetLang("$Win_WearEquipmentLvlLimt"), PluginSingleton<GeneralDefine>.Instance.CardEquipLvLimit);
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, str);
            return;
        }
        if (Singleton<ItemMgr>.Instance.GetAllUnEquipedCount() == 0)
        {
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white,GameMessage.GetLang("NoCanEquipTips"));
            return;
        }
        Singleton<ItemMgr>.Instance.AutoMatchingEquip(card.sId); 
    }
}

/// <summary>
/// Base view for one item. sid is the shown item's id, or 0 when the view is empty.
/// </summary>
public class EquipViewBase : UIGroup
{
    public long sid;
    public UISprite equipIcon;
    public UISprite equipQuality;
    public UISprite sptBg;

    /// <summary>
    /// Adds a UIEventTrigger to the parent only if one is missing, so reinitialising does not stack
    /// triggers.
    /// </summary>
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        groupButton = NGUITools.AddMissingComponent<UIEventTrigger>(parent);
        equipIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
        equipQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
        sptBg = _parent.GetChildControl<UISprite>("Spt_Bg");
    }
    protected override void ClearGroup()
    {
        RefIcon.SetSprite(equipQuality, string.Empty);
        RefIcon.SetSprite(equipIcon, string.Empty);
        RefIcon.SetSprite(sptBg, string.Empty);
    }
    /// <summary>
    /// A null reference blanks the icon, quality frame and background. Otherwise the quality value
    /// picks both the frame sprite and the background sprite.
    /// </summary>
    public void SetGroup(RefEquipInfo refEquip)
    {
        if (refEquip == null)
        {
            ClearGroup();
            return;
        }
        RefIcon.SetSprite(equipIcon, refEquip.Icon);
        RefIcon.SetSprite(equipQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon((int)refEquip.Quality));
        RefIcon.SetSprite(sptBg, PluginSingleton<GeneralDefine>.Instance.GetQualityBgIcon((int)refEquip.Quality));
    }

    /// <summary>
    /// sid is set before the null check, so an empty view always reports 0.
    /// </summary>
    public virtual void SetGroupValue(EquipInfo _equip)
    {
        sid = _equip == null ? 0 : _equip.sId;
        if (_equip == null)
        {
            ClearGroup();
            return;
        }
        SetGroup(_equip.refEquip);
    }
    public void Show(bool _show)
    {
        parent.gameObject.SetActive(_show);
    }
}
/// <summary>
/// Adds a refine-level sprite on top of the base item view.
/// </summary>
public class EquipViewGroup : EquipViewBase
{
    public UISprite sptRefineLvl;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptRefineLvl = _parent.GetChildControl<UISprite>("Spt_Refine");
        sptRefineLvl.gameObject.SetActive(true);
    }
    protected override void ClearGroup()
    {
        base.ClearGroup();
        RefIcon.SetSprite(sptRefineLvl, string.Empty);
    }
    /// <summary>
    /// A refine level of 0 shows no sprite. Any other level uses the sprite chosen by
    /// GeneralDefine.GetRefineLevelIcon.
    /// </summary>
    public virtual void SetGroupValue(EquipInfo _equip)
    {
        base.SetGroupValue(_equip);
        if (_equip == null)
        {
            return;
        }
        RefIcon.SetSprite(sptRefineLvl, (_equip.refineLevel != 0
               ? GeneralDefine.GetRefineLevelIcon(_equip.refineLevel) : string.Empty));
    }
}
/// <summary>
/// Adds the enhance level, fate and suit markers and a selection sprite. The card is needed to
/// judge fate and suit membership.
/// </summary>
public class EquipBaseGroup : EquipViewGroup
{
    public UILabelEx lblEqLevel;
    public UISprite sptFate;
    public UISprite sptSelected;
    public UIToggle tge;
    public UISprite suitFlag;
    public int cellIndex;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblEqLevel = _parent.GetChildControl<UILabelEx>("Lbl_Level");
        lblEqLevel.SetActive(true);
        sptFate = _parent.GetChildControl<UISprite>("Spt_Fate");
        sptSelected = _parent.GetChildControl<UISprite>("Spt_Selected");
        tge = _parent.GetComponent<UIToggle>();
        suitFlag = _parent.GetChildControl<UISprite>("Spt_Suit");

    }
    protected override void ClearGroup()
    {
        base.ClearGroup();
        lblEqLevel.SetActive(false);
        sptFate.gameObject.SetActive(false);
        NGUITools.SetActive(suitFlag.gameObject, false);
        sid = 0;
    }
    /// <summary>
    /// Missing either the item or the card clears the whole view. Otherwise sid, the icon and the
    /// refine sprite are set directly here instead of through the single-argument SetGroupValue.
    /// </summary>
    public virtual void SetGroupValue(EquipInfo _equip, CardInfo _card)
    {
        if (_equip == null|| _card==null)
        {
            ClearGroup();
            return;
        }
        sid = _equip.sId;
        SetGroup(_equip.refEquip);
        RefIcon.SetSprite(sptRefineLvl, _equip.refineLevel != 0
                ? GeneralDefine.GetRefineLevelIcon(_equip.refineLevel) : string.Empty);
        // The enhance label is hidden at level 0. For example, level 5 shows "+5".
        lblEqLevel.SetActive(_equip.enhanceLevel > 0);
        if (_equip.enhanceLevel > 0)
        {
            lblEqLevel.text = string.Format("+{0}", _equip.enhanceLevel);
        }
        int equipId = 0;
        if (_equip.refEquip.Quality == CardQuality_Type.Quality_Red)
        {
            equipId = _equip.refEquip.ConnectionID;
        }
        else
        {
            equipId = _equip.refEquip.EquipId;
        }
        // Fate is judged by whether the card's fate equipment list contains the item's EquipId.
        bool isFateEquip = _card.cardData.GetCardFateEquipList().Contains(_equip.refEquip.EquipId);
        sptFate.gameObject.SetActive(isFateEquip);
        // The fate marker takes priority: the suit flag shows only for a non-fate item that
        // ItemMgr reports as part of a suit equipped on the card.
        NGUITools.SetActive(suitFlag.gameObject, !isFateEquip && ItemMgr.IsEquipedSuitPart(_card.sId, _equip));
    }
}
/// <summary>
/// An equipment slot in a window. It plays the suit effect and shows a red tip for the slot.
/// </summary>
public class EquipSlotGroup : EquipBaseGroup
{
    public BaseWindow useWindow;
    public UISprite redTip;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        // Finds the owning window by searching upward from the slot. If no BaseWindowInfo is above
        // it, useWindow stays null.
        BaseWindowInfo wnd = parent.GetComponentUpwards<BaseWindowInfo>();
        if (wnd != null)
        {
            useWindow = WindowManager.Instance.GetWindow(wnd.name);
        }
        redTip = _parent.GetChildControl<UISprite>("Spt_Tip");
    }
    protected override void ClearGroup()
    {
        base.ClearGroup();
        StopEffect();
        redTip.gameObject.SetActive(false);

    }
    /// <summary>
    /// The base call sets sid first, and SetEffect depends on that, since it checks sid. The red
    /// tip shows according to the item's GetRefineCnt result.
    /// </summary>
    public override void SetGroupValue(EquipInfo _equip, CardInfo _card)
    {
        base.SetGroupValue(_equip, _card);

        if (_equip == null || _card == null)
        {
            ClearGroup();
            return;
        }
        SetEffect(_card, _equip.refEquip.SuitID);

        redTip.gameObject.SetActive(_equip.GetRefineCnt());
    }

    public void SetEffect(CardInfo _card, int _suitId)
    {
        // The effect plays only when the slot holds an item, the item has a nonzero SuitID, and
        // the card reports enough pieces of that suit. In every other case any running effect is
        // stopped.
        if (sid != 0 && _suitId != 0 && _card.IsEnoughSuit(_suitId))
        {
            // EquipWindow 或 EquipBagWindow 下均可使用
            PlayEffect(useWindow, EquipWindow.EffectName_Suit, 0.75f);
        }
        else
        {
            StopEffect();
        }
    }
    public void PlayEffect(BaseWindow window,string _effectName)
    {
        UIWidgetEffect.BeginEffect(window, _effectName, parent, false);
    }
    public override void StopEffect()
    {
        UIWidgetEffect.StopEffect(parent);
    }
}
/// <summary>
/// An entry in an equipment selection list. It marks whether the item is worn by the given card or
/// by another card.
/// </summary>
public class EquipGroup : EquipBaseGroup
{
    public long sid;

    public UISprite otherEquipedFlag;
    public UISprite selectedFlag;
    public UISprite curFlag;
    public EquipInfo equip;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        curFlag = _parent.GetChildControl<UISprite>("Spt_Equiped");
        otherEquipedFlag = _parent.GetChildControl<UISprite>("Spt_OtherE");
        selectedFlag = _parent.GetChildControl<UISprite>("Spt_Selected");
    }
    protected override void ClearGroup()
    {
        base.ClearGroup();
        curFlag.gameObject.SetActive(false);
        otherEquipedFlag.gameObject.SetActive(false);
        curFlag.gameObject.SetActive(false);
        otherEquipedFlag.gameObject.SetActive(false);
        selectedFlag.gameObject.SetActive(false);
    }
    public override void SetGroupValue(EquipInfo _equip, CardInfo _card)
    {
        base.SetGroupValue(_equip, _card);
        sid = _equip == null ? 0 : _equip.sId;
        if (_equip == null)
        {
            ClearGroup();
            return;
        }
        equip = _equip;
        // For example, if the card's sId is 10, an item with equipCardId 10 shows the current
        // flag, 25 shows the other-card flag, and 0 (unequipped) shows neither.
        curFlag.gameObject.SetActive(_equip.equipCardId == _card.sId);
        otherEquipedFlag.gameObject.SetActive(_equip.equipCardId != 0 && _equip.equipCardId != _card.sId);
        // Clicking the entry sets this item as the detail window's preview equipment. The callback
        // is replaced on every refresh.
        SetOnClickCall(() =>
        {
            BaseWindowWrapper<EquipDetailWindow>.instance.PreViewEquip = _equip;
        }, false);

    }
    public void Show(bool _show)
    {
        parent.SetActive(_show);
    }
    public void OnSelected(bool _isSelected)
    {
        selectedFlag.gameObject.SetActive(_isSelected);
    }
}
/// <summary>
/// One piece of a suit inside an item view. It tracks whether the piece is missing, in the bag, or
/// equipped.
/// </summary>
public class SuitPartGroup : ItemGroup
{
    public UISprite sptEmpty;
    public UISprite sptEquipNull;
    public UISprite sptAdd;
    public UISprite sptQuality;
    public UILabelEx lblNum;
    public int equipID;
    public int cellIndex;
    public SuitPartState state;
    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        sptEmpty = _parent.GetChildControl<UISprite>("Spt_GetDone");
        sptEquipNull = _parent.GetChildControl<UISprite>("Spt_Item");
        sptAdd = _parent.GetChildControl<UISprite>("Spt_Add");
        sptEmpty.gameObject.SetActive(false);
        sptQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
        lblNum = _parent.GetChildControl<UILabelEx>("Lbl_Num");


    }
    /// <summary>
    /// equipID is updated only for a non-null reward, so a null reward leaves the previous id in
    /// place.
    /// </summary>
    public override void SetGroupValue(RewardStruct _struct,bool isShowX)
    {
        base.SetGroupValue(_struct, isShowX);
        if (_struct != null)
        {
            equipID =_struct.ItemID;
        }        
    }
    /// <summary>
    /// With no item the state is None. An item that exists but is not worn is BagHas, and a worn
    /// item is Equipped. None darkens the sprites, and only BagHas shows the add and done markers.
    /// </summary>
    public void SetTagStatus(bool _hasEq, bool _isEquiped)
    {
        if (!_hasEq)
        {
            state = SuitPartState.None;
        }
        else if (!_isEquiped)
        {
            state = SuitPartState.BagHas;
        }
        else
        {
            state = SuitPartState.Equiped;
        }
        sptEquipNull.color = state == SuitPartState.None ? Color.black : Color.white;
        sptQuality.color = state == SuitPartState.None ? Color.black : Color.white;
        sptAdd.gameObject.SetActive(state == SuitPartState.BagHas);
        sptEmpty.gameObject.SetActive(state == SuitPartState.BagHas);
    }
    /// <summary>
    /// Colours by count alone, without changing state. A count of 0 darkens the sprites and hides
    /// the number, while 3 shows "3" with normal colours.
    /// </summary>
    public void SetStatus( int _count)
    {
        lblNum.gameObject.SetActive(_count > 0);
        sptEquipNull.color = _count == 0 ? Color.black : Color.white;
        sptQuality.color = _count == 0 ? Color.black : Color.white;
        lblNum.text = _count.ToString();
    }
}
