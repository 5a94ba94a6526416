/*
 * Card chip row read by LoadByLine. GetRef and GetRefCardChip do the same lookup by ID, and
 * GetName resolves the Name language key.
 */
using System.Collections.Generic;

/// <summary>
/// Card chips: how many make the card (CardID) and the gold it costs.
/// </summary>
public class RefCardChip : SQLDataBase<int, RefCardChip>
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
    public int CardID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ItemID = GetInt("ItemID");
        // ItemType is parsed into a PrizeType, the enum that rewards use.
        ItemType = (PrizeType)GetEnum("ItemType", typeof(PrizeType));
        IconID = GetString("IconID");
        Name = GetString("Name");
        // ChipCount, CostGold, SoulStone and CardID are copied as plain ints; nothing here
        // combines them.
        ChipCount = GetInt("ChipCount");
        CostGold = GetInt("CostGold");
        SoulStone = GetInt("SoulStone");
        CardID = GetInt("CardID");
    }

        public static RefCardChip GetRef(int _id)
        {
            return RefCardChip.GetDataByKey(_id);
        }

        public static RefCardChip GetRefCardChip(int _id)
        {
            return RefCardChip.GetDataByKey(_id);
        }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
}
