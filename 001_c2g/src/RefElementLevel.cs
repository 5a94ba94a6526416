using System.Collections.Generic;

/// <summary>
/// Element levels: the level of each element.
/// </summary>
public class RefElementLevel : SQLDataBase<int, RefElementLevel>
{
    [PrimaryKey]
    public int ID;
    public ElementType Element;
    public int LevelID;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Element = (ElementType)GetEnum("Element", typeof(ElementType));
        LevelID = GetInt("LevelID");
    }
}
