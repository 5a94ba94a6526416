/*
 * Holds per-attribute upper limits for equipment washing, each row covering a range of enhance
 * levels. LoadByLine parses the Level text, written as min~max, into Min and Max.
 * GetEquipWashUpLimit scans all rows for one whose attribute type matches and whose range holds
 * the level. It logs an error and returns null when none does.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary> 装备洗炼品质上限 </summary>
public class RefEquipWashUpLimit : SQLDataBase<int, RefEquipWashUpLimit>
{
    //---------------------------------------------------------
    [PrimaryKey]
    public int ID;
    public BuffType AttributeType;
    public string Level;
    public int Uplimit;
    //---------------------------------------------------------
    public int Min;
    public int Max;
    //---------------------------------------------------------

    public override string GetFirstKeyName()
    {
        return "ID";
    }
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //---------------------------------------------------------
        ID = GetInt("ID");
        AttributeType = (BuffType)GetEnum("AttributeType", typeof(BuffType));
        Level = GetString("Level");
        Uplimit = GetInt("Uplimit");
        if (!string.IsNullOrEmpty(Level))
        {
            // Empty parts are dropped, so "3~~7" still gives 3 and 7. A Level with fewer than two
            // parts leaves Min and Max untouched.
            string[] levels = Level.Split(new char[] { '~' }, StringSplitOptions.RemoveEmptyEntries);
            if (levels.Length >= 2)
            {
                int min = 0;
                int max = 0;
                // A part that doesn't parse as an int yields 0, because TryParse sets its output
                // to 0 when parsing fails.
                int.TryParse(levels[0], out min);
                int.TryParse(levels[1], out max);
                Min = min;
                Max = max;
            }
        }

    }

    public static RefEquipWashUpLimit GetEquipWashUpLimit(BuffType _attrType,int _enhanceLevel)
    {
        RefEquipWashUpLimit _obj = null;

        List<RefEquipWashUpLimit> ref_list = RefEquipWashUpLimit.GetAll();
        foreach (RefEquipWashUpLimit _temp in ref_list)
        {
            // Both bounds are inclusive, so a 1~10 row matches levels 1 and 10. Where ranges
            // overlap, the first match in GetAll order is returned.
            if (_temp.AttributeType == _attrType && _enhanceLevel >= _temp.Min && _enhanceLevel <= _temp.Max)
            {
                return _temp;
            }
        }

        Debug.LogError("RefEquipWashUpLimit 无没参数对应的数据！BuffType：" + _attrType + "\t\t\tenhanceLevel:  " + _enhanceLevel);
        return _obj;
    }
}

public class Range
{
    //---------------------------------------------------------
    public int min;
    public int max;

}
