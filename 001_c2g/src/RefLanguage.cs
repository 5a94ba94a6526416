using System.Collections.Generic;

/// <summary>
/// Language table: the text shown for each key the windows and tables name.
/// </summary>
public class RefLanguage : SQLDataBase<string, RefLanguage>
{
    [PrimaryKey]
    public string Key;
    public string Text;

    public override string GetFirstKeyName()
    {
        return "Key";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Key = GetString("Key");
        Text = GetString("Text");
    }

    /// <summary>
    /// The text for a language key, with _args put into it as string.Format does; the key itself
    /// when no row has it.
    /// </summary>
    public static string GetLang(string _key, params object[] _args)
    {
        RefLanguage data = RefLanguage.GetDataByKey(_key);
        string text = data == null ? _key : data.Text;
        if (_args != null && _args.Length > 0)
        {
            text = string.Format(text, _args);
        }
        return text;
    }
}
