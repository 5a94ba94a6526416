/*
 * Maps one row of a buff table onto typed fields, keyed by the integer BuffId, and lets callers
 * fetch a row by that id through the generic SQLDataBase lookup. LoadByLine fills each field from
 * its column, and GetNodeBuff wraps GetDataByKey.
 */
using System.Collections.Generic;
using core.ProtoEnum;
using UnityEngine;

public class RefRichRiskBuff : SQLDataBase<int, RefRichRiskBuff>
{
    [PrimaryKey] public int BuffId;
    public RichRiskBuffType BuffType;
    public int Value;
    public string BuffDesc;
    public string BuffName;
    public string IconId;
    public int Quality;
    /// <summary>
    /// Returns the name of the column that matches the [PrimaryKey] field, BuffId.
    /// </summary>
    public override string GetFirstKeyName()
    {
        return "BuffId";
    }

    public RefRichRiskBuff()
    {
    }
    
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        BuffId = GetInt("BuffId");
        BuffType = (RichRiskBuffType)GetEnum("BuffType", typeof(RichRiskBuffType));
        Value = GetInt("Value");
        BuffDesc = GetString("BuffDesc");
        BuffName = GetString("BuffName");
        IconId = GetString("IconId");
        Quality = GetInt("Quality");
    }
    
    public static RefRichRiskBuff GetNodeBuff(int _id)
    {
        RefRichRiskBuff config = null;
        config = GetDataByKey(_id);
        return config;
    }
}
