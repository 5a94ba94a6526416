/*
 * Shows a sell dialog for one bag item. SetData stores the item, looks up its per-unit sell price
 * and preselects one unit. After that, the slider and the minus and plus buttons all pass through
 * SldSelectOne, which clamps the count and refreshes the labels, the total gold and the button
 * states. The current-count label text is the shared state: the step buttons and OnSell parse it
 * back instead of keeping a separate field. Confirming sends the item's UniformID and that count
 * to ItemMgr and closes the window.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class BagSellWindow : BaseWindowWrapper<BagSellWindow>
{
    UIButton btnSell;
    UILabelEx lblSellTotalGold;
    UILabelEx lblSellOneGold;
    UILabelEx lblMinNum;
    UILabelEx lblMaxNum;
    UILabelEx lblCurNum;
    UISliderEx sldNum;
    UIButton btnReduce;
    UIButton btnAdd;
    UIButton btnClose;

    BagItemGroup sellItem;

    RewardStruct selectItemInfo;
    /// <summary>
    /// Gold per unit, looked up in SetData and multiplied by the chosen count for the total label.
    /// </summary>
    int goldSellOne = 0;
    /// <summary>
    /// Units the player owns; zero puts the dialog into a disabled state with every label at 0.
    /// </summary>
    int curTotalNum = 0;

    protected override void OnInitUIControlLogic()
    {
        btnSell = uiPrefab.GetChildControl<UIButton>("Btn_Sell");
        lblSellOneGold = uiPrefab.GetChildControl<UILabelEx>("Lbl_Price");
        lblSellTotalGold = uiPrefab.GetChildControl<UILabelEx>("Lbl_GoldGet");
        lblMinNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Min");
        lblMaxNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Max");
        lblCurNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Thumb/Lbl_Num");
        sldNum = uiPrefab.GetChildControl<UISliderEx>("Slider_Num");
        btnReduce = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_Less");
        btnAdd = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_More");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");

        GameObject item = uiPrefab.GetChildControl<Transform>("Spt_Item").gameObject;
        sellItem = new BagItemGroup();
        sellItem.InitGroup(item);

        EventDelegate.Set(btnClose.onClick, DoClose);
        EventDelegate.Set(btnSell.onClick,OnSell);
        EventDelegate.Set(sldNum.onChange,OnSldChange);
        EventDelegate.Set(btnReduce.onClick,OnReduce);
        EventDelegate.Set(btnAdd.onClick,OnAdd);
    }

    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Hooks the shared return action only while the window is open; OnPreClose removes it
        // again so handlers do not pile up across opens.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }

    void OnSell()
    {
        Singleton<ItemMgr>.Instance.Send_SellItem(selectItemInfo.UniformID, int.Parse(lblCurNum.text));
        DoClose();
    }

    void OnSldChange()
    {
        // Maps the slider position to a count by truncation, then floors it at 1: with 10 owned,
        // 0.25 gives 2 and 0.0 gives 1, and with none owned the result is forced to 0.
        int iValueFloatToInt = (int)(sldNum.value * curTotalNum);
        iValueFloatToInt = Mathf.Max(1, iValueFloatToInt);
        iValueFloatToInt = curTotalNum == 0 ? 0 : iValueFloatToInt;
        lblCurNum.text = iValueFloatToInt.ToString();
        SldSelectOne(iValueFloatToInt);
    }

    void OnReduce()
    {
        // Reads the count back from the label; SldSelectOne clamps the decremented value, so it
        // cannot drop below 1.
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

    void SetSellGold(int costValue)
    {
        lblSellTotalGold.text = costValue.ToString();
    }

    void SldSelectOne(int value = 1)
    {
        if (curTotalNum == 0)
        {
            sldNum.value = 0f;
            lblMinNum.text = "0";
            lblCurNum.text = "0";
            lblMaxNum.text = "0";
            SetSellGold(0);
            btnSell.enabled = false;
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
            // Total payout is unit price times count, e.g. 15 gold for each of 4 units gives 60.
            SetSellGold(goldSellOne*value);
            btnSell.enabled = true;
            sldNum.enabled = true;
            // The step buttons switch off at the ends of the 1..curTotalNum range.
            btnAdd.enabled = value != curTotalNum;
            btnReduce.enabled = value != 1;
        }
    }

    public void SetData(RewardStruct _info)
    {
        selectItemInfo = _info;
        sellItem.SetData (_info, false);
        sellItem.SetCount(GameMessage.GetLang("Number") + _info.count ,false);
        curTotalNum = _info.count;
        goldSellOne = RefUniformItem.GetItemSell(_info.ItemType,_info.ItemID);
        lblSellOneGold.text = goldSellOne.ToString();
        // curTotalNum and goldSellOne must already be set here, since SelectNum and SldSelectOne
        // read them.
        SelectNum(1);
    }

    public void SelectNum(int num)
    {
        // Moves the slider to the fraction num/total before SldSelectOne clamps num and refreshes
        // the labels.
        sldNum.value = (float)num/(float)curTotalNum;
        SldSelectOne(num);
    }
}
