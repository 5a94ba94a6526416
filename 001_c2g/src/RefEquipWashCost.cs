/*
 * Holds the gold, crystal and item cost of one equipment wash type, keyed by EquipWashType. The
 * item cost stays a raw string in the form ItemID:Num, and GetCostItemNum reads only its count.
 * Sort has the shape of a comparison, so it can order rows by wash type.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class RefEquipWashCost: SQLDataBase<EquipWashType,RefEquipWashCost>
{
    //---------------------------------------------------------
    [PrimaryKey]
    public EquipWashType WashType;
    public int Gold;
    public int Crystal;
    public string Items;
    //---------------------------------------------------------

    public override string GetFirstKeyName()
    {
        return "WashType";
    }
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //---------------------------------------------------------
        WashType = (EquipWashType)GetEnum("WashType", typeof(EquipWashType));
        Gold = GetInt("Gold");
        Crystal = GetInt("Crystal");
        Items = GetString("Items");
        //---------------------------------------------------------
    }

    public static RefEquipWashCost GetEquipWashCost(EquipWashType _WashType)
    {
        RefEquipWashCost _obj = null;
        _obj = RefEquipWashCost.GetDataByKey(_WashType);
        return _obj;
    }

    public static int Sort(RefEquipWashCost _c1, RefEquipWashCost _c2)
    {
        // Compares the enum keys, so rows sort in ascending EquipWashType order.
        return _c1.WashType.CompareTo(_c2.WashType);
    }

    /// <summary> 获得消耗物品数量 </summary>
    public int GetCostItemNum()
    {
        //_ItemID:_Num
        if (string.IsNullOrEmpty(Items))
        {
            return 0;
        }

        string[] temps = Items.Split(':');
        if (temps.Length >= 2)
        {
            // Only the second field is read, so "101:3" gives 3 and "101:3:7" also gives 3. A
            // string without a colon gives 0.
            return int.Parse(temps[1]);
        }

        return 0;
    }
}
