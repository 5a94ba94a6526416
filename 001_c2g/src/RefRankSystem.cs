/*
 * Rank system rows keyed by the RankSystemType enum, each with a rank name, group name, group icon
 * and unlock type.
 */
using core.ProtoEnum;
using System.Collections.Generic;
using UnityEngine;

public class RefRankSystem : SQLDataBase<RankSystemType, RefRankSystem>
{
    [PrimaryKey]
    public RankSystemType RankType;

    public string RankName;

    public string GroupName;

    public string GroupIcon;

    public UnlockType UnlockType;

    public override string GetFirstKeyName()
    {
        return "RankType";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        RankType = (RankSystemType)(int)GetEnum("RankType", typeof(RankSystemType));
        GroupName = GetString("GroupName");
        RankName = GetString("RankName");
        GroupIcon = GetString("GroupIcon");
        UnlockType = (UnlockType)(int)GetEnum("UnlockType", typeof(UnlockType));
    }

    public string GetName()
    {
        // Only RankName is resolved through RefLanguage here; GroupName has no such getter in this
        // class.
        return RefLanguage.GetLang(RankName);
    }
}
