/*
 * Holds one item-chip row keyed by ID, naming the target ItemId, the ChipCount and the CostGold.
 * GetRef looks a row up by ID, and GetName localizes Name through RefLanguage.GetLang. Unlike
 * RefEquipChip, it has no type, SoulStone or equipment columns.
 */
using System.Collections.Generic;

/// <summary>
/// Item chips: how many make the item (ItemId) and the gold it costs.
/// </summary>
public class RefItemChip : SQLDataBase<int, RefItemChip>
{
    [PrimaryKey]
    public int ID;
    public int ItemId;
    public string IconID;
    public string Name;
    public int ChipCount;
    public int CostGold;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ItemId = GetInt("ItemId");
        IconID = GetString("IconID");
        Name = GetString("Name");
        ChipCount = GetInt("ChipCount");
        CostGold = GetInt("CostGold");
    }

        public static RefItemChip GetRef(int _id)
        {
            return RefItemChip.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
}
