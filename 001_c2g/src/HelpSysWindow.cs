/*
 * Builds the system help list when the window's controls are initialized, cloning one row template
 * per RefHelpSystem entry into a table inside a scroll view. Rows flagged as plain labels show
 * only a heading. Every other row gets a button that opens RuleWindow with the localized title and
 * content. The previous and next arrows page the list by moving the scroll bar, and each scroll
 * bar change re-evaluates which arrows are visible. The return-key hook exists only between
 * pre-open and pre-close.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class HelpSysWindow : BaseWindowWrapper<HelpSysWindow>
{
    private UIButton closeButton;
    private UILabel title;
    private UIPanel markPanel;
    /// <summary>
    /// Row template that every help entry is cloned from. It is static, so every instance of the
    /// window shares it.
    /// </summary>
    private static GameObject checkButton;
    private UITable markTable;
    private UIScrollBar scrollBar;
    private UIScrollView scrollView;
    private UIButton btnNext;//下一页
    private UIButton btnPre;//上一页
    int totalTitleNum;
    int onePageTitleNum = 8;//一页最多显示的个数

    protected override void OnInitUIControlLogic()
    {
        base.OnInitUIControlLogic();
        markPanel = uiPrefab.GetChildControl<UIPanel>("UISv_Button/Panel");

        scrollView = uiPrefab.GetChildControl<UIScrollView>("UISv_Button/Panel");
        markTable = markPanel.GetComponentInChildrenFast<UITable>();
        subUIPanels.Add(markPanel);
        if (markTable != null)
        {
            // Each time the table lays out its rows, the scroll view resets its position so that
            // it matches the new content.
            markTable.onReposition = scrollView.ResetPosition;
        }
        checkButton = this.uiPrefab.GetChildControl<Transform>("UISv_Button/Prefab_Temp").gameObject;
        this.closeButton = this.uiPrefab.GetChildControl<UIButton>("Btn_Out");
        this.title = this.uiPrefab.GetChildControl<UILabel>("Container_Bg/Lbl_Title");
        scrollBar = this.uiPrefab.GetChildControl<UIScrollBar>("UISv_Button/Prefab_ScrollBar");
        btnNext = uiPrefab.GetChildControl<UIButton>("UISv_Button/Btn_Down");
        btnPre = uiPrefab.GetChildControl<UIButton>("UISv_Button/Btn_Up");

        int i = 0;
        this.title.text = GameMessage.GetLang("SysHelp");
        foreach (var info in SQLDataBase<int, RefHelpSystem>.GetAll())
        {
            HelpGroup helpgroup = new HelpGroup();
            helpgroup.Init(NGUITools.AddChild(markTable.gameObject, checkButton));
            // Rows are named 0, 1, 2 and so on, in the order the database returns them.
            helpgroup.parent.name = i.ToString();
            i++;
            helpgroup.infoTitle = info.Title;
            // An isLable value of "0" marks a clickable entry: its title goes on the button label
            // and its content key is kept for Turn. Any other value makes a heading row with the
            // button hidden.
            if (info.isLable == "0")
            {
                helpgroup.helpNameOnOpen.text = GameMessage.GetLang(info.Title);
                helpgroup.infoContent = info.Content;
            }
            else
            {
                helpgroup.helpName.text = GameMessage.GetLang(info.Title);
                helpgroup.button.SetActive(false);
            }
        }

        EventDelegate.Set(this.closeButton.onClick, Close);
        EventDelegate.Set(scrollBar.onChange, OnScorllBarChange);
        EventDelegate.Set(btnNext.onClick, OnNextClick);
        EventDelegate.Set(btnPre.onClick, OnPreClick);
        // Asks the table to lay out all the created rows, which also fires the onReposition reset
        // set above.
        markTable.repositionNow = true;
    }

    protected override void OnOpen()
    {
        base.OnOpen();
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

    /// <summary>
    /// 滚动条滚动事件
    /// </summary>
    void OnScorllBarChange()
    {
        RefreshArrowState();
    }

    /// <summary>
    /// 刷新上一页  下一页的按钮状态
    /// </summary>
    void RefreshArrowState()
    {
        // The row count comes from the table's current children and is refreshed on every scroll
        // bar move; the page buttons read it from this field.
        totalTitleNum = markTable.children.Count;
        //当只有一页时下一页和上一页按钮不可见
        if (totalTitleNum <= onePageTitleNum)
        {
            btnPre.gameObject.SetActive(false);
            btnNext.gameObject.SetActive(false);
        }
        else
        {
            // Scroll value 0 is the start and 1 the end of the list, so each arrow hides when the
            // list is at its own end.
            btnPre.gameObject.SetActive(scrollBar.value != 0);
            btnNext.gameObject.SetActive(scrollBar.value != 1);

        }
    }

    void OnNextClick()
    {
        //滚动距离
        float dis = (float)(onePageTitleNum) / (float)(totalTitleNum - onePageTitleNum);
        float value = Math.Min(dis + scrollBar.value, 1f);
        scrollBar.value = value;
    }

    void OnPreClick()
    {
        //滚动距离
        float dis = (float)(onePageTitleNum) / (float)(totalTitleNum - onePageTitleNum);
        // The same page step backwards, clamped at 0.
        float value = Math.Max(scrollBar.value - dis, 0f);
        scrollBar.value = value;

    }

    /// <summary>
    /// Holds the controls of one cloned help row and the two language keys its button needs.
    /// </summary>
    public class HelpGroup : UIGroup
    {
        public UILabelEx helpName;

        public UILabelEx helpNameOnOpen;

        public GameObject button;
        public string infoContent;
        public string infoTitle;

        public UIButton clickButton;

        public void Init(GameObject _parent)
        {
            InitGroup(_parent);
            helpName = _parent.GetChildControl<UILabelEx>("Lbl_Title");
            helpNameOnOpen = _parent.GetChildControl<UILabelEx>("Btn_Temp/Lbl_Content");
            button = _parent.GetChildControl<Transform>("Btn_Temp").gameObject;
            clickButton = _parent.GetChildControl<UIButton>("Btn_Temp");
            EventDelegate.Set(clickButton.onClick, Turn);
        }

        public void Turn()
        {
            // Both keys are localized at click time, not when the row is built.
            RuleWindow.instance.OpenAndShowRule(GameMessage.GetLang(infoTitle), GameMessage.GetLang(infoContent));
        }
    }
}
