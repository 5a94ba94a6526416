/*
 * Holds one item row keyed by ID, read column by column in LoadByLine and fetched with GetRefItem.
 * GetName passes Name through RefLanguage.GetLang. Three columns are parsed as enums (Quality,
 * ItemType, ItemUseType) and two as int lists.
 */
using System.Collections.Generic;

/// <summary>
/// Items: what using one does (ItemUseType) and the rewards it opens.
/// </summary>
public class RefItem : SQLDataBase<int, RefItem>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public CardQuality_Type Quality;
    /// <summary>
    /// StarLevel is a list, so one item row can carry several star values.
    /// </summary>
    public List<int> StarLevel;
    public PrizeType ItemType;
    public int ItemID;
    public ItemUseType ItemUseType;
    public List<int> RewardList;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        Quality = (CardQuality_Type)GetEnum("Quality", typeof(CardQuality_Type));
        StarLevel = GetList<int>("StarLevel", typeof(int));
        ItemType = (PrizeType)GetEnum("ItemType", typeof(PrizeType));
        ItemID = GetInt("ItemID");
        ItemUseType = (ItemUseType)GetEnum("ItemUseType", typeof(ItemUseType));
        RewardList = GetList<int>("RewardList", typeof(int));
    }

        public static RefItem GetRefItem(int _id)
        {
            return RefItem.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
}
