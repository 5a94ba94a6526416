/*
 * Maps a string name to one integer value, keyed by Name. LoadByLine reads both columns from a row
 * by name, and GetRefFactor returns whatever GetDataByKey gives for the name it is passed.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefFactor : SQLDataBase<string, RefFactor>
{
    //---------------------------------------------------------
    [PrimaryKey]
    public string Name;
    public int Value;
    //---------------------------------------------------------

    public override string GetFirstKeyName()
    {
        return "Name";
    }
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //---------------------------------------------------------
        Name = GetString("Name");
        Value = GetInt("Value");
        //---------------------------------------------------------
    }

    public static RefFactor GetRefFactor(string _name)
    {
        RefFactor _obj = null;
        _obj = RefFactor.GetDataByKey(_name);
        return _obj;
    }
}
