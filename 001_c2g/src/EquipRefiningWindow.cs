/*
 * Shows one equipment item's refinement state: current and next-level attribute values, the items
 * the next refinement costs, and a button that sends the refine request. OpenWindow stores the
 * item's server id and opens the window, and OnOpen then calls Refresh, which reloads the item
 * from ItemMgr and redraws every section. OnPreOpen and OnPreClose register and unregister the
 * server reply handler and the item-update message as a pair, so replies and inventory changes
 * redraw the view only while the window is open. After a successful reply for the same item, an
 * effect plays with the UI shaded and the view refreshes. Once no next refine level remains, the
 * window closes and hands the item to EquipRedEquipWindow.
 */
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;
using c2g;
using core;

public class EquipRefiningWindow : BaseWindowWrapper<EquipRefiningWindow>
{
    private GameObject effectPlaceGo;

    /// <summary>
    /// Template cloned by Refresh whenever more cost slots are needed than already exist.
    /// </summary>
    private GameObject CostItemTmp;
    private UIWidget attrWeight;
    private EquipViewGroup viewEquipUI;
    private UISprite equipType;
    private UILabelEx equipName;
    private UILabelEx equipLevel;
    private UIGrid attrGrid;
    private UIPanel costPanel;
    private UIGrid costGrid;
    private UILabelEx lblRefineLvl;
    private UIButtonEx btnRefine;

    /// <summary>
    /// Set by OpenWindow before the window opens, and compared against the sid in each refine
    /// reply.
    /// </summary>
    private long eqSId;
    private EquipInfo eq;
    /// <summary>
    /// Holds the six fixed attribute rows built in OnInitUIControlLogic. Refresh fills one row per
    /// entry from GetAttrShowInfoList and never adds rows, so that list must hold six entries or
    /// fewer.
    /// </summary>
    private List<RefineAttrGroup> attrGroupList = new List<RefineAttrGroup>();
    /// <summary>
    /// Grows on demand in Refresh and never shrinks; slots beyond the current cost count are hidden
    /// rather than destroyed.
    /// </summary>
    private List<ItemGroup> costGroupList = new List<ItemGroup>();
    private List<RewardStruct> nextLevelCost = new List<RewardStruct>();

    private static string refine_effect_name = "UI_Refining_1";

    #region -------------------Init-------------------

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        attrGroupList.Clear();
        costGroupList.Clear();

        CostItemTmp = uiPrefab.GetChildControl<Transform>("UISv_Cost/Prefab_Item").gameObject;

        UIButtonEx btnCloseWindow = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");

        viewEquipUI = new EquipViewGroup();
        viewEquipUI.InitGroup(uiPrefab.GetChildControl<Transform>("Equip").gameObject);
        effectPlaceGo = viewEquipUI.parent;

        equipType = uiPrefab.gameObject.GetChildControl<UISprite>("Info/Spt_Type");
        equipName = uiPrefab.gameObject.GetChildControl<UILabelEx>("Info/Lbl_Name");
        equipLevel = uiPrefab.gameObject.GetChildControl<UILabelEx>("Info/Lbl_Level");

        // Binds the rows Prefab_Effect1 to Prefab_Effect6 and hides each one until Refresh gives
        // it data.
        for (int i = 0; i < 6; i++)
        {
            var attr = new RefineAttrGroup();
            string name = string.Format("Info/Effect/Prefab_Effect{0}", i + 1);
            attr.InitGroup(uiPrefab.GetChildControl<Transform>(name).gameObject);
            attr.SetGroup(null);
            attrGroupList.Add(attr);
        }
        attrGrid = uiPrefab.GetChildControl<UIGrid>("Info/Effect");
        if (attrGrid != null)
        {
            // Alphabetic sorting works with the zero-padded row names set in Refresh, so the rows
            // lay out in list order.
            attrGrid.sorting = UIGrid.Sorting.Alphabetic;
        }

        lblRefineLvl = uiPrefab.gameObject.GetChildControl<UILabelEx>("Lbl_RefineLevel");
        btnRefine = uiPrefab.GetChildControl<UIButtonEx>("Btn_Refining");
        costPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Cost/Panel");
        costGrid = uiPrefab.GetChildControl<UIGrid>("UISv_Cost/Panel/UIGrid");

        subUIPanels.Add(costPanel);

        EventDelegate.Set(btnCloseWindow.onClick, OnReturn);
        EventDelegate.Set(btnRefine.onClick, OnRefineEquip);
        var info = uiPrefab.GetChildControl<Transform>("Info/Effect").gameObject;
        attrWeight = info.GetComponent<UIWidget>();
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();

        // Paired with the unregister call in OnPreClose, which uses the same arguments, so
        // S1113_RefineEquip runs only while the window is open.
        ProtolHandler.Instance.RegisterHandler(
            17,
            19,
            S1113_RefineEquip);
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();

        ProtolHandler.Instance.UnregisterHandler(
           17,
           19,
           S1113_RefineEquip);
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        PluginSingleton<UnlockFounctionMgr>.Instance.FinishUnlock(UnlockType.EquipRefine);
        WinMsg.SendMsg(WinMsgType.EnterNewSystem, UnlockType.EquipRefine.ToString());

        Refresh();
    }

    protected override void OnClose()
    {
        base.OnClose();

        // Hides every attribute row and cost slot, so the next opening shows nothing stale before
        // Refresh fills them again.
        foreach (var obj in attrGroupList)
        {
            obj.SetGroup(null);
        }
        foreach (var obj in costGroupList)
        {
            obj.parent.SetActive(false);
        }
    }

    /// <summary>
    /// 通过返回按钮回到上一个窗口
    /// </summary>
    public override void OnReturn()
    {
        base.OnReturn();
    }

    #endregion

    #region ---------------------public-------------------

    public void OpenWindow(long _eqSId)
    {
        eqSId = _eqSId;
        // eqSId must be assigned first, because opening leads to OnOpen, which calls Refresh,
        // which reads it.
        DoOpen();
    }

    #endregion

    #region -----------------private---------------------

    #region ---------------刷新界面----------------

    private void Refresh()
    {
        // Fetched again on every refresh, so the view picks up the item's new data after a refine
        // or an inventory change.
        eq = ItemMgr.Instance.GetEquipInfo(eqSId);
        if (eq == null)
        {
            Debug.LogError("eq == null");
            return;
        }
        viewEquipUI.SetGroupValue(eq);

        RefIcon.SetSprite(equipType, GeneralDefine.GetEqTypeIconName(eq.refEquip.Index));
        equipName.text = eq.GetName();
        // A level of 0 or below shows nothing; a level of 3 shows "+3".
        equipLevel.text = eq.enhanceLevel <= 0 ? string.Empty : string.Format("+{0}", eq.enhanceLevel);

        int nextRefineId = eq.GetNextRefineId();
        // GetNextRefineId returns -1 when the item is at its top refine level.
        bool isMax = nextRefineId == -1;

        // A fresh list on each call. At max level it stays empty, so the cost loop hides every
        // slot and the button is disabled.
        nextLevelCost = new List<RewardStruct>();
        if (!isMax)
        {
            var refine = RefEquipRefine.GetRef(nextRefineId);
            if (refine == null)
            {
                Debug.LogError("refine == null,   curRefine.NextId:  " + nextRefineId);
                // Returning here leaves the button, cost slots and attribute rows as the previous
                // refresh drew them.
                return;
            }
            nextLevelCost.AddRange(refine.GetCostItems());
        }
        btnRefine.isEnabled = !isMax && CheckCostItem(nextLevelCost);
        lblRefineLvl.text = RefLanguage.GetLang("EquipRefineLevelState", eq.refineLevel, eq.GetRefineMaxLevel());

        #region 消耗物品
        for (int i = 0; i < nextLevelCost.Count; i++)
        {
            if (i >= costGroupList.Count)
            {
                var obj = new ItemGroup();
                obj.InitGroup(NGUITools.AddChild(costGrid.gameObject, CostItemTmp));
                costGroupList.Add(obj);
            }
            var reward = nextLevelCost[i];
            costGroupList[i].parent.SetActive(true);
            // Padding keeps text order equal to index order: "00000002" sorts before "00000010",
            // whereas "2" would sort after "10".
            costGroupList[i].parent.name = i.ToString("D8");
            costGroupList[i].SetGroupValue(reward, false);
            costGroupList[i].UseItemTips(UIWidget.Pivot.Top);

            int consumeCount = ItemMgr.GetConsumeCount(reward.ItemType, reward.ItemID, eq.sId);
            // The count turns red when the amount held falls short, e.g. 3 held against 5
            // required.
            costGroupList[i].itemNumber.color = consumeCount < reward.count ? Color.red : Color.white;
        }
        for (int i = nextLevelCost.Count; i < costGroupList.Count; i++)
        {
            costGroupList[i].parent.SetActive(false);
        }
        costGrid.Reposition();
        #endregion

        #region 刷新属性
        var showAttrs = GetAttrShowInfoList(eq);
        int attrCount = showAttrs.Count;
        for (int i = 0; i < attrCount; i++)
        {
            attrGroupList[i].SetGroup(showAttrs[i]);
            attrGroupList[i].parent.name = i.ToString("D4");
        }
        for (int i = showAttrs.Count; i < attrGroupList.Count; i++)
        {
            attrGroupList[i].SetGroup(null);
        }
        attrGrid.Reposition();
        // Sizes the attribute area at 42 units per visible row, e.g. 5 rows give a height of 210.
        attrWeight.height = attrCount * 42;
        attrWeight.Update();
        #endregion
    }

    /// <summary>
    /// Stops at the first cost item whose held amount is below what is required. An empty list
    /// returns true. With no item loaded, 0 is passed in place of its sid.
    /// </summary>
    private bool CheckCostItem(List<RewardStruct> costItems)
    {
        bool isEnough = true;
        for (int i = 0; i < costItems.Count; i++)
        {
            RewardStruct reward = costItems[i];
            int consumeCount = ItemMgr.GetConsumeCount(reward.ItemType, reward.ItemID, (eq == null ? 0 : eq.sId));
            if (consumeCount < reward.count)
            {
                isEnough = false;
                break;
            }
        }
        return isEnough;
    }

    /// <summary>
    /// Builds one row for each of the item's attributes, followed by one refine-bonus row for each
    /// entry in refEquip.AttributeType. At max level the next-level lists stay empty and every row
    /// is flagged reachMax.
    /// </summary>
    private List<AttrShowInfo> GetAttrShowInfoList(EquipInfo eq)
    {
        var list = new List<AttrShowInfo>();

        if (eq == null)
            return list;

        var allAttrs = eq.GetAttrsList();
        var refineUpValue = eq.GetUpValue(eq.curRefineId);

        var nextLevelAttrs = new List<EquipAttr>();
        var nextLevelRefineValue = new List<float>();
        int nextRefineId = eq.GetNextRefineId();
        bool withMax = nextRefineId == -1;
        if (!withMax)
        {
            nextLevelAttrs = eq.GetAttrsList(nextRefineId);
            nextLevelRefineValue = eq.GetUpValue(nextRefineId);
        }

        for (int i = 0; i < allAttrs.Count; i++)
        {
            // 基础属性
            string title = GeneralDefine.GetPropName(allAttrs[i].buffType);
            int from, to;
            from = to = 0;
            // Attributes at indexes covered by AttributeType change with refinement, so "to" takes
            // the next level's value, or stays 0 when that list is shorter. Any further attribute
            // is shown unchanged, with from equal to to.
            if (i < eq.refEquip.AttributeType.Count)
            {
                from = allAttrs[i].AttrValue;
                if (i < nextLevelAttrs.Count)
                {
                    to = nextLevelAttrs[i].AttrValue;
                }
            }
            else
            {
                from = allAttrs[i].AttrValue;
                to = from;
            }
            list.Add(new AttrShowInfo(title, from, to, withMax));
        }
        for (int i = 0; i < eq.refEquip.AttributeType.Count; i++)
        {
            // 各属性的强化
            BuffType buffType = eq.refEquip.AttributeType[i];
            string title = RefLanguage.GetLang("RefineAddPerLevel", GeneralDefine.GetPropName(buffType));

            float from = refineUpValue[i];
            // At max level this falls back to 0, which is never shown because reachMax hides the
            // after value.
            float to = i >= nextLevelRefineValue.Count ? 0 : nextLevelRefineValue[i];
            list.Add(new AttrShowInfo(title, from, to, withMax));
        }
        return list;
    }

    #endregion

    #region ---------------------请求消息--------------

    private void OnRefineEquip()
    {
        if (eq == null)
            return;
        ItemMgr.Instance.Send_C1113_RefineEquip(eq.sId);
    }

    private void S1113_RefineEquip(NetworkPacket _msg)
    {
        var data = _msg.GetPacketData<c2g.S_RefineEquip.data>();

        // A failed result, or a reply for a different item, only redraws the current state, with
        // no effect played.
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS || eqSId != data.sid)
        {
            Refresh();
            return;
        }

        // Shading blocks the UI during the effect; the finish callback turns it off again.
        UIEffectControl.Instance.ShadeNGUI(true);

        var eff = UINormalEffect.BeginEffect(this, refine_effect_name, effectPlaceGo);
        EventDelegate.Add(eff.OnFinished, () =>
        {
            UIEffectControl.Instance.ShadeNGUI(false);

            // Looked up by the reply's sid, which the check above guarantees equals eqSId.
            EquipInfo tempEqInfo = ItemMgr.Instance.GetEquipInfo((long)data.sid);
            if (tempEqInfo == null)
            {
                Debug.LogError("eq == null");
                return;
            }

            Refresh();

            // Once the item reaches its top refine level, this window closes and
            // EquipRedEquipWindow opens for the same item.
            if (tempEqInfo.GetNextRefineId() == -1)
            {
                Close();
                BaseWindowWrapper<EquipRedEquipWindow>.instance.OpenWindow(tempEqInfo);
            }
        });
    }

    #endregion

    #region ---------------delegate-------------------

    /// <summary>
    /// Any item update redraws the window, so the cost colours and the button's enabled state
    /// follow the inventory.
    /// </summary>
    private void OnUpdateItem(params object[] objs)
    {
        Refresh();
    }

    #endregion

    #endregion
}

/// <summary>
/// Carries one row's label, its before and after values, and whether the item is at its top level,
/// from GetAttrShowInfoList to RefineAttrGroup.SetGroup.
/// </summary>
public class AttrShowInfo
{
    public string title;
    public float from;
    public float to;
    public bool reachMax;

    public AttrShowInfo(string title, float from, float to, bool _reach)
    {
        this.title = title;
        this.from = from;
        this.to = to;
        this.reachMax = _reach;
    }
}

public class RefineAttrGroup : UIGroup
{
    public UILabelEx attrName;
    public UILabelEx attrBefore;
    public UILabelEx attrAfter;
    public UISprite sptArrow;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);

        attrName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        attrBefore = _parent.GetChildControl<UILabelEx>("Lbl_Before");
        attrAfter = _parent.GetChildControl<UILabelEx>("Lbl_After");
        sptArrow = _parent.GetChildControl<UISprite>("Spt_Arrow");
    }

    public void SetGroup(AttrShowInfo _info)
    {
        // Passing null hides the row, which is how unused rows are cleared.
        parent.SetActive(_info != null);
        
        if (_info == null) return;

        attrName.text = _info.title;
        // Whole values print with no decimals and others with one decimal, e.g. 7.0 shows "7" and
        // 12.5 shows "12.5".
        attrBefore.text = (_info.from - (int)_info.from) == 0.0f ? ((int)_info.from).ToString() : _info.from.ToString("0.0");
        attrAfter.text = (_info.to - (int)_info.to) == 0.0f ? ((int)_info.to).ToString() : _info.to.ToString("0.0");
        // At max level both the arrow and the after value are hidden, leaving only the current
        // value.
        sptArrow.gameObject.SetActive(!_info.reachMax);
        attrAfter.gameObject.SetActive(!_info.reachMax);
    }
}
