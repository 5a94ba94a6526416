/*
 * Factor table keyed by a string rather than an int. LoadByLine reads the Key and its int list,
 * and GetRef returns the row for a key.
 */
using System.Collections.Generic;

/// <summary>
/// Recycling factors: lists of costs by name.
/// </summary>
public class RefCardrebirthfactor : SQLDataBase<string, RefCardrebirthfactor>
{
    [PrimaryKey]
    public string Key;
    public List<int> ValueList;

    public override string GetFirstKeyName()
    {
        return "Key";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        Key = GetString("Key");
        // ValueList is stored as parsed; nothing here gives its positions a meaning.
        ValueList = GetList<int>("ValueList", typeof(int));
    }

    public static RefCardrebirthfactor GetRef(string _key)
    {
        return RefCardrebirthfactor.GetDataByKey(_key);
    }
}
