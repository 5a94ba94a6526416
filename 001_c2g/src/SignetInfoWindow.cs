/*
 * Runs the signet gem-setting window for one card, plus the signet widgets used in list views.
 * OpenWindow stores the card and its equipped signet and records which signet conditions already
 * hold. OnOpen and Refresh then fill the attribute table, the condition rows, nine slot widgets
 * and the gem list from card.cardSignet. Choosing a slot through the Slot setter reveals the gem
 * list; GemView, the list's wrap callbacks and UpdateGemGroupButtons keep the selection marker and
 * per-item state on whichever recycled item holds the chosen gem. GemSetting broadcasts received
 * while open play an effect and redraw, and closing sends every slot's gem id to the server
 * through DoSaveGemSetting. SignetBaseGroup and SignetGroup show one signet's icon, quality and
 * name, and SignetGroup adds equip and unlock buttons whose visibility UpdateState works out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// OpenWindow must set card and signet before the window opens, because OnOpen's Refresh reads
/// card.cardSignet directly.
/// </summary>
public class SignetEquipWindow : BaseWindowWrapper<SignetEquipWindow>
{ 
    private GameObject Attr_Tmp;                       //属性预设

    private UILabel lblIfNOGem;                        //是否有宝石信息

    private UIButton btnUpdate;                        //跳转到升级界面的按钮

    private UILabelEx lblGemUser;                      //文本：宝石所装备的卡牌

    private string SlotSelectedEffect = "UI_Element_02";  //选中槽位特效
      
    private UISprite gemSelect;                  //当前输入框绑定宝石时所突出的标记

    private UILabelEx lblCnndTitle;                 //文本：符戒生效条件标题

    private UIButton btnUnEquipAll;              //一键脱卸

    private GameObject gemListParent;

    WrapGemListViewer<GemGroupEx> gemListViewer = new WrapGemListViewer<GemGroupEx>();  // 包装宝石列表显示器

    /// <summary>
    /// Keyed by slot index 1 to 9 as built in OnInitUIControlLogic; SetGemSlotList and OnGemSetting
    /// find widgets by GemSlotInfo.index.
    /// </summary>
    Dictionary<int, GemSlotGroup> slotGroupList = new Dictionary<int, GemSlotGroup>();  //槽位控件列表
    GemCountGroup equipedGemNum = new GemCountGroup();   //已装备宝石数
    
    UITable attrTable;           //属性表格
    /// <summary>
    /// Pool of attribute rows: SetSignetDetail adds rows only when more attributes exist than rows,
    /// and hides surplus rows instead of destroying them.
    /// </summary>
    List<GemAttrBase> attrGroupList = new List<GemAttrBase>(); //总属性

    /// <summary>
    /// Condition row i shows condition i of the signet's reference data; only the four rows built
    /// at init exist.
    /// </summary>
    List<SignetCnndGroupEx> cnndGroupList = new List<SignetCnndGroupEx>(); //符戒生效条件组合
    UILabelEx lblTip;
    /// <summary>
    /// Whether condition i held at the last check; OpenWindow seeds it and SetSignetDetail compares
    /// against it so only newly met conditions are announced.
    /// </summary>
    bool[] activeAttrList = new bool[4];

    private UIScrollView attrScroll;

    CardInfo card;
    SignetInfo signet;
    /// <summary>
    /// gemView is the highlighted list gem and slot the selected slot; assign them through GemView
    /// and Slot so markers, effects and buttons follow.
    /// </summary>
    GemInfo gemView;
    GemSlotInfo slot;

    /// <summary>
    /// Clears the pools first so running again does not keep stale widgets, then wires gem-list
    /// callbacks, builds slot widgets Point1..Point9 under keys 1..9, and builds four condition
    /// rows.
    /// </summary>
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        slotGroupList.Clear();
        attrGroupList.Clear();
        cnndGroupList.Clear();

        Attr_Tmp = uiPrefab.GetChildControl<Transform>("Container_Effect/UISv_ElementStoneEffect/Prefab_Effect").gameObject;
        Attr_Tmp.gameObject.SetActive(false);


        gemListParent = uiPrefab.GetChildControl<Transform>("UISv_ElementStone").gameObject;
        gemListViewer.Init(uiPrefab.GetChildControl<UIPanel>("UISv_ElementStone/Panel"));
        gemListViewer.ItemWrapOutEvent = GemOutListView;
        gemListViewer.ItemWrapEnterEvent = GemEnterListView;
        gemListViewer.ItemClickEvent = ClickGemGroup;
        gemListViewer.ItemPressEvent = PressGemGroup;
        EventDelegate.Set(gemListViewer.RefreshCallback, OnRefreshCallBack);
        // GemSort decides the order of gems in the list.
        gemListViewer.Sort = GemSort;
        subUIPanels.Add(gemListViewer.uiPanel);
        lblIfNOGem = uiPrefab.GetChildControl<UILabelEx>("UISv_ElementStone/Lbl_IfNoGem");

        UIButton btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Set(btnClose.onClick, OnReturn);
        UIButton btnRule = uiPrefab.GetChildControl<UIButton>("Btn_Rule");
        EventDelegate.Set(btnRule.onClick, () => BaseWindowWrapper<RuleWindow>.instance.OpenWindow(RuleType.SignetSet));//弹出规则界面

        btnUpdate = uiPrefab.GetChildControl<UIButtonEx>("Container_Effect/Btn_Upgrade");
        lblGemUser = uiPrefab.GetChildControl<UILabelEx>("Lbl_HeroName");
        lblGemUser.gameObject.SetActive(false);

        gemSelect = uiPrefab.GetChildControl<UISprite>("UISv_ElementStone/Spt_Select");

        lblCnndTitle = uiPrefab.GetChildControl<UILabelEx>("Container_Effect/SignetEffect/Lbl_Name");
        btnUnEquipAll = uiPrefab.GetChildControl<UIButtonEx>("Btn_OneKeyUnEquip");
        lblTip = uiPrefab.GetChildControl<UILabelEx>("UISv_ElementStone/Lbl_Tip");

        EventDelegate.Set(btnUpdate.onClick, OnGoToUpgrade);
        EventDelegate.Set(btnUnEquipAll.onClick, OnUnEquipAllGem);

        string path = string.Empty;
        // Each slot widget gets its 1-based index as init data, matching its dictionary key, so
        // Point3 is stored under key 3.
        for(int i = 0; i < 9; i++){
            path = string.Format("Point/Point{0}", i + 1);
            GemSlotGroup group = new GemSlotGroup();
            group.InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject, new object[]{ i + 1 });
            group.Clear();
            slotGroupList.Add(i + 1, group);
        }

        equipedGemNum.InitGroup(uiPrefab.GetChildControl<Transform>("Container_Effect/ElementStoneNum").gameObject);

        path = "Container_Effect/UISv_ElementStoneEffect/Panel";
        attrTable = uiPrefab.GetChildControl<UITable>(path + "/UIGrid");
        attrScroll = uiPrefab.GetChildControl<UIScrollView>(path);
        subUIPanels.Add(uiPrefab.GetChildControl<UIPanel>(path));
        // Alphabetic sorting works together with the zero-padded row names set in SetSignetDetail;
        // resetting the scroll view after each reposition brings the list back to its start when
        // row counts change.
        if (attrTable != null)
        {
            attrTable.sorting = UITable.Sorting.Alphabetic;
            attrTable.onReposition = attrScroll.ResetPosition;
        }


        //遍历添加符戒生效条件组合
        for (int i = 0; i < 4; i++)
        {
            path = string.Format("Container_Effect/SignetEffect/Prefab_Effect_{0}", i + 1);
            SignetCnndGroupEx group = new SignetCnndGroupEx();
            group.InitGroup(uiPrefab.GetChildControl<Transform>(path).gameObject);
            cnndGroupList.Add(group);
        }
    }

    /// <summary>
    /// Handlers are added here and removed in OnPreClose, so only an open window reacts to the
    /// return button and to activation and gem-setting broadcasts.
    /// </summary>
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, OnReturn);
        WinMsg.RegisterMsg(WinMsgType.SignetActivationAttr, OnSignetActivationAttr);
        WinMsg.RegisterMsg(WinMsgType.GemSetting, OnGemSetting);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, OnReturn);
        WinMsg.UnregisterMsg(WinMsgType.SignetActivationAttr, OnSignetActivationAttr);
        WinMsg.UnregisterMsg(WinMsgType.GemSetting, OnGemSetting);
    }


    /// <summary>
    /// Opens with no slot selected, so the gem list is hidden, one-key unequip is shown and upgrade
    /// is disabled; SetGemViewDetail(null) then shows the tip and hides the marker before Refresh
    /// draws the card data.
    /// </summary>
    protected override void OnOpen()
    {
        base.OnOpen();

        slot = null;
        gemView = null;

        gemListParent.gameObject.SetActive(slot != null);
        btnUnEquipAll.gameObject.SetActive(slot == null);
        btnUpdate.isEnabled = slot != null;

        SetGemViewDetail(gemView);
        Refresh();

        Singleton<PlayerInforMgr>.Instance.IsReadyOrUnlock(UnlockType.GemSet, false);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.GemSet.ToString());
    }

    /// <summary>
    /// Setters run first so the slot effect stops and the gem detail clears; DoSaveGemSetting reads
    /// only card data, so blanking the slot widgets beforehand does not change what is sent.
    /// </summary>
    protected override void OnClose()
    {
        GemView = null;
        Slot = null;
        foreach (GemSlotGroup group in slotGroupList.Values)
        {
            group.SetGroup((GemSlotInfo)null);
        }
        DoSaveGemSetting();
        base.OnClose();
    }

    /// <summary>
    /// 打开符戒镶嵌界面
    /// </summary>
    /// <param name="_card"></param>
    public void OpenWindow(CardInfo _card)
    {
        if(_card == null || _card.cardSignet.useSignetRefId == 0)
        {
            Debug.LogError("card == null || card.cardSignet.useSignetRefId == 0");
            return;
        }
        card = _card;
        signet = ItemMgr.Instance.GetSignetInfo(_card.cardSignet.useSignetRefId);
        if (signet == null)
        {
            Debug.LogError("signetInfo == null, refId:  " + _card.cardSignet.useSignetRefId);
            return;
        }
        List<SignetCondition> conditions = signet.refData.conditions;
        for (int i = 0; i < conditions.Count; i++ )
        {
            bool active = conditions[i].IsMatch(card.cardSignet);
            activeAttrList[i] = active;
        }
        WindowManager.Instance.OpenAndRecordAllOpen<SignetEquipWindow>(instance);
    }

    /// <summary>
    /// 刷新显示
    /// </summary>
    void Refresh()
    {
        // Signet detail first so condition changes are announced; slots and the gem list then
        // redraw from the same card data.
        SetSignetDetail();
        SetGemSlotList();
        SetGemList();
        // One-key unequip is enabled only when GetSetSlotNum reports at least one filled slot.
        btnUnEquipAll.isEnabled = card.cardSignet.GetSetSlotNum() > 0;
    }

    /// <summary>
    /// 设置宝石列表显示
    /// </summary>
    void SetGemList()
    {
        // Hands the viewer a new list of every gem ItemMgr holds, together with the card.
        gemListViewer.RefreshListView(card, new List<GemInfo>(ItemMgr.Instance.gemInfoList.Values));
    }

    /// <summary>
    /// 设置槽位显示
    /// </summary>
    void SetGemSlotList()
    {
        // slotInfo is declared inside the loop body, so each click and press closure captures its
        // own slot rather than the last one.
        for (int i = 0; i < card.cardSignet.slotInfoList.Count; i++)
        {
            GemSlotInfo slotInfo = card.cardSignet.slotInfoList[i];
            GemSlotGroup slotGroup = null;
            slotGroupList.TryGetValue(slotInfo.index, out slotGroup);
            if (slotGroup != null)
            {
                slotGroup.SetGroup(slotInfo);
                // Clicking selects the slot and, if it holds a gem ItemMgr knows, passes that gem
                // to gemListViewer.ClickItem.
                slotGroup.SetOnClickCall(() =>
                    {
                        Slot = slotInfo;
                        if(slotInfo.gemSid != 0)
                        {
                            GemInfo gemDet = ItemMgr.Instance.GetGemInfo(slotInfo.gemSid);
                            if (gemDet != null)
                                gemListViewer.ClickItem(gemDet);
                        }
                    }, false);
                // Pressing shows the installed gem's tooltip beside the slot widget; nothing is
                // shown when the lookup returns null.
                slotGroup.SetOnPressCall(() =>
                    {
                        GemInfo gemDet = ItemMgr.Instance.GetGemInfo(slotInfo.gemSid);
                        if (gemDet != null)
                            Singleton<GemSlotToolTips>.Instance.ShowGemTips(slotGroup.parent, UIWidget.Pivot.Left, false, null, slotInfo.index, gemDet);
                    }, false);
            } else 
            {
                Debug.LogError("找不到对应的槽位, index:  "  + slotInfo.index);
            }
        }
    }

    void SetSignetDetail()
    {
        if (card == null || signet == null)
            return;
        
        // Writes attribute rows, the equipped-gem count, condition rows and the title, in that
        // order.
        List<AttrInfo> allAttrs= card.cardSignet.GetAllGemAttrs();
        int i = 0;
        GemAttrBase group = null;
        //小技巧：重用已有的组件，减少Instantiate，防止游戏卡顿
        for (i = 0; i < allAttrs.Count; i++)
        {
            // Reuses pooled rows; for example, 3 attributes on the first call create rows 0 to 2,
            // and a later call with 2 attributes reuses rows 0 and 1 and hides row 2.
            if (i >= attrGroupList.Count)
            {
                group = new GemAttrBase();
                group.InitGroup(NGUITools.AddChild(attrTable.gameObject, Attr_Tmp));
                attrGroupList.Add(group);
            }
            attrGroupList[i].parent.SetActive(true);
            attrGroupList[i].SetGroup(allAttrs[i], false);
            // Zero-padded names keep alphabetic order equal to numeric order: row 10 becomes
            // "00000010" and sorts after "00000009", whereas "10" would sort before "9".
            attrGroupList[i].parent.name = i.ToString("D8");
        }

        for (i = allAttrs.Count; i < attrGroupList.Count; i++)
        {
            attrGroupList[i].parent.SetActive(false);
        }
        // Repositions after rows are shown or hidden, which also fires the scroll reset set up at
        // init.
        attrTable.Reposition();

        equipedGemNum.SetGroup(card.cardSignet);

        //显示生效条件: 当前生效的为绿色，未生效的为灰色
        List<SignetCondition> conditions = signet.refData.conditions;
        for (i = 0; i < conditions.Count; i++ )
        {
            cnndGroupList[i].parent.SetActive(true);
            cnndGroupList[i].parent.name = i.ToString("D8");
            cnndGroupList[i].SetGroup(conditions[i], card.cardSignet);
            bool active = conditions[i].IsMatch(card.cardSignet);
            //条件激活时飘文字提示属性提升
            if (active != activeAttrList[i])
            {
                activeAttrList[i] = active;
                if(active)
                {
                    AttrInfo attr = conditions[i].attr;
                    WinMsg.SendMsg(WinMsgType.SignetActivationAttr, signet, attr);
                }
            }
        }
        // Hides rows without a condition; a signet with 2 conditions hides rows 2 and 3.
        for (i = conditions.Count; i < cnndGroupList.Count; i++)
        {
            cnndGroupList[i].parent.SetActive(false);
        }
        lblCnndTitle.text = GameMessage.GetLang("Signet_Attr_Title", signet.refData.GetName());
    }

    /// <summary>
    /// With no gem, shows the tip and hides the owner label and the selection marker; with a gem,
    /// shows the owner label only when GetGemUserName returns a non-empty name.
    /// </summary>
    void SetGemViewDetail(GemInfo gem)
    {
        lblTip.gameObject.SetActive(gem == null);
        if(gem == null)
        {
            lblGemUser.gameObject.SetActive(false);
            gemSelect.gameObject.SetActive(false);
            return;
        }

        string heroName = gem.GetGemUserName();
        lblGemUser.text = GameMessage.GetLang("Gem_Equiped_Hero", heroName);
        lblGemUser.gameObject.SetActive(!string.IsNullOrEmpty(heroName));
    }

    /// <summary>
    /// 保存符戒搭配
    /// </summary>
    void DoSaveGemSetting()
    {
        // One entry per slot in slotInfoList order, 0 for an empty slot, so the request carries
        // the whole layout and not just the changes.
        List<long> gemSidList = new List<long>();
        foreach(GemSlotInfo slotInfo in card.cardSignet.slotInfoList)
        {
            gemSidList.Add(slotInfo.gemSid);
        }
        ItemMgr.Instance.Send_C1603_SettingGemToSignet(gemSidList, card.cardSignet.useSignetRefId, card.sId);
    }

    //宝石排序
    int GemSort(GemInfo x, GemInfo y)
    {
        // Orders gems equipped on this card first, then gems on no card before gems on other
        // cards, then higher level, higher exp and higher reference ID first. For example, if x
        // sits on another card and y on none, (true).CompareTo(false) is 1, so y comes before x.
        int sortResult = 0;
        //宝石自己排序
        //在界面上方排序优先置顶
        sortResult = (y.equipedCardSid == card.sId).CompareTo(x.equipedCardSid == card.sId);
        if (sortResult == 0)
        {
            //已装备过的排在未装备的前面
            sortResult = (x.equipedCardSid != 0).CompareTo(y.equipedCardSid != 0);
            if (sortResult == 0)
            {
                sortResult = y.refData.Level.CompareTo(x.refData.Level);
                if (sortResult == 0)
                {
                    sortResult = y.exp.CompareTo(x.exp);
                    if (sortResult == 0)
                    {
                        sortResult = y.refData.ID.CompareTo(x.refData.ID);
                    }
                }
            }
        }
        return sortResult;
    }

    void OnGoToUpgrade()
    {
        // Upgrades the selected slot's gem; the button is enabled only while a slot is selected.
        if (slot == null)
            return;
        DefaultOpen.OpenUpgradeWindow(UpgradeType.Gem, slot.gemSid);
    }

    //一键脱卸
    void OnUnEquipAllGem()
    {
        // Detaches gems in local data only, clearing each gem's card and index and the slot's sid
        // and refId; the server sees the result when OnClose calls DoSaveGemSetting.
        for (int i = 0; i < card.cardSignet.slotInfoList.Count; ++i )
        {
            long gemSid = card.cardSignet.slotInfoList[i].gemSid;
            if (gemSid == 0)
                continue;

            GemInfo info = ItemMgr.Instance.GetGemInfo(gemSid);
            if (info != null)
            {
                info.equipedCardSid = 0;
                info.equipedIdx = 0;
            }

            card.cardSignet.slotInfoList[i].gemSid = 0;
            card.cardSignet.slotInfoList[i].gemRefId = 0;
        }

        Refresh();
    }

    #region 宝石列表事件
    /// <summary>
    /// Wrap lists recycle item widgets, so when the item holding gemView scrolls out, the marker is
    /// hidden and the item's selected state is cleared before reuse.
    /// </summary>
    void GemOutListView(GemGroupEx _group, GemInfo _gem, int _index)
    {
        if (ReferenceEquals(_gem, gemView))
        {
            gemSelect.gameObject.SetActive(false);
            _group.OnSelected(null, card);
        }
    }

    void GemEnterListView(GemGroupEx _group, GemInfo _gem, int _index)
    {
        // Moves the marker onto the item that now shows gemView and gives it the selected slot; if
        // a recycled item still parents the marker but shows another gem, the marker is hidden.
        if (ReferenceEquals(_gem, gemView))
        {
            gemSelect.transform.parent = _group.parent.transform;
            gemSelect.transform.localPosition = Vector3.zero;
            gemSelect.gameObject.SetActive(true);
            _group.OnSelected(slot, card);
        }
        else if (gemSelect.transform.parent == _group.parent.transform)
        {
            gemSelect.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Selects the clicked gem and refreshes item states; the marker is attached only when _index
    /// is inside the visible range, FirstItemIndex inclusive to LastItemIndex exclusive.
    /// </summary>
    void ClickGemGroup(GemGroupEx _group, GemInfo _gem, int _index)
    {
        GemView = _gem;
        UpdateGemGroupButtons(_group);
        if (_index >= gemListViewer.wrapGrid.FirstItemIndex && _index < gemListViewer.wrapGrid.LastItemIndex)
        {
            gemSelect.gameObject.SetActive(true);
            gemSelect.transform.parent = _group.parent.transform;
            gemSelect.transform.localPosition = Vector3.zero;
        }
        else
        {
            gemSelect.gameObject.SetActive(false);
        }
    }

    void PressGemGroup(GemGroupEx _group, GemInfo _gem, int _index)
    {
        // Shows a comparison tooltip only while a slot is selected and the pressed gem is not the
        // one already in it; the slot's current gem is looked up by its sid.
        if (slot == null)
            return;
        if (slot.gemSid != 0  && slot.gemSid == _gem.gemSid)
            return;
        GemInfo gemInfo = ItemMgr.Instance.GetGemInfo(slot.gemSid);
        Singleton<GemSlotToolTips>.Instance.ShowGemTips(_group.parent, UIWidget.Pivot.TopLeft, false, _gem, slot.index, gemInfo);
    }

    void UpdateGemGroupButtons(GemGroupEx _group)
    {
        if (_group == null)
            return;

        // Walks only visible items: the clicked group gets the selected slot and every other
        // visible group gets null.
        for (int i = gemListViewer.wrapGrid.FirstItemIndex; i < gemListViewer.wrapGrid.LastItemIndex; i++)
        {
            GemGroupEx gemGroup = gemListViewer.gemGroupList[i];
            gemGroup.OnSelected(ReferenceEquals(gemGroup, _group) ? slot : null, card);

        }
    }

    private void OnRefreshCallBack()
    {
        // The no-gem label is visible exactly when the viewer's gem list is empty.
        lblIfNOGem.gameObject.SetActive(gemListViewer.gemInfoList.Count == 0);
    }
    #endregion


    #region 符戒相关

    /// <summary>
    /// Assigning the same reference does nothing; otherwise the detail labels are redrawn. There is
    /// no getter, so the class reads gemView directly.
    /// </summary>
    public GemInfo GemView
    {
        set
        {
            if (ReferenceEquals(gemView, value))
            {
                return;
            }
            gemView = value;
            SetGemViewDetail(gemView);
        }
    }

    /// <summary>
    /// Assigning the same reference does nothing. Otherwise the old slot's effect stops, the new
    /// slot's effect plays, the gem list and buttons follow the selection, and list item states are
    /// refreshed.
    /// </summary>
    public GemSlotInfo Slot
    {
        set 
        {
            if (ReferenceEquals(slot, value))
            {
                return;
            }
            GemSlotInfo oldValue = slot;
            slot = value;
            foreach (GemSlotGroup group in slotGroupList.Values) 
            {
                if (oldValue != null && oldValue.index == group.index)
                {
                    group.StopEffect();
                }

                if (slot != null && slot.index == group.index)
                {
                    group.PlayEffect(this, SlotSelectedEffect, 1);
                }
            }
            gemListParent.gameObject.SetActive(slot != null);
            btnUnEquipAll.gameObject.SetActive(slot == null);
            //没有符戒槽就没有点击跳转最高升级
            btnUpdate.isEnabled = slot != null;

            // The old slot's gem item loses its selected state so it no longer refers to the
            // previous slot.
            if (oldValue != null && oldValue.gemSid != 0)
            {
                GemInfo gemInfo = ItemMgr.Instance.GetGemInfo(oldValue.gemSid);
                if (gemInfo != null)
                {
                    GemGroupEx group = gemListViewer.GetItemGroup(gemInfo);
                    if (group != null)
                    {
                        group.OnSelected(null, card);
                    }
                }
            }

            // The highlighted gem's item is redrawn against the new slot, or against null when the
            // selection was cleared.
            if (gemView != null && gemView.gemSid != 0)
            {
                GemGroupEx group = gemListViewer.GetItemGroup(gemView);
                if (group != null)
                {
                    group.OnSelected(slot, card);
                }
            }
        }
    }

    /// <summary>
    /// 符戒属性激活飘文字提示
    /// </summary>
    /// <param name="objs"></param>
    private void OnSignetActivationAttr(object[] objs)
    {
        // Expects objs[0] as SignetInfo and objs[1] as AttrInfo, the order SetSignetDetail sends
        // them in.
        SignetInfo signet = objs[0] as SignetInfo;
        AttrInfo attr = objs[1] as AttrInfo;
        BaseWindowWrapper<FateTipWindow>.instance.AddSuccessiveTip(
                GameMessage.GetLang("Signet_Attr_Title", signet.refData.GetName()), 
                attr.GetDesc());
    }

    private static string SetGemToSlotEffect = "UI_Element_04";
    /// <summary>
    /// 符戒宝石卸下或者安装成功广播飘表现
    /// </summary>
    /// <param name="objs"></param>
    private void OnGemSetting(object[] objs)
    {
        // Acts only while a slot is selected and has a widget. objs[0] must be a boxed int, since
        // it is unboxed as int before conversion to GemSettingType.
        if (slot == null)
        {
            return;
        }
        GemSlotGroup group = null;
        slotGroupList.TryGetValue(slot.index, out group);
        if (group == null)
            return;

        GemSettingType type = (GemSettingType)(int) objs[0];
        if (type == GemSettingType.UnEquip) 
        {
            // Unequipping redraws at once without the effect.
            onGemSetting(objs);
            return;
        }
        // Shading stays on until the slot effect finishes; the finish callback removes it, opens
        // the change window when objs holds at least three entries (objs[1] a long, objs[2] a
        // GemInfo), then redraws.
        UIEffectControl.Instance.ShadeNGUI(true);
        UINormalEffect effect = UINormalEffect.BeginEffect(this, SetGemToSlotEffect, group.parent, 0, 1, true);
        EventDelegate.Add(effect.OnFinished, () => {
            UIEffectControl.Instance.ShadeNGUI(false);
            if (objs != null && objs.Length > 2)
            {
                long cardSid = (long) objs[1];
                GemInfo gem = objs[2] as GemInfo;
                BaseWindowWrapper<SignetEffectChangeWindow>.instance.OpenWindow(cardSid, gem);               
            }
            onGemSetting(objs);
        });
    }

    private void onGemSetting(object[] objs)
    {
        // Resets the highlighted gem's list item and redraws it for this card before clearing the
        // selection, which also hides the owner label and marker.
        if (gemView != null)
        {
            GemGroupEx group = gemListViewer.GetItemGroup(gemView);
            if (group != null)
            {
                group.OnSelected(null, card);
                group.SetGroup(gemView, card);
            }
            GemView = null;
        }

        if (objs != null && objs.Length > 1)
        {
            // Passes objs[1] to GetGemInfo and redraws the matching list item with no card.
            long cardSid = (long)objs[1];
            GemInfo gem = ItemMgr.Instance.GetGemInfo(cardSid);
            if (gem != null)
            {
                GemGroupEx group = gemListViewer.GetItemGroup(gem);
                if (group != null)
                {
                    group.SetGroup(gem, null);
                }
            }
        }
        // Slot widgets and signet detail are redrawn last so they show the updated card data.
        SetSignetDetail();
        SetGemSlotList();
    }
    

    #endregion
}

/// <summary>
/// 符戒基类
/// </summary>
public class SignetBaseGroup : UIGroup
{
    public UILabelEx lblName;

    public UISprite sptQuality;

    public UISprite sptIcon;

    /// <summary>
    /// card is set only by the three-argument SetGroup; OpenToolTip does nothing without it.
    /// </summary>
    public CardInfo card;
    public SignetInfo sigent;

    /// <summary>
    /// Set by UseItemTips; the default is no tooltip, centered.
    /// </summary>
    protected bool useItemTips = false;
    protected UIWidget.Pivot pivot = UIWidget.Pivot.Center;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        // Adds a UIEventTrigger to the parent if it has none; the tooltip handlers bind to it.
        groupButton = parent.AddMissingComponent<UIEventTrigger>();
        lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        sptQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
        sptIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
    }

    /// <summary>
    /// Null card or signet clears the widget instead. Otherwise the name label depends on state:
    /// locked uses Signet_UnlockName, unlocked but not _useRefId uses Signet_UnEquip, and the
    /// equipped signet shows the plain name.
    /// </summary>
    public virtual void SetGroup(CardInfo _card, SignetInfo _sigent, int _useRefId)
    {
        if (_card == null || _sigent == null)
        {
            Clear();
            return;
        }
        card = _card;
        sigent = _sigent;
        RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetSignetQualityIcon((int)_sigent.refData.Quality));
        RefIcon.SetSprite(sptIcon, _sigent.refData.Icon);

        // Wraps the name in NGUI color markup before choosing the label text.
        string name = string.Format("[412712]{0}[-]", _sigent.refData.GetName());
        if(!sigent.isUnlock) {
            lblName.text = GameMessage.GetLang("Signet_UnlockName", name);
        }else if (_sigent.refId != _useRefId) {
            lblName.text = GameMessage.GetLang("Signet_UnEquip", name);
        }else {
            lblName.text = name;
        }
    }

    /// <summary>
    /// Clears the signet reference, name and sprites; card is kept.
    /// </summary>
    public virtual void Clear()
    {
        sigent = null;
        lblName.text = string.Empty;

        RefIcon.SetSprite(sptQuality, string.Empty);
        RefIcon.SetSprite(sptIcon, string.Empty);
    }

    /// <summary>
    /// Fills icon and quality without a card and always labels with SignetUnlockTip, whatever the
    /// unlock state.
    /// </summary>
    public void SetGroup(SignetInfo _sigent)
    {
        if (_sigent == null)
        {
            Clear();
            return;
        }
        sigent = _sigent;
        RefIcon.SetSprite(sptQuality, PluginSingleton<GeneralDefine>.Instance.GetSignetQualityIcon((int)_sigent.refData.Quality));
        RefIcon.SetSprite(sptIcon, _sigent.refData.Icon);
        lblName.text = GameMessage.GetLang("SignetUnlockTip", _sigent.refData.GetName());
    }

    /// <summary>
    /// Must run after InitGroup, since binding needs groupButton; without it nothing is bound.
    /// </summary>
    public void UseItemTips(UIWidget.Pivot _pivot)
    {
        pivot = _pivot;
        useItemTips = true;
        OpenToolTipFunc();
    }

    private void OpenToolTipFunc()
    {
        if (useItemTips && groupButton != null)
        {
            // Press opens the tooltip, and drag start or release hide it.
            EventDelegate.Set(groupButton.onPress, OpenToolTip);
            EventDelegate.Set(groupButton.onDragStart, Singleton<GemSlotToolTips>.Instance.HideToolTips);
            EventDelegate.Set(groupButton.onRelease, Singleton<GemSlotToolTips>.Instance.HideToolTips);
        }
    }

    protected virtual void OpenToolTip()
    {
        // Collects the gems in the card's filled slots, skipping empty slots and logging sids
        // ItemMgr cannot resolve, then shows them in one tooltip.
        if (card == null)
            return;
        List<GemInfo> gemList = new List<GemInfo>();
        for (int i = 0; i < card.cardSignet.slotInfoList.Count; ++i)
        {
            long gemSid = card.cardSignet.slotInfoList[i].gemSid;
            if (gemSid == 0)
                continue;
            GemInfo gem = Singleton<ItemMgr>.Instance.GetGemInfo(gemSid);
            if (gem == null)
            {
                Debug.LogError("Error!!! gemSid: " + gemSid + "找不到GemInfo！");
                continue;
            }
            gemList.Add(gem);
        }

        Singleton<GemSlotToolTips>.Instance.ShowGemTips(parent, pivot, true, null, 0, gemList);
    }
}

/// <summary>
/// 装备列表用的符戒
/// </summary>
public class SignetGroup : SignetBaseGroup
{
    public UILabelEx lblDesc;
    public UIButton btnEquip;
    public UISprite sptEquiped;

    public UIButton btnUnlock;
    public UISprite selectedFlag;

    public UISprite stpLockFlag;

    /// <summary>
    /// 0 after Clear; both button handlers return without sending when it is 0.
    /// </summary>
    public int refId = 0;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblDesc = _parent.GetChildControl<UILabelEx>("Lbl_Info");
        btnEquip = _parent.GetChildControl<UIButton>("Btn_Equip");
        sptEquiped = _parent.GetChildControl<UISprite>("Spt_Equiped");
        btnUnlock = _parent.GetChildControl<UIButton>("Btn_Unlock");
        selectedFlag = parent.GetChildControl<UISprite>("Spt_Selected");
        stpLockFlag = parent.GetChildControl<UISprite>("Spt_Lock");

        EventDelegate.Set(btnEquip.onClick, OnEquipSignet);
        EventDelegate.Set(btnUnlock.onClick, OnEquipUnlock);
    }
    public override void SetGroup(CardInfo _card, SignetInfo _info, int _useRefId)
    {
        // The base call sets icons and a state-dependent name; on null input it clears through the
        // virtual Clear, which reaches this class's override. The name is then replaced by the
        // plain name, and locked signets show the unlock tip as their description.
        base.SetGroup(_card, _info, _useRefId);
        if (_card == null || _info == null)
        {
            Clear();
            return;
        }
        refId = _info.refId;
        lblDesc.text = _info.refData.GetDescription();

        lblName.text = _info.refData.GetName();
        if (!sigent.isUnlock)
        {
            lblDesc.text = GameMessage.GetLang("Signet_Unlock_Tip");
        }
    }

    /// <summary>
    /// Equip button: not equipped, unlocked and the current selection. For example, a locked signet
    /// with 2 activation items shows the unlock button and hides the description, while the same
    /// signet with 0 items hides the button and shows the description.
    /// </summary>
    public void UpdateState(int _useRefId, int _curRefId)
    {
        if (sigent == null)
            return;

        bool isEquip = sigent.refId == _useRefId;
        bool isCurrentRef = sigent.refId == _curRefId;

        sptEquiped.gameObject.SetActive(isEquip);
        stpLockFlag.gameObject.SetActive(!sigent.isUnlock);
        bool canEquip = (!isEquip) && sigent.isUnlock && isCurrentRef;
        btnEquip.gameObject.SetActive(canEquip);

        RefUniformItem refItem = RefUniformItem.GetRef(sigent.refData.ActivationUniItem);
        // Without an activation item reference, the method returns before the unlock button and
        // description visibility are updated, so their previous state remains.
        if (refItem == null)
            return;
        int have = ItemMgr.GetItemCount(PrizeType.Item, refItem.ItemID);
        //解锁符戒
        bool canUnlock = (!sigent.isUnlock) && have > 0;
        btnUnlock.gameObject.SetActive(canUnlock);

        bool showLbl = (!sigent.isUnlock && have == 0) || isEquip || (!isCurrentRef && sigent.isUnlock);
        lblDesc.gameObject.SetActive(showLbl);
    }

    /// <summary>
    /// 符戒被选中时的状态
    /// </summary>
    public void OnSelected(int _useRefId, int _curRefId)
    {
        // The selected flag marks the signet whose refId equals _curRefId, then the buttons are
        // recomputed.
        selectedFlag.gameObject.SetActive(sigent != null && sigent.refId == _curRefId);
        UpdateState(_useRefId, _curRefId);
    }

    /// <summary>
    /// Resetting refId to 0 makes both button handlers inert until SetGroup runs again.
    /// </summary>
    public override void Clear()
    {
        base.Clear();
        refId = 0;
        lblDesc.text = string.Empty;

        RefIcon.SetSprite(sptIcon, string.Empty);

        btnEquip.gameObject.SetActive(false);
        btnUnlock.gameObject.SetActive(false);
    }
    private void OnEquipSignet()
    {
        // Asks the server to equip this signet on the card from the last SetGroup.
        if (refId == 0)
            return;
        ItemMgr.Instance.Send_C1607_EquipSignet(refId, card.sId);
    }

    private void OnEquipUnlock()
    {
        // Asks the server to activate this signet by its refId.
        if (refId == 0)
            return;
        ItemMgr.Instance.Send_C1605_ActiveSignet(refId);
    }
}
