using UnityEngine;

/// <summary>
/// A slot of the row of things chosen for breaking: the chosen item's icon and count.
/// </summary>
public class OnSellItemGroup : RecyleItemBase
{
    public void Active(bool _active)
    {
        parent.SetActive(_active);
    }

    public override void SetGroupValue(RecyleItemData _recyleItem)
    {
        base.SetGroupValue(_recyleItem);
        if (_recyleItem != null && _recyleItem.item.IsChip())
        {
            lblItemNum.text = _recyleItem.item.count.ToString();
        }
    }

    /// <summary>
    /// Draws the slot over what lies under it: the frame at _depth, the icon and count above it.
    /// </summary>
    public void SetDepth(int _depth)
    {
        sptQuality.depth = _depth;
        sptIcon.depth = _depth + 1;
        sptSelected.depth = _depth + 2;
        lblItemNum.depth = _depth + 3;
    }
}
