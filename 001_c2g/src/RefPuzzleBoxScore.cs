/*
 * Puzzle box score thresholds keyed by ID, each tying a PuzzleColor and an index to the score
 * needed and the box's reward ID.
 */
using core.ProtoEnum;
using System.Collections.Generic;
using UnityEngine;

public class RefPuzzleBoxScore : SQLDataBase<int, RefPuzzleBoxScore>
{
    [PrimaryKey]
    public int ID;

    public PuzzleColor color;

    public int index;

    public int needScore;

    //宝箱id
    public int rewardID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        ID = GetInt("ID");
        color = (PuzzleColor)(int)GetEnum("color", typeof(PuzzleColor));
        index = GetInt("index");
        needScore = GetInt("needScore");
        rewardID = GetInt("rewardID");
    }

    /// <summary>
    /// Looks up by color and index rather than by ID. A linear scan returns the first matching row
    /// in GetAll order, or null without logging when nothing matches.
    /// </summary>
    public static RefPuzzleBoxScore GetPuzzleBoxScore(PuzzleColor _color, int _index)
    {
        RefPuzzleBoxScore refRet = null;
        var eadRefList = RefPuzzleBoxScore.GetAll();
        foreach (var each in eadRefList)
        {
            if (each.color == _color && each.index == _index)
            {
                refRet = each;
                break;
            }
        }
        return refRet;
    }
}
