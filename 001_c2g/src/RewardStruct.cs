/// <summary>
/// One reward or cost entry: an item of a kind (ItemType), its ID in that kind's table, and how
/// many.
/// </summary>
public class RewardStruct
{
    public PrizeType ItemType;
    public int ItemID;
    public int count;
    public int UniformID;

    public RewardStruct(RefUniformItem _item, int _count)
    {
        if (_item != null)
        {
            ItemType = _item.ItemType;
            ItemID = _item.ItemID;
            UniformID = _item.ID;
        }
        count = _count;
    }

    public RewardStruct(PrizeType _type, int _id, int _count)
    {
        ItemType = _type;
        ItemID = _id;
        count = _count;
        UniformID = RefUniformItem.GetUniformItemId(_type, _id);
    }
}
