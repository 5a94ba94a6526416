/*
 * Ranking prize rows keyed by Ranking, each with a MaxRanking and the MailID to send.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefPuzzlerankingprize : SQLDataBase<int, RefPuzzlerankingprize>
{
    [PrimaryKey]
    public int Ranking;

    public int MaxRanking;

    public int MailID;

    public static List<RefPuzzlerankingprize> puzzleRankingPrizeList = new List<RefPuzzlerankingprize>();

    public override string GetFirstKeyName()
    {
        return "Ranking";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        Ranking = GetInt("Ranking");
        MaxRanking = GetInt("MaxRanking");
        MailID = GetInt("MailID");
    }

    public static List<RefPuzzlerankingprize> GetRefPuzzlerankingprizeList()
    {
        // Fills the static list from GetAll on the first call, then returns the same shared list
        // afterwards, so a change made by one caller is seen by all. If the table has no rows, the
        // scan repeats on every call.
        if (puzzleRankingPrizeList.Count == 0)
        {
            var tRefs = GetAll();
            foreach (var item in tRefs)
            {
                puzzleRankingPrizeList.Add(item);
            }
        }

        return puzzleRankingPrizeList;
    }
}
