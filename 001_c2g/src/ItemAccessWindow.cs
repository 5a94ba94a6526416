/*
 * Shows a window for one reward item. A header group displays the item's name, owned count, icon
 * and quality frame, and a scrollable table below it lists one row per produce id from the item's
 * uniform data. OnInitUIControlLogic must run first: it finds the controls, hides the row template
 * and makes the table reset the scroll view after each reposition. OpenWnd then fills the header,
 * reuses or clones rows, hides leftover rows and opens the window. While the window is open, the
 * return event closes it.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class ItemAccessWindow : BaseWindowWrapper<ItemAccessWindow>
{
    public class IAItemGroup:UIGroup
    {
        public Transform [] stars = new Transform[PluginSingleton<GeneralDefine>.Instance.MaxCardStarLevel];
        public UILabelEx lblName;
        public UILabelEx lblNum;
        public UISprite sptIcon;
        public UISprite sptQuality;

        public UISprite sptBg;

        /// <summary>
        /// Set by SetIcon and read by SetQuality, so SetIcon has to run first, as SetGroupValue
        /// does.
        /// </summary>
        public bool isChip = false;

        public RewardStruct itemData;


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            lblName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
            lblNum = _parent.GetChildControl<UILabelEx>("Lbl_Number");
            sptIcon = _parent.GetChildControl<UISprite>("Spt_Icon");
            sptQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
            sptBg = _parent.GetChildControl<UISprite>("Spt_Bg");
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i] =  _parent.GetChildControl<Transform>("Spt_Star/Spt_Star" + (i + 1));
            }

        }

        protected override void ClearGroup()
        {
            
        }

        public void SetGroupValue(RewardStruct itemData)
        {
            lblName.text = itemData.itemName;
            int itemNum = 0;
            // Equip items are counted through the exchange-equip count, and every other type
            // through the generic item count.
            if (itemData.ItemType == PrizeType.Equip)
            {
                itemNum = Singleton<ItemMgr>.Instance.GetExchangeEquipCount(itemData.ItemID);
            }
            else
            {
                itemNum = ItemMgr.GetItemCount(itemData.ItemType, itemData.ItemID);
            }
            lblNum.text = itemNum.ToString();
            SetIcon(itemData.ItemType, itemData.ItemID);
            SetQuality(itemData.quality);
        }

        private void SetIcon(PrizeType _type, int _id)
        {
            isChip = RefUniformItem.IsChip(_type, _id);
            // Chip items switch both icon and background to the Filled sprite type, and all other
            // items use Simple.
            sptIcon.type = isChip ? UIBasicSprite.Type.Filled : UIBasicSprite.Type.Simple;
            if (sptBg != null)
            {
                sptBg.type = isChip ? UIBasicSprite.Type.Filled : UIBasicSprite.Type.Simple;
            }
            RefIcon.SetSprite(sptIcon, RefUniformItem.GetItemIconID(_type, _id));
        }

        public void SetQuality(int _quality)
        {
            if (sptQuality == null)
            {
                return;
            }
            // The same quality value maps to a different sprite set depending on whether the item
            // is a chip.
            RefIcon.SetSprite(sptQuality, !isChip ? PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(_quality) : PluginSingleton<GeneralDefine>.Instance.GetChipQualityIcon(_quality));
        }

        private void SetStar()
        {
            for (int i = 0; i < stars.Length; i++)
            {
                stars[i].gameObject.SetActive(false);
            }
            if (itemData.ItemType != PrizeType.Card)
            {
                return;
            }
            RefCard data = RefCard.GetCardData(itemData.ItemID);
            if (data == null || data.StarLevel.Count < 2)
            {
                return;
            }
            // StarLevel[1] is how many stars get lit. For example, with five star slots and
            // StarLevel[1] = 3, slots 0 to 2 are shown and slots 3 to 4 are hidden.
            for (int i = 0; i < data.StarLevel[1]; i++)
            {
                if (stars[i] != null)
                {
                    stars[i].gameObject.SetActive(true);
                }
            }
            for (int i = data.StarLevel[1]; i < stars.Length; i++)
            {
                if (stars[i] != null)
                {
                    stars[i].gameObject.SetActive(false);
                }
            }
        }
    }
    GameObject ACCESS_GROUP_TEMPLATE;

    UIPanel panel;

    UITable table;
    UIScrollView scrollView;
    UISprite sptTip;

    UIButton btnClose;

    /// <summary>
    /// A pool of row proxies that only grows. OpenWnd reuses rows by index and hides any beyond the
    /// current list.
    /// </summary>
    List<ProduceProxy> approachList = new List<ProduceProxy>();


    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        approachList.Clear();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Close");
        EventDelegate.Add(btnClose.onClick, Close);

        sptTip = uiPrefab.GetChildControl<UISprite>("Spt_IfNo");

        ACCESS_GROUP_TEMPLATE = uiPrefab.GetChildControl<Transform>("UISv_Activity/Panel/ActivityOne").gameObject;
        ACCESS_GROUP_TEMPLATE.SetActive(false);

        itemGroup.InitGroup(uiPrefab.GetChildControl<Transform>("Role_Head").gameObject);
        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Activity/Panel");
        table = panel.gameObject.GetComponentInChildrenFast<UITable>();
        scrollView = panel.gameObject.GetComponentInChildrenFast<UIScrollView>();
        if (table != null) { 
            // Alphabetic sorting orders rows by GameObject name, which is why OpenWnd names them
            // with zero-padded indexes.
            table.sorting = UITable.Sorting.Alphabetic;
            table.onReposition = scrollView.ResetPosition;
        }       

        subUIPanels.Add(panel);

    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
        // Registered here and removed in OnPreClose, so the return handler fires only while this
        // window is open.
        EventDelegate.Add(Launch.OnClickReturn, DoClose);
    }

    protected override void OnPreClose()
    {
        base.OnPreClose();
        EventDelegate.Remove(Launch.OnClickReturn, DoClose);
    }
    private IAItemGroup itemGroup = new IAItemGroup();
    public void OpenWnd(RewardStruct itemData)
    {
        // A null item returns without opening the window.
        if (itemData == null) {
            return;
        }
        itemGroup.SetGroupValue(itemData);
        List<int> datalist = itemData.uniformData.ProduceIdList;
        // The "none" tip shows only when the item has no produce ids.
        sptTip.gameObject.SetActive(datalist.Count == 0);
        for (int i = 0; i < datalist.Count; i++)
        {
            if (i >= approachList.Count)
            {
                // New rows are cloned from the template under the table. The template is inactive,
                // so each clone starts hidden until the next line activates it.
                ProduceProxy temp = new ProduceProxy(NGUITools.AddChild(table.gameObject, ACCESS_GROUP_TEMPLATE));
                approachList.Add(temp);

            }
            approachList[i].go.SetActive( true);
            approachList[i].SetData(datalist[i]);
            // Eight-digit padding keeps alphabetic order equal to numeric order: index 2 becomes
            // "00000002" and 10 becomes "00000010", so row 10 sorts after row 2 rather than before
            // it.
            approachList[i].go.name = i.ToString("D8");      
        }
        for (int i = datalist.Count; i < approachList.Count; i++)
        {
            approachList[i].go.SetActive(false);
        }
        // Asks the table to lay out again on its next update, which calls onReposition and so
        // resets the scroll view to the top.
        table.repositionNow = true;
        DoOpen();
    }
}
