/*
 * Shows a card's current break property and a pending re-rolled one, and lets the player roll
 * again or keep the pending roll. OpenWindow stores the card and its current break info, and
 * Refresh then looks up the break condition. From that condition the window draws the property
 * labels, the owned amounts and three cost groups (Normal, Advance, Extreme). The reset button
 * checks the chosen group's costs and sends a re-roll request. Server replies put the new roll in
 * tempBreakInfo, and Save sends a completion request whose reply replaces curBreakInfo. The static
 * onCostTypeChanged event carries soul-stone shortfalls from the nested ToggleCost groups to the
 * CostType setter.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using core;

public class UnderstandWindow : BaseWindowWrapper<UnderstandWindow>
{
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        UIButtonEx btnClose = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
        UIButtonEx btnRule = uiPrefab.GetChildControl<UIButtonEx>("Btn_Rule");
        EventDelegate.Set(btnRule.onClick, () =>
        {
            RuleWindow.instance.OpenWindow(RuleType.CardRebreak);
        });
        btnSave = uiPrefab.GetChildControl<UIButtonEx>("Btn_Save");
        // Btn_Reset is the re-roll button. DoSendReBreak disables it, and SetReBreakCost enables
        // it again.
        btnUnderstand = uiPrefab.GetChildControl<UIButtonEx>("Btn_Reset");

        lblCurProName = uiPrefab.GetChildControl<UILabelEx>("Lbl_CurrentPro");
        lblCurProDetail = uiPrefab.GetChildControl<UILabelEx>("Lbl_CurrentPro/Lbl_Detailed");
        goEmptyPro = uiPrefab.GetChildControl<Transform>("Lbl_EmptyPro").gameObject;
        lblTempProName = uiPrefab.GetChildControl<UILabelEx>("Lbl_TempPro");
        lblTempProDetail = uiPrefab.GetChildControl<UILabelEx>("Lbl_TempPro/Lbl_Detailed");

        lblNpcTip = uiPrefab.GetChildControl<UILabelEx>("Lbl_Tip");
        lblNpcTip.gameObject.SetActive(true);

        // Each group's click only records rebreakType. The costs it shows come from
        // SetReBreakCost, and the value is read only when a request is sent.
        normalRebreak.InitGroup(uiPrefab.GetChildControl<Transform>("Tge_Common").gameObject);
        EventDelegate.Set(normalRebreak.btn.onClick, () =>
        {
            rebreakType = CardRebreakType.Normal;
        });
        advanceRebreak.InitGroup(uiPrefab.GetChildControl<Transform>("Tge_High").gameObject);
        EventDelegate.Set(advanceRebreak.btn.onClick, () =>
        {
            rebreakType = CardRebreakType.Advance;
        });
        extremeRebreak.InitGroup(uiPrefab.GetChildControl<Transform>("Tge_Crystal").gameObject);
        EventDelegate.Set(extremeRebreak.btn.onClick, () =>
        {
            rebreakType = CardRebreakType.Extreme;
        });

        // lblTotal has three slots, so Lbl_Money1 to Lbl_Money3 and their icons are looked up.
        for (int i = 0; i < lblTotal.Length; i++)
        {
            string name = $"Lbl_Money{i + 1}";
            lblTotal[i] = uiPrefab.GetChildControl<UILabelEx>(name);
            name = $"Lbl_Money{i + 1}/Spt_Icon";
            sptTotalType[i] = uiPrefab.GetChildControl<UISprite>(name);
        }

        lblCurProName.color = Color.white;
        lblTempProName.color = Color.white;

        EventDelegate.Set(btnClose.onClick, OnHandlerClose);
        EventDelegate.Set(btnSave.onClick, OnSave);
        EventDelegate.Set(btnUnderstand.onClick, OnReUnderstand);

        effectPlace = uiPrefab.GetChildControl<Transform>("EffectPlace");
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Each registration here has a matching UnregisterHandler call in OnPreClose with the same
        // method group, so both lists must change together.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 56, S0338_CardReBreak);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 57, S0339_CardReBreakComplete);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 11, OnPlayerSoulStoneChange);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(3, 58, S033a_CardReBreakEx);

        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        // Subscribes to the static event that ToggleCost.SetGroupValue raises. It is removed again
        // in OnPreClose.
        onCostTypeChanged += OnCostTypeChanged;
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        // Writes the field directly instead of going through CostType, so reopening plays no tip
        // tween. The Normal toggle is selected to match rebreakType.
        costType = PrizeType.SoulStone;
        rebreakType = CardRebreakType.Normal;
        normalRebreak.toggle.value = true;
        Refresh();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 56, S0338_CardReBreak);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 57, S0339_CardReBreakComplete);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 11, OnPlayerSoulStoneChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(3, 58, S033a_CardReBreakEx);

        EventDelegate.Remove(Launch.OnClickReturn, DoClose);

        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        onCostTypeChanged -= OnCostTypeChanged;
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Dropping the pending roll means a reopened window starts with the empty placeholder and
        // a disabled Save button.
        tempBreakInfo = null;
    }

    protected override void OnClickEmptyCloseWindow(GameObject _obj)
    {
        OnHandlerClose();
    }

    /// <summary>
    /// Refresh reads card.cardData and _info.bId. If _info is null, the window opens with nothing
    /// filled in.
    /// </summary>
    public void OpenWindow(CardInfo _card, CardBreakInfo _info)
    {
        card = _card;
        curBreakInfo = _info;
        DoOpen();
    }

    private void Refresh()
    {
        if (curBreakInfo == null)
            return;

        // The key joins the link id and the break id: ConnectionID 12 and bId 3 give 1203. With no
        // matching row, Refresh stops here and the cost groups stay unfilled.
        int conditionId = card.cardData.ConnectionID * 100 + curBreakInfo.bId;
        breakCondition = RefCardBreakCondition.GetRef(conditionId);
        if (breakCondition == null)
        {
            return;
        }

        lblCurProName.text = curBreakInfo.GetBreakProName();
        lblCurProDetail.text = curBreakInfo.GetBreakProDetail();
        // The placeholder and the pending label are never shown together. The tween restarts on
        // every refresh that has a pending roll, so each new roll is animated.
        goEmptyPro.gameObject.SetActive(tempBreakInfo == null);
        lblTempProName.gameObject.SetActive(tempBreakInfo != null);
        if (tempBreakInfo != null)
        {
            lblTempProName.text = tempBreakInfo.GetBreakProName();
            lblTempProDetail.text = tempBreakInfo.GetBreakProDetail();
            lblTempProName.gameObject.ResetTween();
            lblTempProName.gameObject.BeginTween();
        }
        btnSave.isEnabled = tempBreakInfo != null;

        SetCurrentHas();
        SetReBreakCost();
    }

    /// <summary>
    /// Shows how much of each cost item the player holds, one label and icon per entry in
    /// ReBreakCostItemList.
    /// </summary>
    private void SetCurrentHas()
    {
        if (breakCondition == null)
            return;

        for (var i = 0; i < breakCondition.ReBreakCostItemList.Count; i++)
        {
            var uniItem = RefUniformItem.GetRef(breakCondition.ReBreakCostItemList[i]);
            RefIcon.SetSprite(sptTotalType[i], RefUniformItem.GetItemIconID(uniItem.ItemType, uniItem.ItemID));

            lblTotal[i].text = ItemMgr.GetItemCount(uniItem.ItemType, uniItem.ItemID).ToString();
        }

        for (var i = breakCondition.ReBreakCostCountList.Count; i < Max_Cost_Count; i++)
        {
            lblTotal[i].gameObject.SetActive(false);
            sptTotalType[i].gameObject.SetActive(false);
        }
    }

    private CardInfo card;
    private CardBreakInfo curBreakInfo;
    private CardBreakInfo tempBreakInfo;
    private const int Max_Cost_Count = 2;
    private UnderstandWindow.ToggleCost normalRebreak = new UnderstandWindow.ToggleCost();
    private UnderstandWindow.ToggleCost advanceRebreak = new UnderstandWindow.ToggleCost();
    private UnderstandWindow.ToggleCost extremeRebreak = new UnderstandWindow.ToggleCost();
    private UILabelEx[] lblTotal = new UILabelEx[3];
    private UISprite[] sptTotalType = new UISprite[3];
    /// <summary>
    /// Static so that ToggleCost, which holds no window reference, can raise it. The window
    /// subscribes only while it is open.
    /// </summary>
    private static System.Action<PrizeType> onCostTypeChanged;
    private PrizeType costType = PrizeType.SoulStone;
    private Transform effectPlace;
    private UIButtonEx btnSave;
    private UIButtonEx btnUnderstand;
    private UILabelEx lblCurProName;
    private UILabelEx lblCurProDetail;
    private GameObject goEmptyPro;
    private UILabelEx lblTempProName;
    private UILabelEx lblTempProDetail;
    private UILabelEx lblNpcTip;
    private UIToggle tgeHighReBreak;
    private static bool soulStoneEnough = true;
    private static bool guildOrderEnough = true;

    /// <summary>
    /// Setter only. It plays the NPC tip tween only on a switch from SoulStone to Crystal, for
    /// example when a cost group finds soul stones short.
    /// </summary>
    public PrizeType CostType
    {
        set
        {
            var oldType = costType;
            costType = value;

            if (oldType == PrizeType.SoulStone && costType == PrizeType.Crystal)
            {
                lblNpcTip.gameObject.ResetTween(true);
                lblNpcTip.gameObject.BeginTween(true);
            }
        }
    }
    /// <summary>
    /// Set from the count of the last cost item whenever soul stones are short.
    /// </summary>
    private static int crystalCost;
    private RefCardBreakCondition breakCondition;
    private CardRebreakType rebreakType;

    #region tge
    /// <summary>
    /// One selectable re-roll option: its toggle, its click button, and up to Max_Cost_Count cost
    /// label and icon pairs found as Lbl_Expend1, Lbl_Expend2 under the group object.
    /// </summary>
    public class ToggleCost : UIGroup
    {
        public UIToggle toggle;
        public UIButtonEx btn;
        public CardRebreakType rebreakType;
        public List<UILabelEx> lblCosts = new List<UILabelEx>();
        public List<UISprite> sptCostType = new List<UISprite>();

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            toggle = _parent.GetComponent<UIToggle>();
            btn = _parent.GetComponent<UIButtonEx>();

            for (int i = 0; i < UnderstandWindow.Max_Cost_Count; i++)
            {
                string name = $"Lbl_Expend{i + 1}";
                lblCosts.Add(_parent.GetChildControl<UILabelEx>(name));
                name = $"Lbl_Expend{i + 1}/Spt_Icon";
                sptCostType.Add(_parent.GetChildControl<UISprite>(name));
            }
        }

        /// <summary>
        /// Draws up to Max_Cost_Count costs in white when the player holds enough and red
        /// otherwise. Labels beyond the list are hidden.
        /// </summary>
        public void SetGroupValue(List<RewardStruct> costItems)
        {
            parent.SetActive(true);

            for (int i = 0; i < costItems.Count; i++)
            {
                if (i >= UnderstandWindow.Max_Cost_Count)
                    break;
                lblCosts[i].gameObject.SetActive(true);
                RewardStruct uniItem = costItems[i];
                bool isEnough = ItemMgr.CheckItemCount(uniItem.ItemType, uniItem.count, uniItem.ItemID, false);
                lblCosts[i].color = Color.white;

                // When soul stones are short, the last list entry is shown in this slot as the
                // alternative cost. Its count is stored in crystalCost, and a switch to Crystal is
                // broadcast. Example: costs [SoulStone 100, Crystal 20] with 50 soul stones show
                // 20, checked against the crystals held.
                if (!isEnough && uniItem.ItemType == PrizeType.SoulStone)
                {
                    uniItem = costItems[costItems.Count - 1];
                    UnderstandWindow.crystalCost = uniItem.count;
                    if (UnderstandWindow.onCostTypeChanged != null)
                    {
                        UnderstandWindow.onCostTypeChanged.Invoke(PrizeType.Crystal);
                    }
                    isEnough = ItemMgr.CheckItemCount(uniItem.ItemType, uniItem.count, uniItem.ItemID, false);
                }

                RefIcon.SetSprite(sptCostType[i], RefUniformItem.GetItemIconID(uniItem.ItemType, uniItem.ItemID));
                lblCosts[i].text = uniItem.count.ToString();
                lblCosts[i].color = isEnough ? Color.white : Color.red;
            }

            // With two costs and two labels this loop does not run.
            for (var i = costItems.Count; i < lblCosts.Count; i++)
            {
                lblCosts[i].gameObject.SetActive(false);
            }
        }
    }
    #endregion

    #region event
    static string save_effect_name = "UI_Recasting";
    /// <summary>
    /// An unsaved pending roll brings up a prompt: one choice closes the window, the other does
    /// nothing. Without a pending roll the window closes at once.
    /// </summary>
    private void OnHandlerClose()
    {
        if (tempBreakInfo != null)
        {
            SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("SaveBreakInfoTip"),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), UnityEngineExtends.DoNothing, DoClose, false);
        }
        else
        {
            DoClose();
        }
    }
    
    private void OnSave()
    {
        // Stays disabled until the reply arrives, so the save is not sent twice. The failure
        // branch of S0339_CardReBreakComplete may enable it again.
        btnSave.isEnabled = false;
        CardListMgr.Instance.Send_C0339_CardReBreakComplete(card.sId, tempBreakInfo.bId);
    }

    /// <summary>
    /// Checks each cost of the chosen type, up to Max_Cost_Count, with the same soul-stone
    /// substitution as ToggleCost. Only when every check passes does it go on to
    /// DoCheckBetterRebreak, and a failed check returns silently.
    /// </summary>
    private void OnReUnderstand()
    {
        if (breakCondition == null)
            return;

        var costItems = breakCondition.GetReBreakCostItems(rebreakType);
        var isUnderstand = true;

        for (int i = 0; i < costItems.Count; i++)
        {
            if (i >= Max_Cost_Count)
                break;

            var costItem = costItems[i];
            var prizeType = costItem.ItemType;
            var costCount = costItem.count;
            var ID = costItem.ItemID;
            // The item-cache flag is true for every cost type except SoulStone.
            var IsItemCache = costItem.ItemType != PrizeType.SoulStone;
            var isEnough = ItemMgr.CheckItemCount(prizeType, costCount, ID, IsItemCache);
            if (!isEnough && costItem.ItemType == PrizeType.SoulStone)
            {
                costItem = costItems[costItems.Count - 1];
                crystalCost = costItem.count;
                //Verify Crystal
                isEnough = ItemMgr.CheckItemCount(costItem.ItemType, costItem.count, costItem.ItemID, true, 0);
            }
            isUnderstand = isUnderstand && isEnough;
        }

        if (isUnderstand)
        {
            DoCheckBetterRebreak();
        }
    }
    #endregion

    #region network
    private void S0338_CardReBreak(CrystalNetClient.NetworkPacket _msg)
    {
        // On success the roll becomes pending and the current property is untouched. Refresh runs
        // either way, and through SetReBreakCost it enables the reset button again.
        var data = _msg.GetPacketData<c2g.S_CardReBreak.data>();
        if (data.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            tempBreakInfo = new CardBreakInfo(data.cardBreakInfo);
        }
        Refresh();
    }

    private void S0339_CardReBreakComplete(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_CardReBreakComplete.data>();
        // On success the current property is replaced and the pending roll cleared at once. The
        // screen stays shaded and is only refreshed after the save effect finishes.
        if (data.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            tempBreakInfo = null;            
            curBreakInfo = new CardBreakInfo(data.cardBreakInfo);
            UIEffectControl.Instance.ShadeNGUI(true);
            UINormalEffect normalEffect = UINormalEffect.BeginEffect(this, save_effect_name, effectPlace.gameObject);
            EventDelegate.Add(normalEffect.OnFinished, () =>
            {
                Refresh();
                UIEffectControl.Instance.ShadeNGUI(false);
            });            
        }
        else
        {
            // Save is enabled again only if a pending roll still exists.
            btnSave.isEnabled = tempBreakInfo != null;
        }
    }

    private void S033a_CardReBreakEx(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_CardReBreakEx.data>();
        if (data.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            tempBreakInfo = new CardBreakInfo(data.cardBreakInfo);
        }
        // Handles replies to DoSendReBreak's request the same way as S0338_CardReBreak.
        Refresh();
    }

    private void OnPlayerSoulStoneChange(CrystalNetClient.NetworkPacket _msg)
    {
        // A soul stone change alters what the player can afford, so only the cost groups are
        // redrawn.
        SetReBreakCost();
    }

    private void OnUpdateItem(object[] _objs)
    {
        SetCurrentHas();
        SetReBreakCost();
    }

    private void OnCostTypeChanged(PrizeType _prizeType)
    {
        CostType = _prizeType;
    }
    #endregion

    /// <summary>
    /// All three groups are rebuilt each time, so colours and substituted costs follow current
    /// holdings.
    /// </summary>
    private void SetReBreakCost()
    {
        if (breakCondition == null)
            return;

        var costItemNormal = breakCondition.GetReBreakCostItems(CardRebreakType.Normal);
        var costItemHigh = breakCondition.GetReBreakCostItems(CardRebreakType.Advance);
        var costItemCrystal = breakCondition.GetReBreakCostItems(CardRebreakType.Extreme);

        normalRebreak.SetGroupValue(costItemNormal);
        advanceRebreak.SetGroupValue(costItemHigh);
        extremeRebreak.SetGroupValue(costItemCrystal);

        btnUnderstand.isEnabled = true;
    }

    private void DoSendReBreak()
    {
        // Sends rebreakType as an int with the current card and break id. The button stays
        // disabled until SetReBreakCost runs after a reply or an item or soul stone update.
        CardListMgr.Instance.Send_C033a_CardReBreakEx(curBreakInfo.cardSid, curBreakInfo.bId, (int)rebreakType);
        btnUnderstand.isEnabled = false;
    }

    private void DoCheckBetterRebreak()
    {
        if (tempBreakInfo != null)
        {
            // A prompt appears when the pending roll's quality is above the current one or at
            // least Purple, so a pending Purple over a current Purple still prompts. One choice
            // rolls again with DoSendReBreak, the other saves the pending roll with OnSave.
            bool hasBetter = (int)tempBreakInfo.proQuality > (int)curBreakInfo.proQuality;
            hasBetter = hasBetter || (int)tempBreakInfo.proQuality >= (int)CardQuality_Type.Quality_Purple;
            if (hasBetter)
            {
                SystemPromptWindow.instance.OpenAndShowTooltip(GameMessage.GetLang("HasBetterBreakInfo", tempBreakInfo.GetBreakProName(), tempBreakInfo.GetBreakProDetail()),
                GameMessage.GetLang("Cancel"), GameMessage.GetLang("OK"), DoSendReBreak, OnSave, false);
            }
            else
            {
                DoSendReBreak();
            }
        }
        else
        {
            DoSendReBreak();
        }
    }
}
