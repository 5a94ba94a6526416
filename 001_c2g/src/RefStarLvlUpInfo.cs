using System.Collections.Generic;

/// <summary>
/// Star-up costs by star level.
/// </summary>
public class RefStarLvlUpInfo : SQLDataBase<int, RefStarLvlUpInfo>
{
    [PrimaryKey]
    public int ID;
    public int StarLevel;
    public int Times;
    public int CardExpense;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        StarLevel = GetInt("StarLevel");
        Times = GetInt("Times");
        CardExpense = GetInt("CardExpense");
    }

    /// <summary>
    /// The _times-th star-up of a card of _starLevel stars, or null.
    /// </summary>
    public static RefStarLvlUpInfo GetUpgradeInfo(int _starLevel, int _times)
    {
        return RefStarLvlUpInfo.GetAll().Find(x => x.StarLevel == _starLevel && x.Times == _times);
    }
}
