/*
 * A window for choosing how many of one item to donate, using a slider, less/more buttons and a
 * confirm button. OpenDonate shows it: it fills the item display, works out the item cap from the
 * remaining donation allowance and the stack count, and places the slider through SelectNum.
 * Slider moves, button presses and OpenDonate all end in SldSelectOne, which clamps the count,
 * writes it to the number label and updates the donation total. The number label's text is the
 * shared state: the step buttons and OnUse parse it back as the current count.
 */
using UnityEngine;
using System.Collections.Generic;


public class DonateWindow : BaseWindowWrapper<DonateWindow>
{

    UIButton btnUse;
    UILabelEx lblItemDonate;
    UILabelEx lblMinNum;
    UILabelEx lblMaxNum;
    UILabelEx lblCurNum;
    UILabelEx lblCurDonate;
    UISliderEx sldNum;
    UIButton btnReduce;
    UIButton btnAdd;
    UIButton btnClose;



    /// <summary>
    /// Shows the item icon and count; it is built once here and refilled on each OpenDonate.
    /// </summary>
    ItemGroup useItem; 

    //最多捐赠次数
    int maxDonateCount;
    /// <summary>
    /// Top of the count range, set in OpenDonate; the slider's 0..1 value maps linearly onto
    /// 0..maxItemCount.
    /// </summary>
    int maxItemCount;

    DonateItemGroup donateItem;
    protected override void OnInitUIControlLogic()
    {
        btnUse = uiPrefab.GetChildControl<UIButton>("Btn_Use");
        lblItemDonate = uiPrefab.GetChildControl<UILabelEx>("Lbl_Donate");
        lblMinNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Min");
        lblMaxNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Max");
        lblCurNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Thumb/Lbl_Num");
        lblCurDonate = uiPrefab.GetChildControl<UILabelEx>("Lbl_Get");

        sldNum = uiPrefab.GetChildControl<UISliderEx>("Slider_Num");
        btnReduce = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_Less");
        btnAdd = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_More");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");

        GameObject itemGameobject = uiPrefab.GetChildControl<Transform>("Spt_Item").gameObject;
        useItem = new ItemGroup();
        useItem.InitGroup(itemGameobject);

        EventDelegate.Set(btnClose.onClick, DoClose);
        EventDelegate.Set(btnUse.onClick, OnUse);
        EventDelegate.Set(sldNum.onChange, OnSldChange);
        EventDelegate.Set(btnReduce.onClick, OnReduce);
        EventDelegate.Set(btnAdd.onClick, OnAdd);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Added on open and removed in OnPreClose, so the global return action closes this window
        // only while it is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void OnUse()
    {
        // The count is read from the number label, which SldSelectOne keeps in step with the
        // slider.
        donateItem.RefreshDeductView(int.Parse(lblCurNum.text));
        DoClose();
    }

    void OnSldChange()
    {
        // The cast truncates: with maxItemCount 7 and the slider at 0.5, num is 3.
        int num = (int)(sldNum.value * maxItemCount);
        lblCurNum.text = num.ToString();
        SldSelectOne(num);
    }

    void OnReduce()
    {
        // No lower clamp here; the Less button is disabled once the count reaches zero.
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

    void SldSelectOne(int value)
    {
        // Only the upper bound is clamped here.
        value = Mathf.Min(value, maxItemCount);
        lblCurNum.text = value.ToString();

        // The shown donation is count times per-item value, capped: 4 items worth 30 each with
        // maxDonateCount 100 shows 100, not 120.
        lblCurDonate.text = Mathf.Min(value * useItem.itemData.uniformData.ConvertGuildDonate, maxDonateCount).ToString();
    

        btnUse.enabled = true;
        sldNum.enabled = true;

        // Each step button is disabled at its end of the range 0..maxItemCount.
        btnAdd.enabled = !(value == maxItemCount);
        btnReduce.enabled = !(value == 0);
    }


    public void SelectNum(int num)
    {
        sldNum.value = (float)num / maxItemCount;
        SldSelectOne(num);



    }



    /// <summary>
    /// 打开捐赠窗口。
    /// </summary>
    public void OpenDonate(DonateItemGroup _info, int _maxDonate)
    {
        DoOpen();
        // Donation value of a single item, used for both caps below.
        int one = _info.itemData.uniformData.ConvertGuildDonate;

        donateItem = _info;
        useItem.SetGroupValue(donateItem.itemData);
        useItem.SetCount(GameMessage.GetLang("Number") + donateItem.itemData.count);
        lblMinNum.text = "0";
        // Items needed to fill the remaining allowance, rounded up, plus those already selected:
        // _maxDonate 100 and one 30 give ceil(3.33)=4, plus selectCount 2 makes 6; with only 5 in
        // stock the cap becomes 5.
        float temp = (float)_maxDonate / one;
        maxItemCount = Mathf.CeilToInt(temp) + donateItem.selectCount;
        //最多数量不能大于最大物品数量
        maxItemCount = Mathf.Min(donateItem.itemData.count, maxItemCount);

        lblMaxNum.text = maxItemCount.ToString();
        lblItemDonate.text = donateItem.itemData.uniformData.ConvertGuildDonate.ToString();

        // The allowance includes the value of the items already selected, matching the selectCount
        // added to maxItemCount; selectCount 2, one 30 and _maxDonate 100 give 160.
        maxDonateCount = donateItem.selectCount * one + _maxDonate;
        // Starts the slider at the previously selected count.
        SelectNum(_info.selectCount);
    }
}
