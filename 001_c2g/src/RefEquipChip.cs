/*
 * Holds one row of the equipment-chip data. LoadByLine fills each field from the column of the
 * same name, and GetFirstKeyName names ID as the key column. GetRef fetches a loaded row by that
 * ID through the base GetDataByKey. GetName passes the stored Name through RefLanguage.GetLang
 * instead of returning it raw.
 */
using System.Collections.Generic;

/// <summary>
/// Equipment chips: how many make the equipment (EquipID) and the gold it costs.
/// </summary>
public class RefEquipChip : SQLDataBase<int, RefEquipChip>
{
    [PrimaryKey]
    public int ID;
    public int ItemID;
    public PrizeType ItemType;
    public string IconID;
    public string Name;
    public int ChipCount;
    public int CostGold;
    public int SoulStone;
    public int EquipID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ItemID = GetInt("ItemID");
        ItemType = (PrizeType)GetEnum("ItemType", typeof(PrizeType));
        IconID = GetString("IconID");
        Name = GetString("Name");
        ChipCount = GetInt("ChipCount");
        CostGold = GetInt("CostGold");
        SoulStone = GetInt("SoulStone");
        EquipID = GetInt("EquipID");
    }

        public static RefEquipChip GetRef(int _id)
        {
            return RefEquipChip.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
}
