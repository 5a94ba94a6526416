/*
 * Dialog for choosing how many of one chip to melt into a soul currency. OpenWindow reads the
 * yield per chip from the chip's reference data, shows the owned count and currency icons, and
 * starts the selection at the full owned amount. SelectNum is the one place that clamps the chosen
 * number, moves the slider and updates labels and buttons; the slider and the plus and minus
 * buttons all pass through it. Confirming sends the chip, the chosen number and the resulting
 * total in a SelectChipToMelt message.
 */
using UnityEngine;

public class SelectNumWindow : BaseWindowWrapper<SelectNumWindow>
{
    UILabelEx lblItemObtain;
    UISprite sptMoneyIcon_1;

    ItemGroup useItem;

    UILabelEx lblMinNum;
    UILabelEx lblMaxNum;
    UILabelEx lblCurNum;
    UILabelEx lblTotalNum;
    UISprite sptMoneyIcon_2;
    UISliderEx sldNum;

    UIButton btnReduce;
    UIButton btnAdd;
    UIButton btnClose;
    UIButton btnComfirm;

    /// <summary>
    /// curTotalNum is the owned count and upper bound of the choice; curNum is the chosen number,
    /// which is 0 only when nothing is owned.
    /// </summary>
    int curTotalNum;
    int curNum;

    /// <summary>
    /// Currency gained per chip, assigned only when the chip's reference lookup for its type
    /// succeeds.
    /// </summary>
    int obtainPer;
    RecyleItemGroup meltItem;

    protected override void OnInitUIControlLogic()
    {
        lblItemObtain = uiPrefab.GetChildControl<UILabelEx>("Lbl_Donate");
        sptMoneyIcon_1 = uiPrefab.GetChildControl<UISprite>("Lbl_Donate/Spt_Icon");

        lblMinNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Min");
        lblMaxNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Lbl_Max");
        lblCurNum = uiPrefab.GetChildControl<UILabelEx>("Slider_Num/Thumb/Lbl_Num");
        lblTotalNum = uiPrefab.GetChildControl<UILabelEx>("Lbl_Get");
        sptMoneyIcon_2 = uiPrefab.GetChildControl<UISprite>("Lbl_Get/Spt_Icon");

        sldNum = uiPrefab.GetChildControl<UISliderEx>("Slider_Num");

        btnReduce = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_Less");
        btnAdd = uiPrefab.GetChildControl<UIButton>("Slider_Num/Btn_More");
        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        btnComfirm = uiPrefab.GetChildControl<UIButton>("Btn_Use");

        useItem = new ItemGroup();
        useItem.InitGroup(uiPrefab.GetChildControl<Transform>("Spt_Item").gameObject);

        EventDelegate.Set(btnClose.onClick, DoClose);
        EventDelegate.Set(btnComfirm.onClick, OnBtnComfirm);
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

    public void OpenWindow( RecyleItemGroup _info)
    {
        meltItem = _info;
        RewardStruct data = meltItem.recyleItem.item;
        if (data.ItemType == PrizeType.Cardchip)
        {
            RefCardChip cardchip = RefCardChip.GetRefCardChip(data.ItemID);
            if (cardchip != null)
            {
                obtainPer = cardchip.SoulStone;
            }
        }
        else if (data.ItemType == PrizeType.Equipchip)
        {
            RefEquipChip equipchip = RefEquipChip.GetRef(data.ItemID);
            if (equipchip != null)
            {
                obtainPer = equipchip.SoulStone;
            }
        }
        else if(data.ItemType == PrizeType.GuardianChip)
        {
            RefGuardianchip pet = RefGuardianchip.GetRefGuardianchip(data.ItemID);
            if (pet != null)
            {
                obtainPer = pet.BeastSoul;
            }
        }
       
        lblItemObtain.text = GameMessage.GetLang("$Win_Donate_SoulT", obtainPer);

        useItem.SetGroupValue(data, false);
        int num = ItemMgr.GetItemCount(data.ItemType, data.ItemID);
        string color = num <= 0 ? string.Format("[FF0000]{0}[-]", num) : num.ToString();
        useItem.itemNumber.text = GameMessage.GetLang("HadOwnNumbers", color);

        // Guardian chips show the pet soul icon; every other chip type shows the soul stone icon.
        if (_info.recyleItem.itemType == Recyle_ItemType.GuardianChip)
        {
            RefIcon.SetSprite(sptMoneyIcon_1, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(PrizeType.PetSoul));
            RefIcon.SetSprite(sptMoneyIcon_2, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(PrizeType.PetSoul));
        }
        else 
        {
            RefIcon.SetSprite(sptMoneyIcon_1, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(PrizeType.SoulStone));
            RefIcon.SetSprite(sptMoneyIcon_2, PluginSingleton<GeneralDefine>.Instance.GetCurrencyIcon(PrizeType.SoulStone));
        }


        curTotalNum = ItemMgr.GetItemCount(data.ItemType, data.ItemID);

        // Passing the owned count starts the choice at the maximum. The handlers are set rather
        // than added on each open, which replaces earlier ones instead of stacking them.
        SelectNum(curTotalNum);
        EventDelegate.Set(sldNum.onChange, OnSldChange);
        EventDelegate.Set(btnReduce.onClick, OnReduce);
        EventDelegate.Set(btnAdd.onClick, OnAdd);

        DoOpen();
    }

    private void SelectNum(int value = 1)
    {
        // With none owned, every control is disabled and curNum and the total label are set to
        // zero.
        if (curTotalNum == 0)
        {
            sldNum.value = 0;
            curNum = 0;
            lblTotalNum.text = "0";
            lblMinNum.text = "0";
            lblCurNum.text = "0";
            lblMaxNum.text = "0";
            sldNum.enabled = false;
            btnAdd.enabled = false;
            btnReduce.enabled = false;
        }
        else
        {
            // The value is clamped to 1..n first. The slider's 0..1 range then covers choices 1..n
            // in n - 1 steps; with n = 5 and value 3 it gets 2 / 4 = 0.5.
            int step = curTotalNum - 1;
            value = Mathf.Min(value, curTotalNum);
            value = Mathf.Max(1, value);
            sldNum.value = (float)(value - 1) / step;
            curNum = value;

            lblCurNum.text = value.ToString();
            lblMinNum.text = "1";
            lblMaxNum.text = curTotalNum.ToString();

            sldNum.enabled = true;
            // Plus works only below the maximum, and minus only above 1.
            btnAdd.enabled = value < curTotalNum;
            btnReduce.enabled = value > 1;

            // Total yield is the chosen number times the yield per chip, so 3 chips at 10 each
            // show 30.
            lblTotalNum.text = (curNum * obtainPer).ToString();
        }
    }
    
    private void OnBtnComfirm()
    {
        DoClose();
        // The total is read back from its label, which SelectNum always writes as a plain integer.
        int num = 0;
        int.TryParse(lblTotalNum.text,out num);
        WinMsg.SendMsg(WinMsgType.SelectChipToMelt,meltItem,curNum,num);
    }

    private void OnSldChange()
    {
        // Maps the slider back to a count by truncation. With 5 owned, 0.5 gives (int)(0.5 * 4) +
        // 1 = 3 and 0.6 gives (int)2.4 + 1 = 3; with none owned the result is forced to 0.
        int value = (int)(sldNum.value * (curTotalNum - 1)) + 1;
        value = Mathf.Max(1, value);
        value = curTotalNum != 0 ? value : 0;
        lblCurNum.text = value.ToString();
        SelectNum(value);
    }

    private void OnReduce()
    {
        // Reads the current number from the thumb label, and SelectNum clamps the step, so at 1
        // the value stays 1.
        int value = int.Parse(lblCurNum.text);
        value--;
        SelectNum(value);
    }

    private void OnAdd()
    {
        int value = int.Parse(lblCurNum.text);
        value++;
        SelectNum(value);
    }
}
