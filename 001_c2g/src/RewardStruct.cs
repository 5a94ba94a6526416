/// <summary>
/// One reward, cost or bag entry: an item of a kind (ItemType), its ID in that kind's table, and
/// how many.
/// </summary>
public partial class RewardStruct
{
    public PrizeType ItemType;
    public int ItemID;
    public int count;
    public int UniformID;
    public RefUniformItem uniformData;
    public string itemName = string.Empty;
    public int quality;
    /// <summary>
    /// The bonus rate a count was divided by, when a screen shows it apart.
    /// </summary>
    public int multiple = 1;

    public RewardStruct()
    {
    }

    public RewardStruct(RefUniformItem _item, int _count)
    {
        SetUniform(_item);
        count = _count;
    }

    public RewardStruct(PrizeType _type, int _id, int _count = 1)
    {
        SetUniform(RefUniformItem.GetRef(_type, _id));
        ItemType = _type;
        ItemID = _id;
        count = _count;
    }

    private void SetUniform(RefUniformItem _item)
    {
        uniformData = _item;
        if (_item != null)
        {
            ItemType = _item.ItemType;
            ItemID = _item.ItemID;
            UniformID = _item.ID;
            itemName = _item.GetName();
            quality = _item.Quality;
        }
    }

    public bool IsChip()
    {
        return RefUniformItem.IsChip(ItemType, ItemID);
    }

    /// <summary>
    /// Whether enough of this chip is held to merge it into what it makes.
    /// </summary>
    public bool IsCanMerge()
    {
        int need = 0;
        if (ItemType == PrizeType.Cardchip && RefCardChip.GetRef(ItemID) != null)
        {
            need = RefCardChip.GetRef(ItemID).ChipCount;
        }
        else if (ItemType == PrizeType.Equipchip && RefEquipChip.GetRef(ItemID) != null)
        {
            need = RefEquipChip.GetRef(ItemID).ChipCount;
        }
        else if (ItemType == PrizeType.ItemChip && RefItemChip.GetRef(ItemID) != null)
        {
            need = RefItemChip.GetRef(ItemID).ChipCount;
        }
        return need > 0 && count >= need;
    }
}
