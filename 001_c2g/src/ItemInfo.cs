/// <summary>
/// A stack of one item in the bag: the item's row and how many are held.
/// </summary>
public class ItemInfo
{
    public RefItem refItem;
    public int count;

    public ItemInfo(RefItem _refItem, int _count)
    {
        refItem = _refItem;
        count = _count;
    }
}
