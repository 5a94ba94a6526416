/*
 * Holds the requirements for one kind of equipment wash: a VIP level, a team level and a list of
 * card qualities. Rows are keyed by the EquipWashType enum rather than an int, and
 * GetEquipWashConditions looks up the row for a wash type.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefEquipWashConditions : SQLDataBase<EquipWashType, RefEquipWashConditions>
{
    //---------------------------------------------------------
    [PrimaryKey]
    public EquipWashType WashType;
    public int VipLevel;
    public int TeamLevel;
    public List<CardQuality_Type> Qualities;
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
        VipLevel = GetInt("VipLevel");
        TeamLevel = GetInt("TeamLevel");
        Qualities = GetList<CardQuality_Type>("Qualities", typeof(CardQuality_Type));

        //---------------------------------------------------------
    }

    public static RefEquipWashConditions GetEquipWashConditions(EquipWashType _WashType)
    {
        RefEquipWashConditions _obj = null;
        _obj = RefEquipWashConditions.GetDataByKey(_WashType);
        return _obj;
    }
}
