/*
 * Lists every cheer-star buff record in a scroll view. On each open, RefreshStarBuffView reuses or
 * clones one row per record from the prefab, then fills in the star count and skill description.
 * It hides rows beyond the record count and then repositions the table. Rows persist in
 * starBuffList across opens, and OnInitUIControlLogic clears that list and registers the scroll
 * panel as a sub-panel.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 应援星星的buff查看
/// </summary>
public class StarBuffViewWindow : BaseWindowWrapper<StarBuffViewWindow>
{

    private UIPanel rankPanel;
    private UITable rankTable;
    private GameObject rankPrefab;

    private List<UIStarBuffGroup> starBuffList = new List<UIStarBuffGroup>();

    #region -- 窗口预设 --

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        rankPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Buff/Panel");
        rankTable = uiPrefab.GetChildControl<UITable>("UISv_Buff/Panel/UIGrid");
        rankPrefab = uiPrefab.GetChildControl<Transform>("UISv_Buff/Prefab_StarBuff").gameObject;

        starBuffList.Clear();
        subUIPanels.Add(rankPanel);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    protected override void OnOpen()
    {
        base.OnOpen();

        RefreshStarBuffView();
    }
    #endregion

    #region -- 组件 --
    public class UIStarBuffGroup : UIGroup
    {
        private UILabelEx starNum;
        private UILabelEx skillDesc;

        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            starNum = _parent.GetChildControl<UILabelEx>("Lbl_StarNum");
            skillDesc = _parent.GetChildControl<UILabelEx>("Lbl_Buff");
        }

        public void SetGroupValue(RefCheerStarBuff _data)
        {
            sid = (_data == null) ? 0 : _data.StarAmount;
            parent.SetActive(_data != null);
            if (_data == null) { ClearGroup(); return; }

            // The row is named by star amount padded to eight digits, so 5 becomes "00000005" and
            // name order matches numeric order.
            parent.name = _data.StarAmount.ToString("D8");

            starNum.text = _data.StarAmount.ToString();

            RefSkillInfo pSkill = RefSkillInfo.GetRefSkillInfo(_data.SkillID);

            // A row whose skill ID has no record is hidden as well, overriding the SetActive
            // above. Its label keeps whatever description it showed before.
            parent.SetActive(pSkill != null);

            if (pSkill != null) skillDesc.text = pSkill.GetSkillDesc(0);
        }
    }
    #endregion

    #region -- 排名 --
    private void RefreshStarBuffView()
    {
        List<RefCheerStarBuff> datas = new List<RefCheerStarBuff>(SQLDataBase<int, RefCheerStarBuff>.GetAll());
        for (int i = 0; i < datas.Count; i++)
        {
            // A new row is cloned only when the pool is shorter than the data; existing rows are
            // refilled in place.
            if (starBuffList.Count <= i)
            {
                GameObject child = NGUITools.AddChild(rankTable.gameObject, rankPrefab);
                UIStarBuffGroup item = new UIStarBuffGroup();
                item.InitGroup(child);
                starBuffList.Add(item);
            }
            this.starBuffList[i].SetGroupValue(datas[i]);
        }

        // Surplus rows left from an earlier, larger fill are hidden through the null path, which
        // also clears them.
        for (int i = datas.Count; i < starBuffList.Count; i++)
        {
            this.starBuffList[i].SetGroupValue(null);
        }

        // The table is repositioned after rows are toggled, so hidden rows leave no gaps.
        rankTable.Reposition();
    }
    #endregion

}
