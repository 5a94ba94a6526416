/*
 * Shows one rune's details for a hero's rune slot and, next to them, a merge panel run by a
 * RuneGetWayProxy that three tweens slide into view. SetData picks which buttons appear from a
 * RuneEquipState. Refresh runs each time the window pre-opens: it works out that state again from
 * the owned count, the hero's level and a merge check, then calls SetData with auto-click so the
 * merge panel opens by itself when a merge route applies. Replies to merge and equip requests,
 * money changes and rune count messages are handled only between OnOpen and OnClose. The merge
 * panel's selection chain is copied on close and can be replayed by the next Refresh.
 */
using UnityEngine;
using System.Collections.Generic;
using c2g;

//符文展示及更多途径界面

public class RuneItemWindow : BaseWindowWrapper<RuneItemWindow>
{
    RuneGetWayProxy getWayProxy;
    BagItemGroup itemProxy;
    UIButtonEx btnSure;
    UIButtonEx btnMergeFormula;
    UIButtonEx btnGetWay;
    UIButtonEx btnEquip;
    UILabelEx lblCurNum;
    UILabelEx lblTip;
    UILabelEx lblTipNeedLv;
    UILabelEx lblAttribute;

    TweenPosition runeDetailTweenPos;
    TweenAlpha mergeTweenAlpha;
    TweenPosition mergeTweenPos;

    UIPanel panelTop;

    /// <summary>
    /// Copy of the merge panel's selection chain taken in OnClose; Refresh replays it when the
    /// window opens without going through OpenWindow.
    /// </summary>
    List<int> lastTopSelectRuneIdList = new List<int>();
    CardInfo cardInfo;
    int selectIndex;
    /// <summary>
    /// Last state passed to SetData. In the Equip state, Refresh returns early and RefreshNum
    /// leaves the equip button alone, so that layout stays as SetData built it.
    /// </summary>
    RuneEquipState curState;
    /// <summary>
    /// True only from OpenWindow until OnClose; while it is false, Refresh restores the saved
    /// selection chain.
    /// </summary>
    bool isOpen;

    public void OpenWindow()
    {
        // Set before DoOpen so the Refresh run from OnPreOpen treats this as a fresh open and does
        // not replay the saved chain.
        isOpen = true;
        // Puts both panels back at their starting pose; OnMergeFormula later plays the tweens
        // forward to reveal the merge panel.
        ResetTween();
        DoOpen();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
        // Refresh needs cardInfo and the rune shown by an earlier SetData; before the first
        // SetData it returns at once.
        Refresh();
    }
    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Registered here and removed in OnClose, so merge results, equip results and money
        // changes reach this window only while it is open.
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 98, OnSynthesisRune);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(8, 99, OnPutonRune);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 3, OnPlayerMoneyChange);
        WinMsg.RegisterMsg(WinMsgType.UpdateRuneCount, OnUpdateRuneCount);
    }

    protected override void OnClose()
    {
        base.OnClose();
        isOpen = false;
        // A new list is built from the proxy's list, so the saved chain is a separate list object
        // from the proxy's.
        lastTopSelectRuneIdList = new List<int>(getWayProxy.topSelectRuneIdList);
        WinMsg.UnregisterMsg(WinMsgType.UpdateRuneCount, OnUpdateRuneCount);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 3, OnPlayerMoneyChange);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 98, OnSynthesisRune);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(8, 99, OnPutonRune);
    }

    protected override void OnInitUIControlLogic()
    {
        getWayProxy = new RuneGetWayProxy(uiPrefab.GetChildControl<Transform>("Container_Merge").gameObject);
        btnSure = uiPrefab.GetChildControl<UIButtonEx>("Container_RuneDetial/Btn_Sure");
        btnMergeFormula = uiPrefab.GetChildControl<UIButtonEx>("Container_RuneDetial/Btn_MergeFormula");
        btnGetWay = uiPrefab.GetChildControl<UIButtonEx>("Container_RuneDetial/Btn_GetWay");
        btnEquip = uiPrefab.GetChildControl<UIButtonEx>("Container_RuneDetial/Btn_Equip");
        itemProxy = new BagItemGroup();
        itemProxy.InitGroup(uiPrefab.GetChildControl<Transform>("Container_RuneDetial/Spt_RuneIcon").gameObject);
        lblCurNum = uiPrefab.GetChildControl<UILabelEx>("Container_RuneDetial/Lbl_Num");
        lblTip = uiPrefab.GetChildControl<UILabelEx>("Container_RuneDetial/Lbl_Tip");
        lblTipNeedLv = uiPrefab.GetChildControl<UILabelEx>("Container_RuneDetial/Lbl_TipNeedLv");
        lblAttribute = uiPrefab.GetChildControl<UILabelEx>("Container_RuneDetial/Lbl_Effect");
        runeDetailTweenPos = uiPrefab.GetChildControl<TweenPosition>("Container_RuneDetial");
        mergeTweenPos = uiPrefab.GetChildControl<TweenPosition>("Container_Merge");
        mergeTweenAlpha = uiPrefab.GetChildControl<TweenAlpha>("Container_Merge");

        EventDelegate.Set(btnSure.onClick, DoClose);
        EventDelegate.Set(btnEquip.onClick, OnEquipClick);
        EventDelegate.Add(btnMergeFormula.onClick, OnMergeFormula);

        panelTop = uiPrefab.GetChildControl<UIPanel>("Container_Merge/UISv_Rune/Panel");
        subUIPanels.Add(panelTop);
    }

    public void ResetTween()
    {
        runeDetailTweenPos.ResetToBeginning();
        mergeTweenPos.ResetToBeginning();
        mergeTweenAlpha.ResetToBeginning();
    }

    /// <summary>
    /// Every label and button is first reset to a neutral layout, so each state only turns on what
    /// it needs. SetItemData may then show the equip button again when the rune is owned, and the
    /// switch adds the state's own button. With _autoClick, the merge panel slides open at once in
    /// CanMerge, and in NoRune when the rune has cost materials.
    /// </summary>
    public void SetData(RuneEquipState state, RefRune refRune, CardInfo _cardInfo, int _selectIndex, bool _autoClick = false)
    {
        cardInfo = _cardInfo;
        curState = state;
        selectIndex = _selectIndex;
        lblCurNum.enabled = true;
        lblTip.enabled = true;
        lblTipNeedLv.enabled = false;
        btnSure.gameObject.SetActive(false);
        btnMergeFormula.gameObject.SetActive(false);
        btnGetWay.gameObject.SetActive(false);
        btnEquip.gameObject.SetActive(false);

        SetItemData(refRune.ID);
        switch (state)
        {
            case RuneEquipState.NoRune:
                // A rune with no cost materials cannot be merged, so only the get-way button is
                // offered; otherwise the merge formula button is offered.
                if (refRune.CostMaterialList.Count == 0)
                {
                    btnGetWay.gameObject.SetActive(true);
                }
                else
                {
                    btnMergeFormula.gameObject.SetActive(true);
                    if (_autoClick)
                    {
                        OnMergeFormula();
                    }
                }
                // In both merge-related states the panel is cleared and pointed at this rune, so
                // its selection chain starts from the shown rune.
                getWayProxy.ClearData();
                getWayProxy.SelectRune(refRune.ID);
                break;
            case RuneEquipState.NoSet:
            case RuneEquipState.CanSet:
                break;
            case RuneEquipState.CanMerge:
                btnMergeFormula.gameObject.SetActive(true);
                getWayProxy.ClearData();
                getWayProxy.SelectRune(refRune.ID);
                if (_autoClick)
                {
                    OnMergeFormula();
                }
                break;
            case RuneEquipState.Equip:
                // An equipped rune hides the owned count and shows only the confirm button, which
                // closes the window.
                lblCurNum.enabled = false;
                btnSure.gameObject.SetActive(true);
                break;
        }
        RefreshAttribute();
    }

    void RefreshTip()
    {
        // When the hero is below the rune's required level, the general tip is swapped for one
        // filled with that level. Only SetData turns lblTipNeedLv off again; calls from
        // OnUpdateRuneCount do not.
        int needLv = RefRune.GetNeedLv(itemProxy.itemData.ItemID);
        if (cardInfo.level < needLv)
        {
            lblTip.enabled = false;
            lblTipNeedLv.enabled = true;
            lblTipNeedLv.text = string.Format(GameMessage.GetLang("NeedHeroLv"), needLv);
        }
        else
        {
            lblTip.enabled = true;
        }
    }

    private void SetItemData(int runeId)
    {
        // Rebuilds the icon from the current owned count, so a count change shows the same rune
        // with its new number. The name is wrapped in the quality colour tag and closed with [-].
        int count = Singleton<ItemMgr>.Instance.GetRuneCount(runeId);
        RewardStruct data = new RewardStruct(PrizeType.Rune, runeId, count);
        itemProxy.SetData(data, false);
        itemProxy.SetName(PluginSingleton<GeneralDefine>.Instance.GetRuneQualityColor(data.quality) + itemProxy.itemData.itemName + "[-]");
        RefreshNum();
        RefreshTip();
    }

    void OnEquipClick()
    {
        // The level check is repeated here so an under-level hero gets a message instead of a
        // server request. Otherwise the rune is requested for this card's slot at selectIndex.
        int needLv = RefRune.GetNeedLv(itemProxy.itemData.ItemID);
        if (cardInfo.level < needLv)
        {
            GameMessage.ShowMessage("NeedHeroLv", needLv);
        }
        else
        {
            Singleton<ItemMgr>.Instance.Send_PutonRune(cardInfo.sId, itemProxy.itemData.ItemID, selectIndex);
        }
    }

    void OnMergeFormula()
    {
        // Slides the merge panel in, then swaps the merge button for an equip button that stays
        // disabled.
        runeDetailTweenPos.PlayForward();
        mergeTweenPos.PlayForward();
        mergeTweenAlpha.PlayForward();
        btnMergeFormula.gameObject.SetActive(false);
        btnEquip.gameObject.SetActive(true);
        btnEquip.enabled = false;
    }

    private void RefreshAttribute()
    {
        // AttributeType and AttributeValue are read as parallel lists by index. Each line is the
        // attribute name in one colour, then '+' and the value in green. Lines are joined by \r\n
        // with none after the last, so two attributes give exactly two lines.
        RefRune refRune = RefRune.GetRef(itemProxy.itemData.ItemID);
        if (refRune == null)
        {
            return;
        }
        int sum = refRune.AttributeType.Count;
        string strAttribute = string.Empty;
        for (int i = 0; i < sum; i++)
        {
            BuffType type = (BuffType)refRune.AttributeType[i];
            int value = refRune.AttributeValue[i];
            strAttribute += "[fff3da]" + RefUniformItem.GetAttributeName(type) + "[-]";
            strAttribute += "[00ff36]+" + RefUniformItem.GetRuneAttributeValue(type, value) + "[-]";
            if (i != sum - 1)
            {
                strAttribute += "\r\n";
            }
        }
        lblAttribute.text = strAttribute;
    }

    private void RefreshNum()
    {
        // The owned count shows yellow when above zero and red at zero.
        string color = itemProxy.itemData.count != 0 ?
            PluginSingleton<GeneralDefine>.Instance.YellowColor : PluginSingleton<GeneralDefine>.Instance.RedColor;
        lblCurNum.text = string.Format(GameMessage.GetLang("OwnNumbers"), color + itemProxy.itemData.count + "[-]");

        if (curState == RuneEquipState.Equip)
        {
            return;
        }
        // Outside the Equip state, the equip button is shown and usable only when at least one
        // rune is owned.
        btnEquip.enabled = !(itemProxy.itemData.count == 0);
        btnEquip.gameObject.SetActive(!(itemProxy.itemData.count == 0));
    }

    private void OnSynthesisRune(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_SynthesisRune.data>();
        // Only a successful merge plays the panel's success effect; other results are ignored
        // here.
        if (data.res == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            getWayProxy.MergeSuccessEffect();
        }
    }

    private void OnPutonRune(CrystalNetClient.NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_PutonRune.data>();
        // On success, a fading tip lists each attribute gained, built like RefreshAttribute but
        // without colour tags, and the window closes.
        if (data.success)
        {
            var refRune = RefRune.GetRef(itemProxy.itemData.ItemID);
            if (refRune == null)
            {
                return;
            }
            int sum = refRune.AttributeType.Count;
            string[] addStr = new string[sum];
            for (int i = 0; i < sum; i++)
            {
                BuffType type = (BuffType)refRune.AttributeType[i];
                int value = refRune.AttributeValue[i];
                addStr[i] = RefUniformItem.GetAttributeName(type) + "+" + RefUniformItem.GetRuneAttributeValue(type, value);
            }
            BaseWindowWrapper<CenterTipsWindow>.instance.AddFadeTips(Color.white, addStr);
            DoClose();
        }
        else
        {
            GameMessage.ShowMessage("EquipRuneFail");
        }
    }

    /// <summary>
    /// objs[0] holds the id of the rune whose count changed. The detail view and merge panel are
    /// rebuilt when it is the shown rune. The panel's current target is selected again when the
    /// changed rune is that target or one of its cost materials; a target of 0 means none is set.
    /// </summary>
    void OnUpdateRuneCount(object[] objs)
    {
        int runeId = (int)objs[0];
        if (itemProxy.itemData.ItemID == runeId)
        {
            SetItemData(runeId);
            getWayProxy.RefreshData(itemProxy.itemData);
        }

        if (getWayProxy.finalSelectRuneId == runeId)
        {
            getWayProxy.TopSelectRune(getWayProxy.finalSelectRuneId);
        }
        else if (getWayProxy.finalSelectRuneId != 0)
        {
            var refRune = RefRune.GetRef(getWayProxy.finalSelectRuneId);
            if (refRune == null)
            {
                return;
            }
            int sum = refRune.CostMaterialList.Count;
            for (int i = 0; i < sum; i++)
            {
                int materialId = refRune.CostMaterialList[i];
                if (materialId == runeId)
                {
                    getWayProxy.TopSelectRune(getWayProxy.finalSelectRuneId);
                    // One matching material is enough, so the loop stops after selecting again.
                    break;
                }
            }
        }
    }

    private void Refresh()
    {
        if (cardInfo == null)
        {
            return;
        }
        // An equipped rune keeps its confirm-only layout, so its state is not worked out again.
        if (curState == RuneEquipState.Equip)
        {
            return;
        }
        var refRune = RefRune.GetRef(itemProxy.itemData.ItemID);
        if (refRune == null)
        {
            return;
        }
        // Owned runes become NoSet or CanSet by comparing the hero's level with NeedLevel. With
        // none owned, the state is CanMerge when ItemMgr's merge check passes, otherwise NoRune.
        var count = Singleton<ItemMgr>.Instance.GetRuneCount(itemProxy.itemData.ItemID);
        var canMerge = Singleton<ItemMgr>.Instance.CanMergeRuneEnough(itemProxy.itemData.ItemID, 1);
        if (count > 0)
        {
            if (cardInfo.level < refRune.NeedLevel)
            {
                curState = RuneEquipState.NoSet;
            }
            else
            {
                curState = RuneEquipState.CanSet;
            }
        }
        else if (canMerge)
        {
            curState = RuneEquipState.CanMerge;
        }
        else
        {
            curState = RuneEquipState.NoRune;
        }
        SetData(curState, refRune, cardInfo, selectIndex, true);
        // Only when the window opens without OpenWindow and the saved chain holds more than one
        // entry. Entries after the first are appended to the proxy's list, and the second-to-last
        // entry of that list becomes the target; a list ending [5, 7, 9] makes 7 the target.
        if (!isOpen && lastTopSelectRuneIdList.Count > 1)
        {
            for (int i = 1; i < lastTopSelectRuneIdList.Count; i++)
            {
                getWayProxy.topSelectRuneIdList.Add(lastTopSelectRuneIdList[i]);
            }
            getWayProxy.finalSelectRuneId = getWayProxy.topSelectRuneIdList[getWayProxy.topSelectRuneIdList.Count - 2];
        }
        // The target is selected again whether or not a chain was restored.
        getWayProxy.TopSelectRune(getWayProxy.finalSelectRuneId);
    }

    private void OnPlayerMoneyChange(CrystalNetClient.NetworkPacket _msg)
    {
        getWayProxy.RefreshCostGold();
    }
}
