/*
 * Converts an equipment item at refine level 5 into its linked red counterpart. OpenWindow stores
 * the item and opens the window; on open, TransformGroup shows the original item, a preview of the
 * converted item, the cost items and before/after attribute rows, and enables the button only when
 * every cost is covered. The button sends a request by sId, and the reply handler registered in
 * OnPreOpen either redraws the preview on failure or starts a coroutine. The coroutine plays an
 * effect, then after 1.2 seconds hides the preview and shows SuccessGroup with the new item's
 * values. Gold updates redraw the preview, so the button state follows the player's currency.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using CrystalNetClient;

public class EquipRedEquipWindow : BaseWindowWrapper<EquipRedEquipWindow>
{
    private static string refine_effect_name = "UI_EquipRed";
    private static string success_effect_name = "UI_Conversion_JP";

    /// <summary>
    /// Assigned in OnInitUIControlLogic; TransformGroup clones CostItemTmp when it adds cost slots,
    /// so initialisation must run before the first SetGroupValue on transformGroup.
    /// </summary>
    private static GameObject effectPlaceGo;
    private static GameObject CostItemTmp;
    private EquipInfo equip;
    private TransformGroup transformGroup = new TransformGroup();
    private SuccessGroup successGroup = new SuccessGroup();

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        UIButtonEx btnClose = uiPrefab.GetChildControl<UIButtonEx>("RedEquip/Btn_Close");
        EventDelegate.Set(btnClose.onClick, Close);

        effectPlaceGo = uiPrefab.GetChildControl<Transform>("EffectPlace").gameObject;
        CostItemTmp = uiPrefab.GetChildControl<Transform>("RedEquip/UISv_Cost/Prefab_Item").gameObject;
        transformGroup.InitGroup(uiPrefab.GetChildControl<Transform>("RedEquip").gameObject);
        subUIPanels.Add(transformGroup.costPanel);
        EventDelegate.Set(transformGroup.btnTransform.onClick, OnTransform);

        successGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Success").gameObject);
        // SetGroupValue(null) deactivates the success panel, so only the preview panel is visible
        // after init.
        successGroup.SetGroupValue(null);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // The message and packet handlers are registered here and removed in OnPreClose with the
        // same callbacks and the same id pair, so replies are handled only while the window is
        // open.
        WinMsg.RegisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        PluginSingleton<ProtolHandler>.Instance.RegisterHandler(17, 20, S1114_RedEquip, false);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        WinMsg.UnregisterMsg(WinMsgType.UpdateUniformItem, OnUpdateItem);
        PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(17, 20, S1114_RedEquip);
        UIWidgetEffect.StopEffect(uiPrefab);
    }

    protected override void OnOpen()
    {
        base.OnOpen();
        // Redraws from the item stored by OpenWindow and hides the success panel, so a reopened
        // window always starts on the preview.
        transformGroup.SetGroupValue(equip);
        successGroup.SetGroupValue(null);
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void OpenWindow(EquipInfo eq)
    {
        // Only a non-null item with refineLevel exactly 5 opens the window; any other input leaves
        // the window closed and the stored item unchanged.
        if (eq == null || eq.refineLevel != 5) return;
        this.equip = eq;
        DoOpen();
    }

    private void OnTransform()
    {
        if (equip == null) return;
        // The request carries only the item's sId; the outcome arrives later through
        // S1114_RedEquip.
        Singleton<ItemMgr>.Instance.Send_C1114_RedEquip(equip.sId);
    }
    
    private void OnUpdateItem(object[] objs)
    {
        // objs[0] is cast to PrizeType, so the message must carry it first; only Gold changes
        // trigger a redraw, which recomputes the button state and the cost colours.
        PrizeType type = (PrizeType)objs[0];
        if (type == PrizeType.Gold)
        {
            transformGroup.SetGroupValue(equip);
        }
    }

    private void S1114_RedEquip(NetworkPacket _msg)
    {
        c2g.S_RedEquip.data data = _msg.GetPacketData<c2g.S_RedEquip.data>();
        // On any non-success result the preview is redrawn from ItemMgr's current data and no
        // effect is played.
        if (data.result != core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
        {
            transformGroup.SetGroupValue(equip);
            return;
        }
        // The item is looked up by the sid in the reply; if ItemMgr does not know it, nothing
        // further happens and the preview stays on screen.
        EquipInfo eq = Singleton<ItemMgr>.Instance.GetEquipInfo(data.sid);
        if (eq == null) return;
        uiWindow.StartCoroutine(PlayerEffect(eq));
    }
    private IEnumerator PlayerEffect(EquipInfo eq)
    {
        if (eq == null) yield break;
        // Shading is switched on before the effect starts and is switched off only by the effect's
        // OnFinished callback registered below.
        UIEffectControl.Instance.ShadeNGUI(true);
        UINormalEffect effect = UINormalEffect.BeginEffect(this, refine_effect_name, effectPlaceGo, 0.0f, 3.0f, true);
        EventDelegate.Add(effect.OnFinished, delegate()
        {
            UIEffectControl.Instance.ShadeNGUI(false);
        });
        effect.ForceBringToFront(10);

        // The 1.2 second pause lets the panel swap happen partway through the effect; the effect
        // keeps running and ends on its own.
        yield return new WaitForSeconds(1.2f);

        transformGroup.SetGroupValue(null);
        successGroup.SetGroupValue(eq);
        UIWidgetEffect.BeginEffect(this, success_effect_name, uiPrefab, false);
    }

    #region UIGroup

    /// <summary>
    /// Item view with a refine-level sprite and name; a refineLevel of 0 gives an empty sprite,
    /// which is how the red preview, built with refineLevel 0, shows no refine icon.
    /// </summary>
    public class EquipGroup : EquipViewBase
    {
        public UISprite sptRefineLvl;
        public UILabelEx lblName;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);

            sptRefineLvl = parent.GetChildControl<UISprite>("Spt_Refine");
            sptRefineLvl.gameObject.SetActive(true);
            lblName = parent.GetChildControl<UILabelEx>("Lbl_Name");
        }

        protected override void ClearGroup()
        {
            base.ClearGroup();

            RefIcon.SetSprite(sptRefineLvl, string.Empty);
            lblName.text = string.Empty;
        }

        public override void SetGroupValue(EquipInfo _equip)
        {
            base.SetGroupValue(_equip);
            // The base call handles the null case; the extra fields are filled only for a real
            // item.
            if (_equip == null) return;

            RefIcon.SetSprite(sptRefineLvl, _equip.refineLevel == 0 ? string.Empty : GeneralDefine.GetRefineLevelIcon(_equip.refineLevel));
            lblName.text = _equip.refEquip.GetName();
        }
    }

    /// <summary>
    /// Preview panel: original item, red counterpart, cost list, attribute comparison rows and the
    /// transform button.
    /// </summary>
    public class TransformGroup : UIGroup
    {
        public UIWidget attrWeight;
        public EquipGroup origEqGroup;
        public EquipGroup redEqGroup;
        public UIGrid attrGrid;
        public UIPanel costPanel;
        public UIGrid costGrid;
        public UIButtonEx btnTransform;
        public List<RefineAttrGroup> attrGroupList = new List<RefineAttrGroup>();
        public List<ItemGroup> costGroupList = new List<ItemGroup>();
        public EquipInfo equip;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            attrGroupList.Clear();
            costGroupList.Clear();
            origEqGroup = new EquipGroup();
            origEqGroup.InitGroup(_parent.GetChildControl<Transform>("Equip").gameObject);
            redEqGroup = new EquipGroup();
            redEqGroup.InitGroup(_parent.GetChildControl<Transform>("RedEquip").gameObject);
            
            GameObject Effects = _parent.GetChildControl<Transform>("Info/Effect").gameObject;
            attrWeight = Effects.GetComponent<UIWidget>();
            btnTransform = parent.GetChildControl<UIButtonEx>("Btn_Exchange");
            costPanel = parent.GetChildControl<UIPanel>("UISv_Cost/Panel");
            costGrid = parent.GetChildControl<UIGrid>("UISv_Cost/Panel/UIGrid");
            // Exactly six attribute row slots exist; SetGroupValue indexes them by row number, so
            // GetAttrShowInfoList must produce at most six rows or the indexing throws
            // ArgumentOutOfRangeException.
            for (int i = 0; i < 6; i++)
            {
                RefineAttrGroup ag = new RefineAttrGroup();
                string strTmp = string.Format("Info/Effect/Prefab_Effect{0}", i + 1);
                ag.InitGroup(_parent.GetChildControl<Transform>(strTmp).gameObject);
                ag.SetGroup(null);
                attrGroupList.Add(ag);
            }

            attrGrid = parent.GetChildControl<UIGrid>("Info/Effect");
            // Alphabetic sorting together with the zero-padded row names set in SetGroupValue
            // keeps the rows in list order.
            if (attrGrid != null)
            {
                attrGrid.sorting = UIGrid.Sorting.Alphabetic;
            }
        }

        public void SetGroupValue(EquipInfo _equip)
        {
            // A null item hides the whole preview panel; this is how the coroutine hides it before
            // showing the success panel.
            parent.gameObject.SetActive(_equip != null);
            if (_equip == null) return;

            // Re-fetched from ItemMgr by sId so the latest data is shown; the result is stored in
            // the equip field, which GetAttrShowInfoList also reads.
            equip = Singleton<ItemMgr>.Instance.GetEquipInfo(_equip.sId);
            if (equip == null) return;

            origEqGroup.SetGroupValue(equip);
            // The red counterpart is found through ConnectionID and shown as a clone with the red
            // reference and refineLevel 0; if none exists, redEqGroup keeps whatever it showed
            // last.
            RefEquipInfo redRefInfo = RefEquipInfo.GetRefEquip(equip.refEquip.ConnectionID);
            if (redRefInfo != null)
            {
                EquipInfo redEquip = equip.Clone();
                redEquip.refEquip = redRefInfo;
                redEquip.refineLevel = 0;
                redEqGroup.SetGroupValue(redEquip);
            }
            else
            {
                Debug.Log("找不到RefEquipInfo, ConnectionID: " + equip.refEquip.ConnectionID);
            }

            List<RewardStruct> costItems = new List<RewardStruct>();
            // Costs come from the RaiseToRedID entry; if it is missing the list stays empty,
            // CheckCostItem loops zero times and returns true, and the button is enabled with no
            // cost slots visible.
            RefEquipRefine refTransform = RefEquipRefine.GetRef(equip.refEquip.RaiseToRedID);
            if (refTransform != null)
            {
                costItems = refTransform.GetCostItems();
            }
            else
            {
                Debug.Log("找不到转化到红装的数据,  RaiseToRedID：  " + equip.refEquip.RaiseToRedID);
            }

            
            btnTransform.isEnabled = CheckCostItem(equip, costItems);

            // Cost slots are created on demand under costGrid from CostItemTmp and reused on later
            // calls; slots beyond the current cost count are hidden by the next loop.
            for (int i = 0; i < costItems.Count; i++)
            {
                if (i >= costGroupList.Count)
                {
                    ItemGroup ig = new ItemGroup();
                    ig.InitGroup(NGUITools.AddChild(costGrid.gameObject, CostItemTmp));
                    costGroupList.Add(ig);
                }
                RewardStruct cost = costItems[i];
                costGroupList[i].parent.SetActive(true);
                // Zero-padded names keep string order equal to index order, e.g. "00000002" sorts
                // before "00000010", whereas "2" would sort after "10".
                costGroupList[i].parent.name = i.ToString("D8");
                costGroupList[i].SetGroupValue(cost, false);
                costGroupList[i].UseItemTips();
                int consumeCount = ItemMgr.GetConsumeCount(cost.ItemType, cost.ItemID, equip.sId);
                // A cost is shown in red when the owned count is below the required count,
                // matching the test in CheckCostItem.
                costGroupList[i].itemNumber.color = consumeCount < cost.count ? Color.red : Color.white;
            }
            for (int i = costItems.Count; i < costGroupList.Count; i++)
            {
                costGroupList[i].parent.SetActive(false);
            }

            costGrid.Reposition();

            List<AttrShowInfo> attrList = GetAttrShowInfoList(this.equip);
            int attrCount = attrList.Count;
            for (int i = 0; i < attrCount; i++)
            {
                attrGroupList[i].SetGroup(attrList[i]);
                attrGroupList[i].parent.name = i.ToString("D4");
            }
            for (int i = attrList.Count; i < attrGroupList.Count; i++)
            {
                attrGroupList[i].SetGroup(null);
            }

            attrGrid.Reposition();
            // The container height grows by 42 per row, e.g. 5 rows give 210.
            attrWeight.height = attrCount * 42;
            attrWeight.Update();
        }
        /// <summary>
        /// Builds the comparison rows. The first loop adds one row per current attribute. For
        /// indexes below the AttributeType count, the next value is the red item's attribute at the
        /// same index, or 0 if the red item has fewer. For later indexes, the next value equals the
        /// current one. The second loop adds one per-level refine row for each AttributeType entry.
        /// Its current value comes from the curRefineId up values and its next value from the red
        /// UpValue list, or 0.
        /// </summary>
        private List<AttrShowInfo> GetAttrShowInfoList(EquipInfo eq)
        {
            List<AttrShowInfo> result = new List<AttrShowInfo>();
            if (eq == null) return result;
            List<EquipAttr> origAttrList = eq.GetAttrsList();
            List<Single> origRefineAddAttrs = eq.GetUpValue(eq.curRefineId);

            List<EquipAttr> redAttrList = new List<EquipAttr>();
            List<Single> redRefineAddAttrs = new List<Single>();

            RefEquipInfo redRefInfo = RefEquipInfo.GetRefEquip(equip.refEquip.ConnectionID);
            // The red lookup uses the equip field, not the eq parameter; the two are the same item
            // in the only call here. With no red reference the list is empty and every row slot is
            // hidden.
            if (redRefInfo == null) return result;

            EquipInfo redEquip = eq.Clone();
            redEquip.refEquip = redRefInfo;
            redEquip.refineLevel = 0;
            redAttrList = redEquip.GetAttrsList();
            redRefineAddAttrs = redRefInfo.UpValue;

            for (int i = 0; i < origAttrList.Count; i++)
            {
                string title = GeneralDefine.GetPropName(origAttrList[i].buffType);
                int curValue = 0, nextValue = 0;
                if (i < eq.refEquip.AttributeType.Count) 
                {
                    curValue = origAttrList[i].AttrValue;
                    if (i < redAttrList.Count) 
                    {
                        nextValue = redAttrList[i].AttrValue;
                    }
                }
                else 
                {
                    curValue = origAttrList[i].AttrValue;
                    nextValue = curValue;
                }
                result.Add(new AttrShowInfo(title, curValue, nextValue, false));
            }

            //红装自带的属性加成
            for (int i = 0; i < eq.refEquip.AttributeType.Count; i++)
            {
                BuffType type = eq.refEquip.AttributeType[i];
                string title = RefLanguage.GetLang("RefineAddPerLevel", GeneralDefine.GetPropName(type));
                // Indexed by AttributeType position, so GetUpValue must return at least as many
                // entries as AttributeType has.
                Single curValue = origRefineAddAttrs[i];
                Single nextValue = i < redRefineAddAttrs.Count ? redRefineAddAttrs[i] : 0;
                result.Add(new AttrShowInfo(title, curValue, nextValue, false));
            }

            return result;
        }
        /// <summary>
        /// Returns false at the first cost whose owned count is short; a null item is counted with
        /// sId 0.
        /// </summary>
        private bool CheckCostItem(EquipInfo equip, List<RewardStruct> costItems)
        {
            bool result = true;
            for (int i = 0; i < costItems.Count; i++)
            {
                RewardStruct cost = costItems[i];
                int consumeCount = ItemMgr.GetConsumeCount(cost.ItemType, cost.ItemID, equip == null ? 0 : equip.sId);
                if (consumeCount < cost.count)
                {
                    result = false;
                    break;
                }
            }
            return result;
        }
    }

    /// <summary>
    /// Result panel shown after a successful conversion, listing the new item's type icon, name,
    /// enhance level and attributes.
    /// </summary>
    public class SuccessGroup : UIGroup
    {
        /// <summary>
        /// Inside SuccessGroup this text-only AttrShowInfo hides the outer one, so its rows carry a
        /// single display string instead of a current and next value.
        /// </summary>
        public class AttrShowInfo
        {
            public string title;
            public string content;

            public AttrShowInfo(string _title, string _content)
            {
                this.title = _title;
                this.content = _content;
            }
        }
        public class AttrGroup : UIGroup
        {
            public UILabelEx attrName;
            public UILabelEx attrValue;

            public override void InitGroup(GameObject _parent)
            {
                base.InitGroup(_parent);
                attrName = parent.GetChildControl<UILabelEx>("Lbl_Name");
                attrValue = parent.GetChildControl<UILabelEx>("Lbl_After");
            }
            /// <summary>
            /// A null info hides the row; otherwise the row is shown and both labels are filled.
            /// </summary>
            public void SetGroup(AttrShowInfo info)
            {
                if (info == null) 
                {
                    parent.SetActive(false);
                    return;
                }
                parent.SetActive(true);
                attrName.text = info.title;
                attrValue.text = info.content;
            }
        }

        private UIWidget attrWeight;
        private EquipViewGroup viewEquipUI;
        private UISprite equipType;
        private UILabelEx equipName;
        private UILabelEx equipLevel;
        private UIGrid attrGrid;
        private List<AttrGroup> attrGroupList = new List<AttrGroup>();

        private EquipInfo eq;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            attrGroupList.Clear();
            viewEquipUI = new EquipViewGroup();
            viewEquipUI.InitGroup(_parent.GetChildControl<Transform>("RedEquip").gameObject);
            equipType = _parent.GetChildControl<UISprite>("Info/Spt_Type");
            equipName = _parent.GetChildControl<UILabelEx>("Info/Lbl_Name");
            equipLevel = _parent.GetChildControl<UILabelEx>("Info/Lbl_Level");

            // Six row slots, the same limit as in TransformGroup, so more than six attribute rows
            // would throw in SetGroupValue.
            for (int i = 0; i < 6; i++)
            {
                AttrGroup ag = new AttrGroup();
                string strTmp = string.Format("Info/Effect/Prefab_Effect{0}", i + 1);
                ag.InitGroup(_parent.GetChildControl<Transform>(strTmp).gameObject);
                attrGroupList.Add(ag);
            }

            attrGrid = parent.GetChildControl<UIGrid>("Info/Effect");
            if (attrGrid != null)
            {
                attrGrid.sorting = UIGrid.Sorting.Alphabetic;
            }

            GameObject Effects = _parent.GetChildControl<Transform>("Info/Effect").gameObject;
            attrWeight = Effects.GetComponent<UIWidget>();
        }
        public void SetGroupValue(EquipInfo equip)
        {
            parent.gameObject.SetActive(equip != null);
            if (equip == null) return;
            // Looked up again by sId so the converted item's current data is shown.
            eq = Singleton<ItemMgr>.Instance.GetEquipInfo(equip.sId);
            if (eq == null) return;
            viewEquipUI.SetGroupValue(eq);
            RefIcon.SetSprite(equipType, GeneralDefine.GetEqTypeIconName(eq.refEquip.Index));
            equipName.text = eq.GetName();
            // The enhance level appears only when positive, e.g. 3 gives "+3" and 0 gives an empty
            // label.
            equipLevel.text = eq.enhanceLevel <= 0 ? string.Empty : string.Format("+{0}", eq.enhanceLevel);
            List<AttrShowInfo> attrList = GetAttrShowInfoList(eq);
            int attrCount = attrList.Count;
            for (int i = 0; i < attrCount; i++)
            {
                attrGroupList[i].SetGroup(attrList[i]);
                attrGroupList[i].parent.name = i.ToString("D4");
            }
            for (int i = attrList.Count; i < attrGroupList.Count; i++)
            {
                attrGroupList[i].SetGroup(null);
            }

            attrGrid.Reposition();
            attrWeight.height = attrCount * 42;
            attrWeight.Update();
        }

        /// <summary>
        /// Lists each attribute's value as text, then one per-level refine row for each
        /// AttributeType entry. The up values are read by the same index, so they need at least
        /// that many entries.
        /// </summary>
        private List<AttrShowInfo> GetAttrShowInfoList(EquipInfo eq)
        {
            List<AttrShowInfo> result = new List<AttrShowInfo>();
            if (eq == null) return result;
            List<EquipAttr> attrList = eq.GetAttrsList();
            List<Single> refineAddAttrs = eq.GetUpValue(eq.curRefineId);

            for (int i = 0; i < attrList.Count; i++)
            {
                string title = attrList[i].GetName();
                string content = attrList[i].AttrValue.ToString();
                result.Add(new AttrShowInfo(title, content));
            }

            //红装自带的属性加成
            for (int i = 0; i < eq.refEquip.AttributeType.Count; i++)
            {
                BuffType type = eq.refEquip.AttributeType[i];
                string title = RefLanguage.GetLang("RefineAddPerLevel", GeneralDefine.GetPropName(type));
                string content = refineAddAttrs[i].ToString();
                result.Add(new AttrShowInfo(title, content));
            }

            return result;
        }
    }

    #endregion
}
