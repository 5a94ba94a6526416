using System.Collections.Generic;

/// <summary>
/// Words that names and chat may not hold.
/// </summary>
public class RefKeywords : SQLDataBase<string, RefKeywords>
{
    [PrimaryKey]
    public string Keyword;

    public override string GetFirstKeyName()
    {
        return "Keyword";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Keyword = GetString("Keyword");
    }
}
