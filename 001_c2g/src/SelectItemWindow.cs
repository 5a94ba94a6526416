/*
 * Lets the player pick one reward from a selectable item and sends that choice. SetData loads the
 * reward list from the item's first RewardList entry. The ResizeHeight coroutine sizes the
 * viewport to the content, capping the visible area at `critical` items and turning scrolling on
 * past that, and then redraws the list. The WrapItemListViewer callbacks keep the choice in
 * selectReward and keep the sptSelect marker on the chosen cell as cells wrap in and out of view.
 * OnSureClick sends the choice with selectNum and closes; without a selection it only shows a
 * message.
 */
using c2g;
using System.Collections.Generic;
using UnityEngine;

public class SelectItemWindow : BaseWindowWrapper<SelectItemWindow>
{
    #region Var

    public UIButton close;
    private UIWidget parent;
    private UIPanel itemPanel;
    private GameObject uiGrid;
    private BagItemGroup selectReward;
    UIScrollView scrollView;
    int selectItemId;

    UISprite sptSelect;

    List<BagItemGroup> rewardList = new List<BagItemGroup>();

    int selectNum = 1;
    /// <summary>
    /// Largest number of items shown without scrolling; beyond it the viewport height is capped.
    /// </summary>
    int critical = 20;
    /// <summary>
    /// Placeholder column count; ResizeHeight overwrites it with the grid's maxPerLine.
    /// </summary>
    int colNum = 5;
    #endregion

    #region member
    public WrapItemListViewer itemList = new WrapItemListViewer();
    #endregion

    List<RewardStruct> rewardStructList = new List<RewardStruct>();

    /// <summary>
    /// Only the first SetData redraws the list immediately; later calls wait for ResizeHeight to
    /// redraw it.
    /// </summary>
    bool firstFlag = true;

    #region MonoBehaviour
    protected override void OnInitUIControlLogic()
    {
        close = uiPrefab.GetChildControl<UIButton>("Btn_OK");
        parent = uiPrefab.GetChildControl<UIWidget>("UISv_ItemList");
        itemPanel = uiPrefab.GetChildControl<UIPanel>("UISv_ItemList/Panel");
        sptSelect = uiPrefab.GetChildControl<UISprite>("Spt_Select");
        scrollView = uiPrefab.GetChildControl<UIScrollView>("UISv_ItemList/Panel");

        uiGrid = uiPrefab.GetChildControl<Transform>("UISv_ItemList/Panel/UIGrid").gameObject;

        EventDelegate.Set(close.onClick, OnSureClick);
  
        //UIGrid Add Listener

        itemList.Init(itemPanel);
        itemList.isShowTip = true;

        itemList.ItemWrapEnterEvent = OnItemEnterList;//移动到物品之上
        itemList.ItemWrapOutEvent = OnItemOutList;//移出物品
        itemList.ItemClickEvent = OnClickItem;//点击物品
        subUIPanels.Add(itemPanel);
        subUIPanels.Add(itemPanel);
        rewardList.Clear();
        // When no data has been set yet, the list is empty and Refresh returns without drawing.
        Refresh(rewardStructList);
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
        // Each open starts with no selection and the marker hidden, until a cell is clicked.
        selectReward = null;
        sptSelect.enabled = false;
    }
    protected override void OnClose()
    {
        base.OnClose();
    }
    #endregion

    public void SetData(int _selectItemId, int _selectNum)
    {
        selectItemId = _selectItemId;
        selectNum = _selectNum;

        RefItem refItem = RefItem.GetRefItem(selectItemId);
        // On either error the method returns early, leaving the previous reward list and layout in
        // place.
        if (refItem == null)
        {
            Debug.LogError("无效的物品表");
            return;
        }
        if (refItem.RewardList.Count == 0)
        {
            Debug.LogError("无可选物品");
            return;
        }

        rewardStructList = RefReward.GetRewardList(refItem.RewardList[0]);

        scrollView.ResetPosition();
        // Scrolling stays off unless ResizeHeight finds more than `critical` items.
        scrollView.enabled = false;

        if(firstFlag)
        {
            firstFlag = false;
            Refresh(rewardStructList, true);
        }

        CoDelegator.Coroutine(ResizeHeight());
    }
    System.Collections.IEnumerator ResizeHeight()
    {
        colNum = itemList.wrapGrid.maxPerLine;
        // Rounds up to whole rows. For example, 12 items in 5 columns gives (12 + 4) / 5 = 3 rows.
        int allRowNum = (rewardStructList.Count + colNum - 1) / colNum;
        Vector3 itemSize = new Vector3(itemList.wrapGrid.itemSize.x * colNum, itemList.wrapGrid.itemSize.y * allRowNum, 0);
        // Above the cap, the height shrinks to the rows needed for `critical` items. With 23 items
        // and 5 columns, 5 rows are cut to (20 + 4) / 5 = 4 rows' height.
        if (rewardStructList.Count > critical)
        {
            scrollView.enabled = true;
            int needRowNum = (critical + colNum - 1) / colNum;
            itemSize = itemSize.SetY(itemSize.y / allRowNum * needRowNum);
        }

        int itemHeight = itemSize.y > 0 ? (int)itemSize.y : 0;
        parent.height = itemHeight;

        // Waits one frame so the new height has been applied before the widget's size is read.
        yield return null;//等待一帧啦获取对应的size
        Vector2 viewPivot = NGUIMath.GetPivotOffset(UIWidget.Pivot.Top);
        Vector2 pivotOffset = parent.pivotOffset;
        // Offset from the widget's pivot to its top-centre point. Subtracting half the content
        // width then puts the grid at the top-left.
        Vector2 topPosition = new Vector2((viewPivot.x - pivotOffset.x) * parent.width, (viewPivot.y - pivotOffset.y) * parent.height);
        uiGrid.transform.localPosition = new Vector3(topPosition.x - itemSize.x / 2, topPosition.y);

        // The default argument selects the first reward again, so each SetData ends with the first
        // item chosen.
        Refresh(rewardStructList);
    }
    void OnSureClick()
    {
        if (selectReward == null)
        {
            GameMessage.ShowMessage("SelectItemFirst");
            return;
        }
        ItemMgr.Instance.Send_SelectItem(selectItemId, selectReward.itemData, selectNum);
        DoClose();
    }

    private void Refresh(List<RewardStruct> _rewardStructList, bool _selectFirst = true)
    {
        // This test reads the field rewardStructList, not the list passed in.
        if (rewardStructList.Count == 0)
        {
            return;
        }
        itemList.RefreshListView(_rewardStructList);
        if (_selectFirst)
        {
            itemList.ClickItem(_rewardStructList[0]);
        }
        else
        {
            if (selectReward.itemData.count != 0)
                itemList.ClickItem(selectReward.itemData);
        }
    }

    void OnItemOutList(BagItemGroup _group, RewardStruct _item, int _index)
    {
        // Hides the marker when the chosen item's cell scrolls out of view.
        if (selectReward != null && _item.UniformID == selectReward.itemData.UniformID)
        {
            sptSelect.enabled = false;
        }
    }
    void OnItemEnterList(BagItemGroup _group, RewardStruct _item, int _index)
    {
        // When the chosen item's cell re-enters, the marker is re-parented to it. A recycled cell
        // that still holds the marker for another item hides it instead.
        if (selectReward != null && _item.UniformID == selectReward.itemData.UniformID)
        {
            sptSelect.enabled = true;
            sptSelect.transform.parent = _group.parent.transform;
            sptSelect.transform.localPosition = Vector3.zero;
        }
        else if (sptSelect.transform.parent == _group.parent.transform)
        {
            sptSelect.enabled = false;
        }
    }

    void OnClickItem(BagItemGroup _group, RewardStruct _item, int _index)
    {
        // A click without a cell leaves the current choice unchanged.
        if(_group == null)
        {
            return;
        }
        selectReward = _group;
        sptSelect.enabled = true;
        // Parenting the marker to the cell makes it move with the cell while scrolling.
        sptSelect.transform.parent = _group.parent.transform;
        sptSelect.transform.localPosition = Vector3.zero;
    }
}
