using System.Collections.Generic;

/// <summary>
/// Guild levels 1..n and how many members each allows.
/// </summary>
public class RefGuildLevel : SQLDataBase<int, RefGuildLevel>
{
    [PrimaryKey]
    public int Level;
    public int MaxMemberAmount;

    public override string GetFirstKeyName()
    {
        return "Level";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Level = GetInt("Level");
        MaxMemberAmount = GetInt("MaxMemberAmount");
    }

    public static RefGuildLevel GetGuildLevelInfo(int _level)
    {
        return RefGuildLevel.GetDataByKey(_level);
    }

    /// <summary>
    /// The top guild level.
    /// </summary>
    public static int MaxLevel
    {
        get
        {
            return RefGuildLevel.Count();
        }
    }
}
