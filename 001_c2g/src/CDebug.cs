using System.Collections.Generic;

/// <summary>
/// Applies a debug settings file (named by Config's cdebugName) under Resources: each
/// "Class.field=1|0" line is kept through LocalSave, where DebugBasic, DebugAsset and DebugGuide
/// read their switches.
/// </summary>
public class CDebug
{
    public static void ApplyConfig(string _name)
    {
        foreach (KeyValuePair<string, string> pair in Config.ReadValues(_name))
        {
            LocalSave.SetBool(pair.Key, pair.Value == "1");
        }
    }
}
