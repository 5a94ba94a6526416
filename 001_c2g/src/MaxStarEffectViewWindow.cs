/*
 * Shows a card's star breakthrough attributes in a grid and its unlockable extra attributes in a
 * scrollable table. OpenWindow stores the card and opens the window, and OnOpen then calls
 * RefreshWindow to fill both lists from that card. Each list keeps a pool of row groups built from
 * a hidden prefab. Rows are added only when a list outgrows its pool, reused on later openings and
 * hidden when not needed.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

public class MaxStarEffectViewWindow : BaseWindowWrapper<MaxStarEffectViewWindow> {
    public class UIUpgradeAttr : UIGroup {
        public UILabelEx lblName;
        public UILabelEx lblValue;

        public override void InitGroup(GameObject _parent) {
            base.InitGroup(_parent);

            this.lblName  = parent.GetChildControl<UILabelEx>("Lbl_Name");
            this.lblValue = parent.GetChildControl<UILabelEx>("Lbl_Effect");
        }

        public void SetGroupValue(AttrInfo attr) {
            this.lblName.text  = attr.GetName();
            this.lblValue.text = attr.GetValue(attr.AttrValue, true);
        }
    }

    public class UIExtraSkillGroup : UIGroup {
        public UILabelEx lblContent;

        public override void InitGroup(GameObject _parent) {
            base.InitGroup(_parent);

            this.lblContent = parent.GetChildControl<UILabelEx>("Lbl_Content");
        }

        public void SetGroupValue(RefStarLangExtraAttr extraAttr, int lightenLevel) {
            this.lblContent.text = string.Format("{0}{1}", extraAttr.GetDesc(false), extraAttr.GetOpenLevel());
            // An extra attribute whose LightenLevel is above the card's current level is white
            // (still locked), otherwise green. For example, with LightenLevel 3, level 2 gives
            // white and level 3 gives green.
            this.lblContent.color = (extraAttr.LightenLevel > lightenLevel) ? Color.white : Color.green;
        }
    }

    /// <summary>
    /// Static, so they are shared by every instance and reassigned on each init. They stay inactive
    /// so that only the cloned rows appear.
    /// </summary>
    static GameObject UpgradeAttrPrefab;
    static GameObject LightenAttrPrefab;

    UIGrid upgradeGrid;
    UIPanel lightenPanel;
    UIScrollView lightenScroll;
    UITable lightenTable;

    List<UIUpgradeAttr> attrGroupList = new List<UIUpgradeAttr>();
    List<UIExtraSkillGroup> skillGroupList = new List<UIExtraSkillGroup>();

    CardInfo card;

    protected override void OnInitUIControlLogic() {
        base.OnInitUIControlLogic();

        // 关闭按钮
        UIButtonEx btnClose = uiPrefab.GetChildControl<UIButtonEx>("Btn_Close");
        EventDelegate.Set(btnClose.onClick, Close);

        // 获取预设
        UpgradeAttrPrefab = uiPrefab.GetChildControl<Transform>("Upgrade_Effect/Prefab_Effect").gameObject;
        UpgradeAttrPrefab.SetActive(false);
        LightenAttrPrefab = uiPrefab.GetChildControl<Transform>("UISv_OpenEffect/Prefab_Effect").gameObject;
        LightenAttrPrefab.SetActive(false);

        // 获取界面
        this.upgradeGrid = uiPrefab.GetChildControl<UIGrid>("Upgrade_Effect");
        this.lightenPanel = uiPrefab.GetChildControl<UIPanel>("UISv_OpenEffect/Panel");
        this.lightenScroll = uiPrefab.GetChildControl<UIScrollView>("UISv_OpenEffect/Panel");
        this.lightenTable = uiPrefab.GetChildControl<UITable>("UISv_OpenEffect/Panel/UIGrid");
        if (this.lightenTable != null) {
            // Alphabetic sorting works together with the zero-padded row names set in
            // RefreshWindow, so rows keep their list order.
            this.lightenTable.sorting = UITable.Sorting.Alphabetic;
            // Each time the table lays out its rows again, the scroll view is reset to its start.
            this.lightenTable.onReposition = this.lightenScroll.ResetPosition;
        }
    }

    protected override void OnPreOpen() {
        base.OnPreOpen();
    }

    protected override void OnOpen() {
        base.OnOpen();

        RefreshWindow();
    }

    protected override void OnPreClose() {
        base.OnPreClose();
    }

    protected override void OnClose() {
        base.OnClose();
    }

    public void OpenWindow(CardInfo _card) {
        // A null card is ignored and the window stays closed. The card must be set before Open,
        // because OnOpen reads it through RefreshWindow.
        if (_card == null) {
            return ;
        }

        this.card = _card;
        Open();
    }

    void RefreshWindow() {
        #region 突破
        {
            List<AttrInfo> attrList = card.starLangInfo.attrList;

            for (int i = 0; i < attrList.Count; ++i) {
                // The pool grows only when there are more attributes than existing groups. Groups
                // are never destroyed.
                if (i >= attrGroupList.Count) {
                    var group = new UIUpgradeAttr();
                    group.InitGroup(NGUITools.AddChild(upgradeGrid.gameObject, UpgradeAttrPrefab));
                    attrGroupList.Add(group);
                }

                attrGroupList[i].parent.SetActive(true);
                // Zero-padded to eight digits, so row 12 becomes "00000012" and text order matches
                // numeric order.
                attrGroupList[i].parent.name = i.ToString("D8");
                attrGroupList[i].SetGroupValue(attrList[i]);
            }

            // Rows left over from an earlier, longer list are hidden instead of removed.
            for (int i = attrList.Count; i < attrGroupList.Count; ++i) {
                attrGroupList[i].parent.SetActive(false);
            }

            // Asks the grid to lay out its children again on its next update, which picks up rows
            // that were just shown or hidden.
            upgradeGrid.repositionNow = true;
        }
        #endregion

        #region 点亮
        {
            // The same pooling as above, applied to the extra attributes of the card's data,
            // parented under the table.
            List<RefStarLangExtraAttr> skillList = RefStarLangExtraAttr.GetAllExtraAttr(card.cardData);

            for (int i = 0; i < skillList.Count; ++i) {
                if (i >= skillGroupList.Count) {
                    var group = new UIExtraSkillGroup();
                    group.InitGroup(NGUITools.AddChild(lightenTable.gameObject, LightenAttrPrefab));
                    skillGroupList.Add(group);
                }

                skillGroupList[i].parent.SetActive(true);
                skillGroupList[i].parent.name = i.ToString("D8");
                // The card's current lighten level decides each row's color.
                skillGroupList[i].SetGroupValue(skillList[i], card.starLangInfo.lightenLevel);
            }

            for (int i = skillList.Count; i < skillGroupList.Count; ++i) {
                skillGroupList[i].parent.SetActive(false);
            }

            lightenTable.repositionNow = true;
        }
        #endregion
    }
}
