/*
 * Activity row: LoadByLine reads ID, Type and Size after the base call, and GetRef returns the row
 * for an ID.
 */
using System.Collections.Generic;

/// <summary>
/// Activities and their kind.
/// </summary>
public class RefActivity : SQLDataBase<int, RefActivity>
{
    [PrimaryKey]
    public int ID;
    public ActivityType Type;
    public int Size;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Type = (ActivityType)GetEnum("Type", typeof(ActivityType));
        Size = GetInt("Size");
    }

    /// <summary>
    /// Looks the row up by the ID primary key.
    /// </summary>
    public static RefActivity GetRef(int _id)
    {
        return RefActivity.GetDataByKey(_id);
    }
}
