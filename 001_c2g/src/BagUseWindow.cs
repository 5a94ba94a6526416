/*
 * Shows a use dialog for one bag item, letting the player pick how many to use, capped at
 * MaxUseNum per use. SetData caps the owned count and preselects the full capped amount, or one
 * when the VersionMgr flag is set. From then on the slider and the minus and plus buttons feed
 * SldSelectOne, which clamps the value and updates the labels and button states. OnUse parses the
 * current-count label to either open SelectItemWindow for special chests or send a use request to
 * ItemMgr. It stores that count in useCount before closing.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BagUseWindow : BaseWindowWrapper<BagUseWindow>
{
    UIButton btnUse;
    UILabelEx lblSpendGold;
    UILabelEx lblMinNum;
    UILabelEx lblMaxNum;
    UILabelEx lblCurNum;
    UISliderEx sldNum;
    UIButton btnReduce;
    UIButton btnAdd;
    UIButton btnClose;

    BagItemGroup useItem;

    RewardStruct selectItemInfo;
    int curTotalNum = 0;
    /// <summary>
    /// Count confirmed by the last OnUse, public so other code can read it after the window closes.
    /// </summary>
    public int useCount;

    /// <summary>
    /// Upper bound on units used at once; also exposed through GetMaxUseNum.
    /// </summary>
    const int MaxUseNum = 20;
    protected override void OnInitUIControlLogic()
    {
        btnUse = uiPrefab.GetChildControl<UIButton>("Btn_Use");
        lblMinNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Min");
        lblMaxNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Max");
        lblCurNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Thumb/Lbl_Num");
        sldNum = uiPrefab.GetChildControl<UISliderEx>("Slider_Num");
        btnReduce = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_Less");
        btnAdd = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_More");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");

        GameObject item = uiPrefab.GetChildControl<Transform>("Spt_Item").gameObject;
        useItem = new BagItemGroup();
        useItem.InitGroup(item);

        EventDelegate.Set(btnClose.onClick, DoClose);
        EventDelegate.Set(btnUse.onClick, OnUse);
        EventDelegate.Set(sldNum.onChange, OnSldChange);
        EventDelegate.Set(btnReduce.onClick, OnReduce);
        EventDelegate.Set(btnAdd.onClick, OnAdd);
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

    void OnUse()
    {
        //检查使用限制
        if (Singleton<ItemMgr>.Instance.CheckEquipLimit(true)) return;

        // Past the equip-limit check, an item with no RefItem config is dropped without sending or
        // opening anything.
        RefItem itemCfg = RefItem.GetRefItem(selectItemInfo.ItemID);
        if (itemCfg == null) return;
        //选择物品
        if (itemCfg.ItemUseType == ItemUseType.SpecialChests)
        {
            // Special chests defer to SelectItemWindow, which is opened before its instance is
            // given the item ID and the chosen count.
            BaseWindowWrapper<SelectItemWindow>.Open();
            BaseWindowWrapper<SelectItemWindow>.instance.SetData(selectItemInfo.ItemID,int.Parse(lblCurNum.text));
        }
        else
        {
            Singleton<ItemMgr>.Instance.Send_UseItem(selectItemInfo.ItemID, int.Parse(lblCurNum.text));
        }

        // Recorded after either branch, so useCount holds the chosen count even when the chest
        // picker handles the actual use.
        useCount = int.Parse(lblCurNum.text);

        DoClose();
    }

    void OnSldChange()
    {
        // Truncates the slider fraction times the capped total, with a minimum of 1: with 20, 0.33
        // gives 6, and a zero total forces 0.
        int iValueFloatToInt = (int)(sldNum.value * curTotalNum);
        iValueFloatToInt = Mathf.Max(1, iValueFloatToInt);
        iValueFloatToInt = curTotalNum == 0 ? 0 : iValueFloatToInt;
        lblCurNum.text = iValueFloatToInt.ToString();
        SldSelectOne(iValueFloatToInt);
    }

    void OnReduce()
    {
        int num = int.Parse(lblCurNum.text);
        num--;
        SelectNum(num);
    }

    void OnAdd()
    {
        int num = int.Parse(lblCurNum.text);
        num++;
        SelectNum(num);
    }

    public void SetData(RewardStruct _info)
    {
        selectItemInfo = _info;
        useItem.SetData (_info, false);
        useItem.SetCount(GameMessage.GetLang("Number") + _info.count ,false);
        // Caps the selectable range: owning 35 gives 20, owning 7 gives 7, and the slider then
        // starts at that maximum.
        curTotalNum = Mathf.Min(_info.count, MaxUseNum);
        SelectNum(curTotalNum);

        //日版不使用数量限制时默认选择1个
        if (PluginSingleton<VersionMgr>.Instance.jpDontUseItemLimit)
        {
            // Overrides the preselection made just above, leaving one unit selected.
            SelectNum(1);
        }
    }

    public BagItemGroup GetUseItem()
    {
        return useItem;
    }

    public int GetMaxUseNum()
    {
        return MaxUseNum;
    }

    void SldSelectOne(int value = 1)
    {
        if (curTotalNum == 0)
        {
            sldNum.value = 0f;
            lblMinNum.text = "0";
            lblCurNum.text = "0";
            lblMaxNum.text = "0";
            btnUse.enabled = false;
            sldNum.enabled = false;
            btnAdd.enabled = false;
            btnReduce.enabled = false;
        }
        else
        {
            value = Mathf.Min(value, curTotalNum);
            value = Mathf.Max(1, value);   
            lblCurNum.text = value.ToString();
            lblMinNum.text = "1";
            lblMaxNum.text = curTotalNum.ToString();
            btnUse.enabled = true;
            sldNum.enabled = true;
            // Plus is disabled at the capped total and minus at 1, so stepping stays inside
            // 1..curTotalNum.
            btnAdd.enabled = value != curTotalNum;
            btnReduce.enabled = value != 1;
        }
    }

    public void SelectNum(int num)
    {
        // The slider fraction is taken against the capped total, so 10 out of a cap of 20 sits at
        // 0.5.
        sldNum.value = (float)num/(float)curTotalNum;
        SldSelectOne(num);
    }
}
