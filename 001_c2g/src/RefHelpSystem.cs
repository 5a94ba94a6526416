using System.Collections.Generic;

/// <summary>
/// Help topics: "0" in isLable marks a topic, any other value a header.
/// </summary>
public class RefHelpSystem : SQLDataBase<int, RefHelpSystem>
{
    [PrimaryKey]
    public int ID;
    public string Title;
    public string Content;
    public string isLable;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Title = GetString("Title");
        Content = GetString("Content");
        isLable = GetString("isLable");
    }
}
