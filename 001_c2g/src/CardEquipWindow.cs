// 卡牌装备信息窗口

using UnityEngine;
using System.Collections.Generic;

public class CardEquipWindow : BaseWindowWrapper<CardEquipWindow>
{
    UILabelEx equipName;
    UILabelEx equipLevel;
    UILabelEx equipDesc;
    EquipViewGroup viewEquipUI = new EquipViewGroup();
    /// <summary>
    /// Four bonus-attribute labels, bound to the child paths Lbl_Value1 to Lbl_Value4; the array
    /// length caps how many equipment attributes one tip can show.
    /// </summary>
    UILabelEx[] lblBouns = new UILabelEx[4];

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        equipName = uiPrefab.GetChildControl<UILabelEx>("Lbl_Name");
        equipLevel = uiPrefab.GetChildControl<UILabelEx>("Lbl_Lv");
        equipDesc = uiPrefab.GetChildControl<UILabelEx>("Lbl_Explain");
        viewEquipUI.InitGroup(uiPrefab.GetChildControl<Transform>("Weapon").gameObject);
        for (int i = 0; i < lblBouns.Length; i++)
        {
            lblBouns[i] = uiPrefab.GetChildControl<UILabelEx>("Lbl_Value/Lbl_Value" + (i + 1));
            // The label colour stays white because each attribute's colour comes from the inline
            // colour tag that OpenEquipTip writes into the text.
            lblBouns[i].color = Color.white;
        }
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }

    protected override void OnOpen()
    {
        base.OnOpen();
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
    }

    protected override void OnClose()
    {
        base.OnClose();
    }

    public void OpenEquipTip(EquipInfo _equip)
    {
        if (_equip == null)
        {
            return;
        }

        equipName.text = _equip.GetName();
        // An enhanceLevel of 3 shows "+3"; zero or a negative level leaves the label empty.
        equipLevel.text = _equip.enhanceLevel > 0 ? string.Format("+{0}", _equip.enhanceLevel) : string.Empty;
        equipDesc.text = _equip.refEquip.GetDescription();
        viewEquipUI.SetGroupValue(_equip);

        List<EquipAttr> refAttrs = _equip.GetAttrsList();

        // Only the first four attributes are shown: with six attributes, the loop fills all four
        // labels, breaks, and the last two are dropped.
        for(int i = 0;i < refAttrs.Count;i++)
        {
            if (i >= lblBouns.Length)
                break;

            EquipAttr refAttr = refAttrs[i];
            lblBouns[i].SetActive(true);
            string str = GeneralDefine.GetPropName(refAttr.buffType) + "+" + refAttr.AttrValue;
            // Washed attributes get the configured wash colour tag and all others get white; "[-]"
            // closes whichever tag was opened.
            str = (refAttr.washed ? PluginSingleton<GeneralDefine>.Instance.EquipAttrColor_Wash : "[ffffff]") + str + "[-]";
            lblBouns[i].text = str;
        }

        // Hides labels left visible by an earlier tip with more attributes; with four or more
        // attributes this loop does not run.
        for (int i = refAttrs.Count; i < lblBouns.Length;i++)
        {
            lblBouns[i].SetActive(false);
        }

        // The window opens only after every label is filled, and a null equipment returns early
        // without opening it.
        DoOpen();    
    }    
}
