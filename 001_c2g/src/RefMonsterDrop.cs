/*
 * Monster drop rows keyed by DropId, where every other column is parsed into a list of ints or
 * enum values covering blood and energy orbs. LoadByLine reads each list on its own and does not
 * check that the lists have matching lengths. GetRef returns null for an unknown DropId without
 * logging.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefMonsterDrop : SQLDataBase<int, RefMonsterDrop>
{
    [PrimaryKey]
    public int DropId;

    //回复血量占最大血量的百分比
    public List<int> GiveBloodHpPer;

    public List<BloodType> BloodType;

    //回复的血量值
    public List<int> BloodHealNum;

    //掉落血珠个数
    public List<int> BloodNum;

    //回复怒气占最大怒气的百分比
    public List<int> GiveEnergyHpPer;

    //掉落能量珠
    public List<EnergyType> EnergyType;

    //返气获得后额外获得怒气的数值
    public List<int> EnergyRecoveryNum;

    public List<int> EnergyNum;

    public override string GetFirstKeyName()
    {
        return "DropId";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        DropId = GetInt("DropId");
        GiveBloodHpPer = GetList<int>("GiveBloodHpPer", typeof(int));
        // Enum lists go through the same GetList call as the int lists, with the enum type passed
        // in so each entry is parsed as that type.
        BloodType = GetList<BloodType>("BloodType", typeof(BloodType));
        BloodHealNum = GetList<int>("BloodHealNum", typeof(int));
        BloodNum = GetList<int>("BloodNum", typeof(int));
        GiveEnergyHpPer = GetList<int>("GiveEnergyHpPer", typeof(int));
        EnergyType = GetList<EnergyType>("EnergyType", typeof(EnergyType));
        EnergyRecoveryNum = GetList<int>("EnergyRecoveryNum", typeof(int));
        EnergyNum = GetList<int>("EnergyNum", typeof(int));
    }

    public static RefMonsterDrop GetRef(int _id)
    {
        RefMonsterDrop retRef = null;
        retRef = GetDataByKey(_id);
        return retRef;
    }
}
