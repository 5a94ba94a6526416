using System.Collections.Generic;

/// <summary>
/// Trial score prizes: the exp and gold each gives.
/// </summary>
public class RefTrialScoreRankPrize : SQLDataBase<int, RefTrialScoreRankPrize>
{
    [PrimaryKey]
    public int ID;
    public int Exp;
    public int Gold;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Exp = GetInt("Exp");
        Gold = GetInt("Gold");
    }

    public static RefTrialScoreRankPrize GetScoreRewardId(int _id)
    {
        return RefTrialScoreRankPrize.GetDataByKey(_id);
    }
}
