/*
 * Holds score reward rows keyed by the integer ID, each with a Score value and lists of item ids
 * and item counts read from columns of the same names. GetScoreReward fetches a row by ID.
 */
using System.Collections.Generic;
using core.ProtoEnum;
using UnityEngine;

public class RefRichRiskScoreReward : SQLDataBase<int, RefRichRiskScoreReward>
{
    [PrimaryKey] public int ID;
    public int Score;
    public List<int> ItemList;
    public List<int> ItemCountList;
    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public RefRichRiskScoreReward()
    {
    }
    
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Score = GetInt("Score");
        ItemList = GetList<int>("ItemList", typeof(int));
        ItemCountList = GetList<int>("ItemCountList", typeof(int));
    }
    
    /// <summary>
    /// Looks the row up by the table ID, not by Score.
    /// </summary>
    public static RefRichRiskScoreReward GetScoreReward(int _id)
    {
        RefRichRiskScoreReward config = null;
        config = GetDataByKey(_id);
        return config;
    }
}
