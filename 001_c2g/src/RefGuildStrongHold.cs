using System.Collections.Generic;

/// <summary>
/// Guild war strongholds: name key, quality, and the levels fought on an empty and on a held
/// stronghold.
/// </summary>
public class RefGuildStrongHold : SQLDataBase<int, RefGuildStrongHold>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public StrongHoldQuality Quality;
    public int EmptyLevelID;
    public int PlunderLevelID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        Quality = (StrongHoldQuality)GetEnum("Quality", typeof(StrongHoldQuality));
        EmptyLevelID = GetInt("EmptyLevelID");
        PlunderLevelID = GetInt("PlunderLevelID");
    }

    public string GetName()
    {
        return RefLanguage.GetLang(Name);
    }
}
