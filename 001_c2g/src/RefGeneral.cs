/*
 * Stores loose settings as string pairs keyed by Key. GetIntValue and GetStringValue each read one
 * setting and fall back to the caller's default when the row is absent.
 */
using System.Collections.Generic;

/// <summary>
/// General settings: one value by name.
/// </summary>
public class RefGeneral : SQLDataBase<string, RefGeneral>
{
    [PrimaryKey]
    public string Key;
    public string Value;

    public override string GetFirstKeyName()
    {
        return "Key";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Key = GetString("Key");
        Value = GetString("Value");
    }

    public static int GetIntValue(string _key, int _default)
    {
        RefGeneral data = RefGeneral.GetDataByKey(_key);
        int value = 0;
        // A row whose Value is present but not numeric, such as "abc", also yields _default.
        return data != null && int.TryParse(data.Value, out value) ? value : _default;
    }

    public static string GetStringValue(string _key, string _default = "")
    {
        RefGeneral data = RefGeneral.GetDataByKey(_key);
        // An existing row with an empty Value returns that empty string, not _default.
        return data == null ? _default : data.Value;
    }
}
