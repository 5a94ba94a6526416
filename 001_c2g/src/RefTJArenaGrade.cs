/*
 * Holds one grade row keyed by ID, with the RewardID it grants. GetRef fetches a row by grade ID.
 */
using System.Collections.Generic;

/// <summary>
/// Sky arena grades and their rewards.
/// </summary>
public class RefTJArenaGrade : SQLDataBase<int, RefTJArenaGrade>
{
    [PrimaryKey]
    public int ID;
    public int RewardID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        RewardID = GetInt("RewardID");
    }

    public static RefTJArenaGrade GetRef(int _id)
    {
        return RefTJArenaGrade.GetDataByKey(_id);
    }
}
