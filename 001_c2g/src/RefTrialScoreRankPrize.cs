using System.Collections.Generic;

/// <summary>
/// Trial score prizes: the score that wins each and the exp or gold it gives.
/// </summary>
public class RefTrialScoreRankPrize : SQLDataBase<int, RefTrialScoreRankPrize>
{
    [PrimaryKey]
    public int ID;
    public int ExpScore;
    public int Exp;
    public int GoldScore;
    public int Gold;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        ExpScore = GetInt("ExpScore");
        Exp = GetInt("Exp");
        GoldScore = GetInt("GoldScore");
        Gold = GetInt("Gold");
    }

    public static RefTrialScoreRankPrize GetScoreRewardId(int _id)
    {
        return RefTrialScoreRankPrize.GetDataByKey(_id);
    }
}
