using System.Collections.Generic;

/// <summary>
/// Merge rules: the gold and chance of a merge by kind and quality.
/// </summary>
public class RefCompositeitem : SQLDataBase<int, RefCompositeitem>
{
    [PrimaryKey]
    public int ID;
    public int MergeType;
    public int Quality;
    public int CostMoney;
    public int SuccRate;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        MergeType = GetInt("MergeType");
        Quality = GetInt("Quality");
        CostMoney = GetInt("CostMoney");
        SuccRate = GetInt("SuccRate");
    }

    /// <summary>
    /// The merge rule for _mergeType at _quality, or null.
    /// </summary>
    public static RefCompositeitem GetRef(PrizeType _mergeType, CardQuality_Type _quality)
    {
        return RefCompositeitem.GetAll().Find(x => x.MergeType == (int)_mergeType && x.Quality == (int)_quality);
    }
}
