/*
 * Lists reward items in a table whose frame is sized to its content. SetData replaces the items:
 * it stops effects and destroys the old item groups, then clones the common item prefab for each
 * RewardStruct. It then repositions the table and calls ResizeHeight. ResizeHeight sets the frame
 * height, places the table at the top centre and adds a highlight effect to items of quality 4 or
 * more.
 */
using c2g;
using UnityEngine;
using System.Collections.Generic;

public class ViewItemWindow : BaseWindowWrapper<ViewItemWindow>
{

    private UILabelEx title;

    private UIWidget parent;
    private UITable itemGrid;
    private UIPanel itemPanel;
    private List<ItemGroup> rewardList = new List<ItemGroup>();

    protected override void OnInitUIControlLogic()
    {
        title = uiPrefab.GetChildControl<UILabelEx>("Container_PopUpBG/Lbl_Title");
        parent = uiPrefab.GetChildControl<UIWidget>("AttachmentExample");
        itemGrid = uiPrefab.GetChildControl<UITable>("AttachmentExample/ItemGrid");
        itemPanel = uiPrefab.GetChildControl<UIPanel>("AttachmentExample");
        subUIPanels.Add(itemPanel);
        subUIPanels.Add(itemPanel);
        rewardList.Clear();
    }
    protected override void OnPreOpen()
    {
        base.OnPreOpen();
    }
    protected override void OnOpen()
    {
        base.OnOpen();
    }
    protected override void OnClose()
    {
        base.OnClose();
    }
    public void SetTitle(string _title)
    {
        title.text = _title;
    }
    public void SetData(List<RewardStruct> rewardStructList)
    {
        // An empty list returns early and keeps the items from the last call.
        if (rewardStructList.Count == 0)
        {
            return;
        }
        for (int i = 0; i < rewardList.Count; i++)
        {
            // Each old item's effect is stopped before its object is destroyed.
            UIWidgetEffect.StopEffect(rewardList[i].parent);
            rewardList[i].parent.Destroy();
        }
        rewardList.Clear();
        for (int i = 0; i < rewardStructList.Count; i++)
        {
            var index = i;
            var item = rewardStructList[index];
            var group = new ItemGroup();
            group.InitGroup(NGUITools.AddChild(itemGrid.gameObject, Singleton<CommonControlMgr>.Instance.PrefabItem));
            group.SetGroupValue(item, false);
            group.UseItemTips(UIWidget.Pivot.Top);
            rewardList.Add(group);
        }
        itemGrid.Reposition();
        ResizeHeight();
    }

    private void ResizeHeight()
    {
        Bounds bounds = NGUIMath.CalculateRelativeWidgetBounds(itemGrid.transform);
        // Adds 60 to the items' height, so 200 gives 260; an empty table gives 0.
        int height = bounds.size.y <= 0 ? 0 : (60 + (int)bounds.size.y);
        parent.height = height;
        Vector2 pivotOffset = NGUIMath.GetPivotOffset(UIWidget.Pivot.Top);
        Vector2 acOffset = parent.pivotOffset;
        // Offset from the frame's own pivot to its top centre, in local units. With a centre pivot
        // and a height of 260, this is (0, 130).
        Vector2 relAcOffset = new Vector2((pivotOffset.x - acOffset.x) * parent.width, (pivotOffset.y - acOffset.y) * parent.height);
        // Subtracting the half-width centres the table horizontally, and the 30 leaves half of the
        // 60 padding above the items.
        itemGrid.transform.localPosition = new Vector3(relAcOffset.x - bounds.extents.x, relAcOffset.y - 30);
        for (int i = 0; i < rewardList.Count; i++)
        {
            int quality = rewardList[i].itemData.quality;
            // Items of quality 4 and above get the UI_Card_TopArticle effect.
            if (quality >= 4)
            {
                UIWidgetEffect.BeginEffect(this, "UI_Card_TopArticle", rewardList[i].parent, false);
            }
        }
    }
}
