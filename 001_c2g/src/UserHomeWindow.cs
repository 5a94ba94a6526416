/*
 * Lists user center buttons supplied by the platform SDK. On each open, RefreshGrid reads the
 * entry count from MainWindow and reuses pooled BtnGroup rows. It creates rows from a hidden
 * template when more are needed and hides surplus rows. Each row is named by its index, and its
 * click passes that index back to the SDK.
 */
using UnityEngine;
using System.Collections.Generic;

public class UserHomeWindow : BaseWindowWrapper<UserHomeWindow> {
    UIButton btnClose;
    UIPanel panel;
    UITable table;
    GameObject prefabBtn;


    List<BtnGroup> btnList = new List<BtnGroup>();
    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();

        btnClose = uiPrefab.GetChildControl<UIButton>("Btn_Out");
        EventDelegate.Set(btnClose.onClick, new EventDelegate.Callback(DoClose));

        panel = uiPrefab.GetChildControl<UIPanel>("UISv_Button/Panel");
        subUIPanels.Add(panel);


        table = uiPrefab.GetChildControl<UITable>("UISv_Button/Panel/UIGrid");

        prefabBtn = uiPrefab.GetChildControl<Transform>("UISv_Button/Panel/Prefab_Butoon").gameObject;
        // The template stays hidden; clones are switched on through BtnGroup.Show.
        prefabBtn.gameObject.SetActive(false);

        btnList.Clear();
    }


    protected override void OnOpen()
    {
        RefreshGrid();
    }

    void RefreshGrid()
    {
        int childCount = BaseWindowWrapper<MainWindow>.instance.userCenterChildCount;

        int count = btnList.Count;
        BtnGroup tempBtn = null;
        // Example: with 2 pooled rows and 4 entries, rows 0 and 1 are refilled and rows 2 and 3
        // are created. With 4 pooled rows and 2 entries, rows 0 and 1 are refilled and rows 2 and
        // 3 are hidden.
        if (childCount > count)
        {
      

            for (int i = 0; i != childCount; ++i)
            {
          
                string centent = ThirdPlatformMgr.Instance.getSDKUserCenterCententForIndex(i);

                if (i < count)
                {
               
                    tempBtn = btnList[i];
                    tempBtn.Show(true);
                    tempBtn.SetGroupValue(centent);
                }
                else
                {
                    GameObject btnGO = NGUITools.AddChild(table.gameObject, prefabBtn);
                    // The row name is its index, which SetOnBtn parses back with int.Parse, so a
                    // non-numeric name would make the click throw.
                    btnGO.name = i.ToString();

                    tempBtn = new BtnGroup();
                    btnList.Add(tempBtn);

                    tempBtn.InitGroup(btnGO);
                    tempBtn.Show(true);
                    tempBtn.SetGroupValue(centent);
                }
            }
        }
        else
        {

            for (int i = 0; i != count; ++i)
            {
  
                tempBtn = btnList[i];

                if (i < childCount)
                {
                    string centent = ThirdPlatformMgr.Instance.getSDKUserCenterCententForIndex(i);

                    tempBtn.Show(true);
                    tempBtn.SetGroupValue(centent);
                }
                else
                {
                    tempBtn.Show(false);
                }
            }
        }

        // Asks the table to lay out again after rows were shown, hidden or added.
        table.repositionNow = true;
    }
    public class BtnGroup : UIGroup
    {
        UIButton btnSet;
        UILabelEx lbl;


        public override void InitGroup(GameObject _parent)
        {
            base.InitGroup(_parent);
            btnSet = _parent.GetChildControl<UIButton>("Btu_Butoon");
            lbl = _parent.GetChildControl<UILabelEx>("Btu_Butoon/Lbl_Content");
    
            EventDelegate.Set(btnSet.onClick, SetOnBtn);
        }


        void SetOnBtn()
        {
            // Sends the index stored in the row's GameObject name back to the SDK.
            ThirdPlatformMgr.Instance.processSDKUserCenterForIndex(int.Parse(parent.name));
        }

        public void Show(bool _show)
        {
            parent.gameObject.SetActive(_show);
        }

        public void SetGroupValue(string text)
        {
            lbl.text = text;
        }
    }
}
