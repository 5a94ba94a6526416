using UnityEngine;

/// <summary>
/// An item the player can give to the guild, with how many of it are chosen to be given.
/// </summary>
public class DonateItemGroup : UIGroup
{
    public RewardStruct itemData;
    public int selectCount;
    UILabelEx lblSelect;

    public override void InitGroup(GameObject _parent)
    {
        base.InitGroup(_parent);
        lblSelect = _parent.GetChildControl<UILabelEx>("Lbl_Deduct");
    }

    public void SetGroupValue(RewardStruct _itemData)
    {
        itemData = _itemData;
        RefreshDeductView(0);
    }

    /// <summary>
    /// Sets how many are chosen and shows it as taken off the held count.
    /// </summary>
    public void RefreshDeductView(int _count)
    {
        selectCount = _count;
        lblSelect.text = _count > 0 ? "-" + _count : string.Empty;
    }
}
