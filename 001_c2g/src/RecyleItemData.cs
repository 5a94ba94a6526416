/// <summary>
/// One thing the recycling screens can break, merge or recast: a card, an equipment, a rune, a
/// guardian or a chip, as the item it shows (icon, quality, count) and the server id it goes by.
/// </summary>
public class RecyleItemData
{
    public Recyle_ItemType itemType;
    public RewardStruct item;
    public long sid;

    public string GetName()
    {
        return item == null ? string.Empty : item.itemName;
    }
}
