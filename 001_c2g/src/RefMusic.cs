/*
 * Music rows keyed by Name, each giving the file to play and a float Delay.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefMusic : SQLDataBase<string, RefMusic>
{
    [PrimaryKey]
    public string Name;

    public string FileName;

    public float Delay;

    public override string GetFirstKeyName()
    {
        return "Name";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);

        Name = GetString("Name");
        FileName = GetString("FileName");
        Delay = GetFloat("Delay");
    }

    public static RefMusic GetRef(string _key)
    {
        RefMusic retRef = null;
        retRef = GetDataByKey(_key);
        // A missing key is logged as an error, except when the key is the empty string; that case
        // returns null silently.
        if (retRef == null && _key != string.Empty)
        {
            UnityEngine.Debug.LogError("RefMusic 表找不到 key:" + _key + "，请找版本策划确认");
        }
        return retRef;
    }
}
