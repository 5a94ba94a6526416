/*
 * Lets the player re-roll ("wash") the bonus attributes of one equipment item, preview the rolled
 * values, and then keep or discard them. OpenWindow stores the item, OnInitUIControlLogic binds
 * the controls, and OnPreOpen/OnPreClose add and remove the two server reply handlers and the
 * return-key hook. A wash button goes through DoWash, which checks config rows and player
 * conditions; WashNoCheck and CheckCrystalWash then check currency and send the wash request. The
 * S1110 reply plays an effect, stores the rolled values in washTmpAttrList and switches to
 * Washing. Saving sends an accept request, and a successful S1111 reply returns to Initial.
 * RefreshWnd redraws everything from eqInfo, status, times_last and washTmpAttrList.
 */
using System.Collections.Generic;
using c2g;
using UnityEngine;
using core;

public class EquipWashWindow : BaseWindowWrapper<EquipWashWindow>
{
    /// <summary>
    /// Number of cost tiers shown; RefreshWnd fills the three tier groups only when the cost table
    /// has at least this many rows.
    /// </summary>
    public const int Max_Wash_Type_Count = 3;
    
    /// <summary>
    /// Batch size used by the multi-wash button, also written into that button's label at init.
    /// </summary>
    public const int Multi_Wash_Times = 10;

    #region 自定义

    /// <summary>
    /// Default colour of the first bonus label, captured at init and restored for attributes that
    /// are not marked washed.
    /// </summary>
    public static Color orgiC;
    /// <summary>
    /// Initial shows Container_Before with the wash buttons; Washing shows Container_After with
    /// give up, continue and save, while a rolled result is pending.
    /// </summary>
    public enum WashStatus
    {
        None,
        Initial, // 初始状态
        Washing, // 洗练中
    }
    /// <summary>
    /// One cost tier option bound to a child object: its toggle, currency icon, cost label and wash
    /// item count label.
    /// </summary>
    public class WashToggleCost : UIGroup
    {
        public UIToggle toggle;
        public UISprite moneyType;
        public UILabelEx cost;
        public UIButtonEx btn;
        public EquipWashType washType;

        public UILabelEx lblCostItem;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            toggle = _parent.GetComponent<UIToggle>();
            btn = _parent.GetComponent<UIButtonEx>();
            moneyType = _parent.GetChildControl<UISprite>("Spt_Icon");
            cost = _parent.GetChildControl<UILabelEx>("Lbl_Cost");
            lblCostItem = _parent.GetChildControl<UILabelEx>("Lbl_Cost2");
        }

        public void SetGroupValue(RefEquipWashCost _cost)
        {
            // Every tier is made visible first; only the extreme case below can hide it again.
            parent.SetActive(true);

            // A wash type outside the three cases keeps PrizeType.None and a cost of 0.
            PrizeType costType = PrizeType.None;
            int costNum = 0;
            switch (_cost.WashType)
            {
                case EquipWashType.WashTypeNormal:
                    costType = PrizeType.Gold;
                    costNum = _cost.Gold;
                    break;
                case EquipWashType.WashTypeAdvance:
                    costType = PrizeType.Crystal;
                    costNum = _cost.Crystal;
                    break;
                case EquipWashType.WashTypeExtreme:
                    costType = PrizeType.Crystal;
                    costNum = _cost.Crystal;

                    RefEquipWashConditions refCondition = RefEquipWashConditions.GetEquipWashConditions(_cost.WashType);
                    // The extreme tier stays visible only if its condition row exists and the VIP
                    // check passes; false is passed here, unlike the true passed when a wash is
                    // actually attempted.
                    parent.SetActive(refCondition != null && Singleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(refCondition.VipLevel, false));
                    break;
            }

            RefIcon.SetSprite(moneyType, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(costType));
            cost.text = costNum.ToString();

            if (lblCostItem != null)
            {
                int needItemNum = _cost.GetCostItemNum();
                // The label is prefixed with the red colour when the needed item count is 0, and
                // with a fixed colour tag otherwise.
                lblCostItem.text = (needItemNum == 0 ? PluginSingleton<GeneralDefine>.Instance.RedColor : "[F8EF95]") + needItemNum.ToString();
            }
        }
    }

    #endregion

    GameObject effectPlaceGo;
    static string wash_effect_name = "UI_Refining_1";  //洗练特效
    UIButtonEx btnWash_Once;
    UIButtonEx btnWash_Multi;
    UIButtonEx btnGiveUp;
    UIButtonEx btnContinue;
    UILabelEx lblContinueTimes;
    UIButtonEx btnSave;

    UISprite equipType;
    UILabelEx equipName;
    UILabelEx equipLevel;
    EquipViewGroup viewEquipUI;

    /// <summary>
    /// Four attribute rows, each with current value, pending change and progress toward the wash
    /// cap; every loop over them assumes length 4.
    /// </summary>
    UILabelEx[] lblBouns = new UILabelEx[4];  //加成属性
    UILabelEx[] lblDelta = new UILabelEx[4];  //属性增量
    UILabelEx[] lblWashLimit = new UILabelEx[4];//属性上限
    /// <summary>
    /// Set by RefreshWnd to whether the pending roll is a net gain; DoWash uses it to offer saving
    /// before another roll.
    /// </summary>
    private bool hasUp = true;//是否有升级

    WashToggleCost normalWash = new WashToggleCost();
    WashToggleCost advanceWash = new WashToggleCost();
    WashToggleCost extremeWash = new WashToggleCost();

    GameObject initalGo;
    GameObject washingGo;

    UILabelEx washItemNum;

    EquipInfo eqInfo;
    EquipWashType washType;
    WashStatus status;

    /// <summary>
    /// Wash count of the last request; Continue repeats it and the Washing view shows it. Reset
    /// whenever Status changes.
    /// </summary>
    int times_last = 0;

    /// <summary>
    /// Rolled attributes from the last successful wash reply that have not been saved yet.
    /// </summary>
    List<EquipAttr> washTmpAttrList = new List<EquipAttr>();

    /// <summary>
    /// Setter only. Assigning the current value does nothing; a change resets times_last, clears
    /// pending results when going back to Initial, and redraws.
    /// </summary>
    public WashStatus Status
    {
        set
        {
            if (status != value)
            {
                status = value;  
                times_last = 0;               
                if (status == WashStatus.Initial)
                {
                    washTmpAttrList.Clear();
                }

                RefreshWnd();
            }
        }
    }

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        UIButtonEx btnCloseWnd = uiPrefab.GetChildControl<UIButtonEx>("Btn_Out");
        EventDelegate.Set(btnCloseWnd.onClick, OnHandlerClose);

        btnWash_Once = uiPrefab.GetChildControl<UIButtonEx>("Container_Before/Btn_One");
        EventDelegate.Set(btnWash_Once.onClick, OnHandlerWash_Once);

        btnWash_Multi = uiPrefab.GetChildControl<UIButtonEx>("Container_Before/Btn_More");
        EventDelegate.Set(btnWash_Multi.onClick, OnHandlerWashMulti);
        UILabelEx lblMulti = uiPrefab.GetChildControl<UILabelEx>("Container_Before/Btn_More/Lbl_Content");
        lblMulti.text = GameMessage.GetLang("EquipWashTimes", Multi_Wash_Times);

        btnGiveUp = uiPrefab.GetChildControl<UIButtonEx>("Container_After/Btn_No");
        EventDelegate.Set(btnGiveUp.onClick, OnGiveUp);

        btnContinue = uiPrefab.GetChildControl<UIButtonEx>("Container_After/Btn_Continue");
        // Both containers and the continue button are activated here; RefreshWnd later decides
        // which container stays visible.
        NGUITools.SetActive(btnContinue.gameObject, true);
        EventDelegate.Set(btnContinue.onClick, OnContinueWash);
        
        btnSave = uiPrefab.GetChildControl<UIButtonEx>("Container_After/Btn_Save");
        EventDelegate.Set(btnSave.onClick, OnSave);

        lblContinueTimes = uiPrefab.GetChildControl<UILabelEx>("Container_After/Btn_Continue/Lbl_Content");

        for (int i = 0; i < 4; i++)
        {
			string strPath = string.Format("Info/Container_{0}", i+1);

            lblBouns[i] = uiPrefab.gameObject.GetChildControl<UILabelEx>(strPath + "/Lbl_EnhanceValue");
            lblDelta[i] = uiPrefab.gameObject.GetChildControl<UILabelEx>(strPath + "/Lbl_EffectAfter");
            lblWashLimit[i] = uiPrefab.gameObject.GetChildControl<UILabelEx>(strPath + "/Lbl_EnhanceTop");
        }

        if (lblBouns[0] != null)
        {
            orgiC = lblBouns[0].color;
        }

        normalWash.InitGroup(uiPrefab.GetChildControl<Transform>("Tge_Normal").gameObject);
        // A tier click only records the wash type; the toggle visuals are left to the UIToggle.
        EventDelegate.Set(normalWash.btn.onClick, delegate() { washType = EquipWashType.WashTypeNormal; });

        advanceWash.InitGroup(uiPrefab.GetChildControl<Transform>("Tge_High").gameObject);
        EventDelegate.Set(advanceWash.btn.onClick, delegate() { washType = EquipWashType.WashTypeAdvance; });
        
        extremeWash.InitGroup(uiPrefab.GetChildControl<Transform>("Tge_Highest").gameObject);
        EventDelegate.Set(extremeWash.btn.onClick, delegate() { washType = EquipWashType.WashTypeExtreme; });

        initalGo = uiPrefab.gameObject.GetChildControl<Transform>("Container_Before").gameObject;
        washingGo = uiPrefab.gameObject.GetChildControl<Transform>("Container_After").gameObject;

        NGUITools.SetActive(initalGo, true);
        NGUITools.SetActive(washingGo, true);

        equipType = uiPrefab.gameObject.GetChildControl<UISprite>("Info/Spt_Type");
        equipName = uiPrefab.gameObject.GetChildControl<UILabelEx>("Info/Lbl_Name");
        equipLevel = uiPrefab.gameObject.GetChildControl<UILabelEx>("Info/Lbl_Level");

        viewEquipUI = new EquipViewGroup();
        viewEquipUI.InitGroup(uiPrefab.GetChildControl<Transform>("Equip").gameObject);
        // Filled with null before any item is known; the group's root also becomes the anchor for
        // the wash effect.
        viewEquipUI.SetGroupValue(null);
        effectPlaceGo = viewEquipUI.parent;

        washItemNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_WashValue");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Handlers are registered on open and removed on close, so wash replies are handled only
        // while this window is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 16, S1110_WashEquip, false);// --s1110 士兵洗练 
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 17, S1111_WashEquipAccept, false);//--s1111 士兵洗练属性保存

        EventDelegate.Add(Launch.OnClickReturn, OnEscape);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 16, S1110_WashEquip);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 17, S1111_WashEquipAccept);

        EventDelegate.Remove(Launch.OnClickReturn, OnEscape);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Each open resets to the normal tier and Initial. The field is written directly,
        // bypassing the setter's equality check, so RefreshWnd is called explicitly.
        washType = EquipWashType.WashTypeNormal;
        normalWash.toggle.value = true;

        status = WashStatus.Initial;
        times_last = 0;
        RefreshWnd();
        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.EquipWash);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.EquipWash.ToString());
    }

    protected override void OnClose()
    {
        base.OnClose();
        washTmpAttrList.Clear();
        times_last = 0;
    }


    #region 界面功能
    /// <summary>
    /// Callers must open through this so eqInfo is set; RefreshWnd draws nothing but cleared rows
    /// while eqInfo is null.
    /// </summary>
    public void OpenWindow(EquipInfo _eqInfo)
    {
        eqInfo = _eqInfo;
        DoOpen();
    }

    /// <summary>
    /// Return key closes in Initial, or asks to discard the pending result in Washing.
    /// </summary>
    public void OnEscape()
    {
        if (initalGo.activeSelf)
        {
            DoClose();
        }
        else if (washingGo.activeSelf)
        {
            OnGiveUp();
        }
    }

    /// <summary>
    /// 清空属性加成显示
    /// </summary>
    void Clear()
    {
        for (int i = 0; i < 4; i++)
        {
            lblBouns[i].SetActive(false);
            lblDelta[i].SetActive(false);
            lblWashLimit[i].SetActive(false);
        }
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    void RefreshWnd()
    {
        // Hides all rows first, so rows not filled below stay hidden.
        Clear();
        if (eqInfo == null)
        {
            return;
        }

        viewEquipUI.SetGroupValue(eqInfo);
        viewEquipUI.Show(true);

        RefIcon.SetSprite(equipType, GeneralDefine.GetEqTypeIconName(eqInfo.refEquip.Index));
        equipName.text = eqInfo.GetName();
        equipLevel.text = eqInfo.enhanceLevel <= 0 ? string.Empty : string.Format("+{0}", eqInfo.enhanceLevel);

        NGUITools.SetActive(initalGo, status == WashStatus.Initial);
        NGUITools.SetActive(washingGo, status == WashStatus.Washing);

        if (status == WashStatus.Washing && times_last != 0)
        {
            lblContinueTimes.text = GameMessage.GetLang("EquipWashTimes", times_last);
        }

        List<RefEquipWashCost> listWashCost = new List<RefEquipWashCost>(SQLDataBase<EquipWashType, RefEquipWashCost>.GetAll());
        // Sorted with RefEquipWashCost.Sort; the first three rows map to normal, advance and
        // extreme in that order.
        listWashCost.Sort(RefEquipWashCost.Sort);
        if (listWashCost.Count >= Max_Wash_Type_Count)
        {
            normalWash.SetGroupValue(listWashCost[0]);
            advanceWash.SetGroupValue(listWashCost[1]);
            extremeWash.SetGroupValue(listWashCost[2]);
        }

        int syncCounter = 0;
        bool hasUpper = true;

        List<EquipAttr> equipAttr_All = eqInfo.GetAttrsList();

        List<EquipAttr> tmp_wash_upper = new List<EquipAttr>(washTmpAttrList);
        
        List<BuffType> listAttrType = new List<BuffType>();

        float sum = 0;
        for (int i = 0; i < equipAttr_All.Count; i++)
        {
            // Attributes beyond the fourth are not drawn.
            if (i >= lblBouns.Length)
            {
                break;
            }

            EquipAttr attr = equipAttr_All[i];
            listAttrType.Add(attr.buffType);

            lblBouns[i].SetActive(true);
            lblBouns[i].text = string.Format("{0}+{1}", GeneralDefine.GetPropName(attr.buffType),attr.AttrValue);
            lblBouns[i].color = attr.washed ? Color.blue : orgiC;

            int washAddValue = eqInfo.GetWashAttrAddValue(attr.buffType);
            EquipAttr attrWashTmp = GetWashTmpAttr(attr.buffType);

            if (attrWashTmp != null)
            {
                lblDelta[i].SetActive(true);

                // Zero or positive changes show in green. A negative change shows the loss capped
                // at what washing has added so far; e.g. -15 with 10 added shows "-10" in red, and
                // with nothing added it shows "0" in green.
                if (attrWashTmp.AttrValue == 0)
                {
                    lblDelta[i].text = attrWashTmp.AttrValue.ToString();
                    lblDelta[i].color = Color.green;
                }
                else if (attrWashTmp.AttrValue > 0)
                {
                    lblDelta[i].text = string.Format("+{0}", attrWashTmp.AttrValue);
                    lblDelta[i].color = Color.green;
                }
                else
                {
                    int deduct = Mathf.Min(Mathf.Abs(attrWashTmp.AttrValue), washAddValue);
                    if (washAddValue == 0)
                    {
                        lblDelta[i].text = washAddValue + "";
                        lblDelta[i].color = Color.green;
                    }
                    else
                    {
                        lblDelta[i].text = string.Format("-{0}", deduct);
                        lblDelta[i].color = Color.red;
                    }
                }
            }

            RefEquipWashUpLimit refLimit = RefEquipWashUpLimit.GetEquipWashUpLimit(attr.buffType, eqInfo.enhanceLevel);
            if (refLimit != null)
            {
                lblWashLimit[i].SetActive(true);

                // Shows min(added, cap)/cap with the current part red once it reaches the cap;
                // e.g. 12 added on cap 10 gives "([FF0000]10[-]/10)". hasUpper stays true only
                // while every row that has a cap is at it.
                int valueLimit = Mathf.Min(washAddValue, refLimit.Uplimit);
                var nowLimit = valueLimit != refLimit.Uplimit ? valueLimit.ToString() : string.Format("[FF0000]{0}[-]", valueLimit);

                lblWashLimit[i].text =string.Format("({0}/{1})", nowLimit, refLimit.Uplimit);

                hasUpper = hasUpper && (valueLimit == refLimit.Uplimit);
            }

            
            if (attrWashTmp != null && refLimit != null)
            {
                // Each pending change is added as a fraction of its cap; e.g. +5 on cap 50 and -2
                // on cap 10 give 0.1 - 0.2 = -0.1, so hasUp becomes false.
                sum += (float)attrWashTmp.AttrValue / (float)refLimit.Uplimit;
            }

            // Drops pending entries whose type the item already has, leaving only attribute types
            // the roll newly adds.
            for (int k = 0; k < tmp_wash_upper.Count; k++)
            {
                if (tmp_wash_upper[k].buffType == attr.buffType)
                {
                    tmp_wash_upper.RemoveAt(k);
                }
            }
        }

        hasUp = sum > 0;

        syncCounter += equipAttr_All.Count;

        //--上升
        int indexTmp = equipAttr_All.Count;

        for (int i = indexTmp; i < lblBouns.Length; i++)
        {
            if (i - indexTmp >= tmp_wash_upper.Count)
            {
                continue;
            }

            EquipAttr equipTmpUp = tmp_wash_upper[i - indexTmp];

            lblBouns[i].SetActive(true);
            lblBouns[i].text = GeneralDefine.GetPropName(equipTmpUp.buffType);
            lblBouns[i].color = Color.blue;

            lblDelta[i].SetActive(true);
            if (equipTmpUp.AttrValue == 0)
            {
                lblDelta[i].text = equipTmpUp.AttrValue.ToString();
            }
            else if (equipTmpUp.AttrValue > 0)
            {
                lblDelta[i].text = string.Format("+{0}", equipTmpUp.AttrValue);
            }
            else
            {
                // A negative value for a new attribute is shown as 0.
                lblDelta[i].text = "0";
            }
            lblDelta[i].color = Color.green;

            int washAddValue = eqInfo.GetWashAttrAddValue(equipTmpUp.buffType);
            RefEquipWashUpLimit refLimit = RefEquipWashUpLimit.GetEquipWashUpLimit(equipTmpUp.buffType, eqInfo.enhanceLevel);

            if (refLimit != null)
            {
                lblWashLimit[i].SetActive(true);  

                // A negative added amount is clamped to 0 before comparing with the cap.
                int washNow = washAddValue < 0 ? 0 : washAddValue;

                int valueLimit = Mathf.Min(washNow, refLimit.Uplimit);
                var nowLimit = valueLimit != refLimit.Uplimit ? valueLimit.ToString() : string.Format("[FF0000]{0}[-]", valueLimit);

                lblWashLimit[i].text = string.Format("({0}/{1})", nowLimit, refLimit.Uplimit); 
            }
        }

        syncCounter += tmp_wash_upper.Count;
        // The wash buttons are disabled only when all capped rows are at their cap and existing
        // plus newly rolled attributes cover the equipment's configured wash type count.
        hasUpper = hasUpper && syncCounter >= eqInfo.refEquip.WashTypes.Count;

        btnWash_Once.isEnabled = !hasUpper;
        btnWash_Multi.isEnabled = !hasUpper;
        btnContinue.isEnabled = !hasUpper;

        washItemNum.text = ItemMgr.GetEquipWashNum().ToString();
    }

    /// <summary>
    /// 某个属性的临时属性
    /// </summary>
    public EquipAttr GetWashTmpAttr(BuffType _buffType)
    {
        foreach (var item in washTmpAttrList)
        {
            if (item.buffType == _buffType)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// 洗练
    /// </summary>
    void DoWash(int _times)
    {
        // Missing cost or condition rows silently abort the wash.
        RefEquipWashCost washCost = RefEquipWashCost.GetEquipWashCost(washType);
        if (washCost == null)
        {
            return;
        }

        RefEquipWashConditions refCondition = RefEquipWashConditions.GetEquipWashConditions(washType);
        if (refCondition == null)
        {
            return;
        }

        // Quality, team level and VIP requirements must all pass; the level and VIP checks get
        // true here, unlike the false used when drawing the tiers.
        if (!eqInfo.CheckWashQualityRequire(refCondition)
            || !Singleton<PlayerInforMgr>.Instance.ChcekConsumeLevel(refCondition.TeamLevel, true)
            || !Singleton<PlayerInforMgr>.Instance.CheckConsumeVipLimit(refCondition.VipLevel, true)
            )
        {
            return;
        }

        // With a net gain pending, the prompt offers saving via OnSave or rolling again, whose
        // reply replaces the pending list.
        if (hasUp)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("EquipWashUpTip")
                , OnSave
                , () =>  WashNoCheck(washCost, _times)
                , false);
            return;
        }

        WashNoCheck(washCost, _times);
    }

    /// <summary>
    /// 洗练
    /// </summary>
    void WashNoCheck(RefEquipWashCost washCost,int _times)
    {
        // Normal washes cost gold times the count; on success the buttons are disabled until
        // RefreshWnd runs again.
        switch (washType)
        {
            case EquipWashType.WashTypeNormal:
                if (ItemMgr.CheckItemCount(PrizeType.Gold, washCost.Gold * _times))
                {
                   times_last = _times;
                   Singleton<ItemMgr>.Instance.Send_C1110_WashEquip((int)eqInfo.sId, washType,_times);
                   btnWash_Multi.isEnabled = false;
                   btnWash_Once.isEnabled = false;
                }

                break;
            case EquipWashType.WashTypeAdvance:

                int costItemNum = washCost.GetCostItemNum();
                int haveItemNum = ItemMgr.GetEquipWashNum();
                
                // Wash items cover part of an advance batch; e.g. 10 washes, 7 items, 2 per wash:
                // 7 / 2 = 3 covered, so 7 washes are paid in crystal, never below 0.
                int needCrystal = Mathf.Max((_times - haveItemNum / costItemNum) * washCost.Crystal, 0);

                CheckCrystalWash(needCrystal, _times);
                break;
            case EquipWashType.WashTypeExtreme:

                // Extreme washes are always paid fully in crystal.
                CheckCrystalWash(washCost.Crystal * _times, _times);
                break;
            default:
                break;
        }
    }

    void CheckCrystalWash(int needCrystal,int _times)
    {
        if (ItemMgr.CheckItemCount(PrizeType.Crystal, needCrystal))
        {
            // With two-step confirmation on and a real crystal cost, the request is sent only from
            // the prompt's confirm action; times_last is set at once and the buttons stay enabled.
            if (PluginSingleton<VersionMgr>.Instance.jpTwoConfirmation && needCrystal > 0)
            {
                //提示钻石洗练，需要二次确认
                string tip = GameMessage.GetLang("DiamondToWash", needCrystal);
                BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(tip,
                    () => { Singleton<ItemMgr>.Instance.Send_C1110_WashEquip((int)eqInfo.sId, washType, _times); }, UnityEngineExtends.DoNothing, false);
                times_last = _times;
                return;
            }

            Singleton<ItemMgr>.Instance.Send_C1110_WashEquip((int)eqInfo.sId, washType, _times); 
            times_last = _times;
            btnWash_Multi.isEnabled = false;
            btnWash_Once.isEnabled = false;
        }    
    }

    /// <summary>
    /// In Washing, confirming closes without saving, and OnClose then drops the pending result.
    /// </summary>
    void OnHandlerClose()
    {
        if (status == WashStatus.Washing)
        {
            BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("SaveWashResultTip"),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"),
                UnityEngineExtends.DoNothing, DoClose, false);
        }
        else
        {
            DoClose();
        }
    }

    void OnHandlerWash_Once()
    {
        DoWash(1); 
    }

    void OnHandlerWashMulti()
    {
        DoWash(Multi_Wash_Times);
    }

    void OnGiveUp()
    {
        // Giving up only applies with a pending result; confirming goes back to Initial through
        // the setter, which clears it.
        if (status != WashStatus.Washing)
        {
            return;
        }

        BaseWindowWrapper<SystemPromptWindow>.instance.OpenAndShowTooltip(GameMessage.GetLang("SaveWashResultTip_IfCancel")
            , GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), UnityEngineExtends.DoNothing, () => Status = WashStatus.Initial, false);
    }

    void OnContinueWash()
    {
        if (status == WashStatus.Initial)
        {
            return;
        }

        // Continue needs a previous request count and repeats it.
        if (times_last == 0)
        {
            return;
        }

        DoWash(times_last);
    }

    void OnSave()
    {
        // Only sends the accept request; the state changes when the S1111 reply reports success.
        Singleton<ItemMgr>.Instance.Send_C1111_WashEquipAccept((int)eqInfo.sId);
    }

    #endregion

    #region 服务器交互

    // 士兵洗练  
    void S1110_WashEquip(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WashEquip.data data = _msg.GetPacketData<c2g.S_WashEquip.data>();
        // On error or an item id mismatch the window is redrawn, which also re-enables the buttons
        // disabled when sending.
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            GameMessage.ShowMessage(data.result.ToString());
            RefreshWnd();
            return;
        }

        if (eqInfo.sId != data.sid)
        {
            Debug.LogError("服务器返回的装备sid和当前洗练的装备sid不一致！");
            RefreshWnd();
            return;
        }
        
        //播放特效
        UINormalEffect effect = UINormalEffect.BeginEffect(this, wash_effect_name, effectPlaceGo);
        // The pending list is replaced only when the effect finishes. status is written directly,
        // skipping the setter, so times_last survives for the continue label.
        EventDelegate.Add(effect.OnFinished, () => {
            washTmpAttrList.Clear();
            for (int i = 0; i < data.attrs.Count; i++)
            {
                EquipAttr ttt = new EquipAttr();
                ttt.SetValue(data.attrs[i]);
                washTmpAttrList.Add(ttt);
            }
            status = WashStatus.Washing;

            RefreshWnd();
        });
    }

    // 士兵洗练属性保存  
    void S1111_WashEquipAccept(CrystalNetClient.NetworkPacket _msg)
    {
        c2g.S_WashEquipAccept.data data = _msg.GetPacketData<c2g.S_WashEquipAccept.data>();
        // Success goes through the setter back to Initial, clearing pending results and
        // times_last; a failed save changes nothing.
        if (data.succ)
        {
            Status = WashStatus.Initial;
        }
    }
    #endregion
}
