/*
 * Fills a slot's optional widgets from a RewardStruct and ties the slot's event trigger to the
 * shared item tooltip. InitGroup must run first, because it finds the widgets by child name and
 * adds the UIEventTrigger that UseItemTips binds. SetData and SetGroupValue store the item in
 * itemData, which ShowTips reads later, so a press shows the item that was set last. ClearGroup
 * hides or blanks whichever widgets were found.
 */
using UnityEngine;

/// <summary>
/// An item's slot (bag, rewards, costs): its icon, quality frame, name and count; pressing it
/// shows the item's tip once UseItemTips has been called. A null item empties it.
/// </summary>
public class BagItemGroup : UIGroup
{
    public RewardStruct itemData;
    public UISprite itemSprite;
    public UISprite itemQuality;
    public UILabelEx itemName;
    public UILabelEx itemNumber;

    /// <summary>
    /// The side of the slot the tip opens on, kept from UseItemTips so that ShowTips, which takes
    /// no arguments, can use it.
    /// </summary>
    UIWidget.Pivot tipsPivot = UIWidget.Pivot.Right;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        itemSprite = _parent.GetChildControl<UISprite>("Spt_Icon");
        itemQuality = _parent.GetChildControl<UISprite>("Spt_Quality");
        itemName = _parent.GetChildControl<UILabelEx>("Lbl_Name");
        itemNumber = _parent.GetChildControl<UILabelEx>("Lbl_Num");
        // groupButton comes from UIGroup; adding the trigger here lets UseItemTips bind onPress
        // without a null check, but only after InitGroup has run.
        groupButton = _parent.AddMissingComponent<UIEventTrigger>();
    }

    public void SetData(RewardStruct _item, bool _showCount = true)
    {
        SetGroupValue(_item, _showCount);
    }

    /// <summary>
    /// One of that item, its count hidden.
    /// </summary>
    public void SetData(PrizeType _type, int _id)
    {
        SetGroupValue(new RewardStruct(_type, _id), false);
    }

    public void SetName(string _name)
    {
        if (itemName != null)
        {
            itemName.text = _name;
        }
    }

    public virtual void SetGroupValue(RewardStruct _item, bool _showCount = true)
    {
        itemData = _item;
        // sid follows the item even when the slot is emptied: it is 0 for null and the ItemID
        // otherwise.
        sid = _item == null ? 0 : _item.ItemID;
        if (_item == null)
        {
            ClearGroup();
            return;
        }
        // The null checks let a slot whose prefab lacks a widget skip that widget.
        if (itemSprite != null)
        {
            // Shows the icon again in case ClearGroup hid it when the slot last held no item.
            itemSprite.gameObject.SetActive(true);
            RefIcon.SetSprite(itemSprite, RefUniformItem.GetItemIconID(_item.ItemType, _item.ItemID));
        }
        if (itemQuality != null)
        {
            itemQuality.gameObject.SetActive(true);
            RefIcon.SetSprite(itemQuality, PluginSingleton<GeneralDefine>.Instance.GetQualityIcon(_item.quality));
        }
        if (itemName != null)
        {
            itemName.text = _item.itemName;
        }
        // With _showCount false the count label is hidden but keeps its old text until SetCount
        // shows it again.
        if (_showCount)
        {
            SetCount(_item.count.ToString());
        }
        else if (itemNumber != null)
        {
            itemNumber.SetActive(false);
        }
    }

    /// <summary>
    /// Shows the count text; with _isShowX it reads "x12".
    /// </summary>
    public virtual void SetCount(string _count, bool _isShowX = false)
    {
        if (itemNumber == null)
        {
            return;
        }
        // Turns the label back on, since ClearGroup or a hidden count may have turned it off.
        itemNumber.SetActive(true);
        itemNumber.text = _isShowX ? "x" + _count : _count;
    }

    /// <summary>
    /// Pressing the slot shows the item's tip on the side given; releasing hides it.
    /// </summary>
    public void UseItemTips(UIWidget.Pivot _pivot = UIWidget.Pivot.Right)
    {
        tipsPivot = _pivot;
        // EventDelegate.Set replaces earlier handlers, so calling this again only changes the
        // pivot and does not stack callbacks.
        EventDelegate.Set(groupButton.onPress, ShowTips);
        EventDelegate.Set(groupButton.onRelease, Singleton<ItemToolTips>.Instance.HideToolTips);
    }

    void ShowTips()
    {
        // An emptied slot keeps its trigger bound, and a press on it then shows nothing.
        if (itemData == null)
        {
            return;
        }
        // The tip's count always has the x prefix, whatever _showCount was; a count of 5 shows
        // "x5".
        Singleton<ItemToolTips>.Instance.ShowItemTips(groupButton.gameObject, tipsPivot,
            RefUniformItem.GetItemIconID(itemData.ItemType, itemData.ItemID), itemData.itemName, "x" + itemData.count, string.Empty);
        Singleton<ItemToolTips>.Instance.SetQuality(itemData.quality);
    }

    public void Clear()
    {
        ClearGroup();
    }

    /// <summary>
    /// Only hides and blanks widgets and leaves itemData and sid untouched, which is why
    /// SetGroupValue(null) sets both before calling here.
    /// </summary>
    protected override void ClearGroup()
    {
        if (itemSprite != null)
        {
            itemSprite.gameObject.SetActive(false);
        }
        if (itemQuality != null)
        {
            itemQuality.gameObject.SetActive(false);
        }
        if (itemName != null)
        {
            itemName.text = string.Empty;
        }
        if (itemNumber != null)
        {
            itemNumber.text = string.Empty;
            itemNumber.SetActive(false);
        }
    }
}
