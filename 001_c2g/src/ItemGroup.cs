using UnityEngine;

/// <summary>
/// A reward or cost slot: the item slot of the bag, also set from a prize type, ID and count.
/// With useItemTips set before it is filled, pressing it shows the tip on the side pivot gives.
/// </summary>
public class ItemGroup : BagItemGroup
{
    public bool useItemTips;
    public UIWidget.Pivot pivot = UIWidget.Pivot.Right;
    /// <summary>
    /// True when the item shown is a chip (card, equipment or guardian piece).
    /// </summary>
    public bool isChip;

    public override void SetGroupValue(RewardStruct _item, bool _showCount = true)
    {
        base.SetGroupValue(_item, _showCount);
        isChip = _item != null && _item.IsChip();
        if (_item != null && useItemTips)
        {
            UseItemTips(pivot);
        }
    }

    public void SetGroupValue(PrizeType _type, int _id, int _count, bool _showCount = true)
    {
        SetGroupValue(new RewardStruct(_type, _id, _count), _showCount);
    }

    /// <summary>
    /// Filled with its count shown; subclasses that override the two-argument form are filled the
    /// same way.
    /// </summary>
    public void SetGroupValue(RewardStruct _item)
    {
        SetGroupValue(_item, true);
    }

    /// <summary>
    /// Empties the slot until it is filled again.
    /// </summary>
    public void Clear()
    {
        itemData = null;
        sid = 0;
        isChip = false;
        ClearGroup();
    }
}
