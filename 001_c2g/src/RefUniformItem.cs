using System.Collections.Generic;

/// <summary>
/// Every item of every kind under one ID: its kind (ItemType), its ID in its own table, icon and sell price.
/// </summary>
public class RefUniformItem : SQLDataBase<int, RefUniformItem>
{
    [PrimaryKey]
    public int ID;
    public PrizeType ItemType;
    public int ItemID;
    public string IconID;
    public string Name;
    public int Quality;
    public int Sell;
    public List<int> ProduceIdList;
    public int ConvertGuildDonate;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ItemType = (PrizeType)GetEnum("ItemType", typeof(PrizeType));
        ItemID = GetInt("ItemID");
        IconID = GetString("IconID");
        Name = GetString("Name");
        Quality = GetInt("Quality");
        Sell = GetInt("Sell");
        ProduceIdList = GetList<int>("ProduceIdList", typeof(int));
        ConvertGuildDonate = GetInt("ConvertGuildDonate");
    }

    public static RefUniformItem GetRef(int _id)
    {
        return RefUniformItem.GetDataByKey(_id);
    }

    /// <summary>
    /// The row of the item of type _type and ID _itemId, or null.
    /// </summary>
    public static RefUniformItem GetRef(PrizeType _type, int _itemId)
    {
        foreach (RefUniformItem data in RefUniformItem.GetAll())
        {
            if (data.ItemType == _type && data.ItemID == _itemId)
            {
                return data;
            }
        }
        return null;
    }

    public static int GetUniformItemId(PrizeType _type, int _itemId)
    {
        RefUniformItem data = GetRef(_type, _itemId);
        return data == null ? 0 : data.ID;
    }

    /// <summary>
    /// The item's icon; a card without its own row shows the card's icon.
    /// </summary>
    public static string GetItemIconID(PrizeType _type, int _itemId)
    {
        RefUniformItem data = GetRef(_type, _itemId);
        if (data != null)
        {
            return data.IconID;
        }
        RefCard card = _type == PrizeType.Card ? RefCard.GetCardData(_itemId) : null;
        return card == null ? string.Empty : card.GetIconId();
    }

    public static int GetItemSell(PrizeType _type, int _itemId)
    {
        RefUniformItem data = GetRef(_type, _itemId);
        return data == null ? 0 : data.Sell;
    }

    public static bool IsChip(PrizeType _type, int _itemId)
    {
        return _type == PrizeType.Cardchip || _type == PrizeType.Equipchip || _type == PrizeType.Sparchip
            || _type == PrizeType.GuardianChip || _type == PrizeType.ItemChip;
    }

    public static string GetAttributeName(BuffType _type)
    {
        return RefLanguage.GetLang(_type.ToString());
    }

    /// <summary>
    /// A rune attribute's value as shown: hundredths as a percent for a percent attribute.
    /// </summary>
    public static string GetRuneAttributeValue(BuffType _type, int _value)
    {
        if (_type == BuffType.DamagePer || _type == BuffType.DefensePer)
        {
            return string.Format("{0:N1}%", _value / 100f);
        }
        return _value.ToString();
    }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
}
