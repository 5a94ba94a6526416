/*
 * Holds a task row that loads only its ID key column. GetRef fetches a row by that ID, so the row
 * carries nothing beyond its key.
 */
using System.Collections.Generic;

/// <summary>
/// Tasks.
/// </summary>
public class RefTaskInfo : SQLDataBase<int, RefTaskInfo>
{
    [PrimaryKey]
    public int ID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
    }

    public static RefTaskInfo GetRef(int _id)
    {
        return RefTaskInfo.GetDataByKey(_id);
    }
}
