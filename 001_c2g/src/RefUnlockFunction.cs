/*
 * Holds one row per UnlockType, with the enum itself as the key. It gives the team level that
 * opens the function, a NeedFunction flag, and a name and an icon. GetUnlockData fetches the row
 * for a type.
 */
using System.Collections.Generic;

/// <summary>
/// The team level each function opens at.
/// </summary>
public class RefUnlockFunction : SQLDataBase<UnlockType, RefUnlockFunction>
{
    [PrimaryKey]
    public UnlockType UnlockType;
    public int UnlockLevel;
    public bool NeedFunction;
    /// <summary>
    /// UnlockName is kept as stored; no method here passes it through RefLanguage.
    /// </summary>
    public string UnlockName;
    public string UnlockIcon;

    public override string GetFirstKeyName()
    {
        return "UnlockType";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        UnlockType = (UnlockType)GetEnum("UnlockType", typeof(UnlockType));
        UnlockLevel = GetInt("UnlockLevel");
        NeedFunction = GetBool("NeedFunction");
        UnlockName = GetString("UnlockName");
        UnlockIcon = GetString("UnlockIcon");
    }

    public static RefUnlockFunction GetUnlockData(UnlockType _type)
    {
        return RefUnlockFunction.GetDataByKey(_type);
    }
}
