using System.Collections.Generic;

/// <summary>
/// Card draws: the cost of one and ten draws and the free draws a day.
/// </summary>
public class RefRandomCard : SQLDataBase<int, RefRandomCard>
{
    [PrimaryKey]
    public int ID;
    public int OneCost;
    public int TenCost;
    public int FreeTimes;
    public int CostItemID;
    public int ExtraExpDust;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        OneCost = GetInt("OneCost");
        TenCost = GetInt("TenCost");
        FreeTimes = GetInt("FreeTimes");
        CostItemID = GetInt("CostItemID");
        ExtraExpDust = GetInt("ExtraExpDust");
    }
}
