using System.Collections.Generic;

/// <summary>
/// Rank prizes: the mail (with its reward) sent to the ranks from Ranking to MaxRanking.
/// </summary>
public class RefArenaRankingPrize : SQLDataBase<int, RefArenaRankingPrize>
{
    [PrimaryKey]
    public int ID;
    public int Ranking;
    public int MaxRanking;
    public int RankLowerLimit;
    public int RankUpperLimit;
    public int MailID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Ranking = GetInt("Ranking");
        MaxRanking = GetInt("MaxRanking");
        RankLowerLimit = GetInt("RankLowerLimit");
        RankUpperLimit = GetInt("RankUpperLimit");
        MailID = GetInt("MailID");
    }
}
