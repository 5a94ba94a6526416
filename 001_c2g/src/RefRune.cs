using System.Collections.Generic;

/// <summary>
/// Runes and rune chips: attributes, the card level they need and what merging one costs.
/// </summary>
public class RefRune : SQLDataBase<int, RefRune>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public CardQuality_Type Quality;
    public int StarLevel;
    public int NeedLevel;
    public List<int> AttributeType;
    public List<int> AttributeValue;
    public List<int> CostMaterialList;
    public List<int> CostCountList;
    public int CostGold;
    public int ChipToRune;
    public int MergeNeedCount;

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
        StarLevel = GetInt("StarLevel");
        NeedLevel = GetInt("NeedLevel");
        AttributeType = GetList<int>("AttributeType", typeof(int));
        AttributeValue = GetList<int>("AttributeValue", typeof(int));
        CostMaterialList = GetList<int>("CostMaterialList", typeof(int));
        CostCountList = GetList<int>("CostCountList", typeof(int));
        CostGold = GetInt("CostGold");
        ChipToRune = GetInt("ChipToRune");
        MergeNeedCount = GetInt("MergeNeedCount");
    }

        public static RefRune GetRef(int _id)
        {
            return RefRune.GetDataByKey(_id);
        }

    /// <summary>
    /// The card level a rune needs; 0 for an unknown rune.
    /// </summary>
    public static int GetNeedLv(int _id)
    {
        RefRune data = GetRef(_id);
        return data == null ? 0 : data.NeedLevel;
    }

    /// <summary>
    /// A chip is a row that merges into a rune.
    /// </summary>
    public bool IsChip()
    {
        return ChipToRune != 0;
    }

    public RefRune GetChipToRune()
    {
        return GetRef(ChipToRune);
    }

    /// <summary>
    /// How many chips _chipId this rune needs to be merged; 0 when it is not made from that chip.
    /// </summary>
    public int GetMergeNeedCount(int _chipId)
    {
        int i = CostMaterialList.IndexOf(_chipId);
        return i < 0 || i >= CostCountList.Count ? 0 : CostCountList[i];
    }
}
