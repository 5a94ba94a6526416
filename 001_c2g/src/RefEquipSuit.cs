/*
 * Holds one equipment suit row keyed by SuitID, with a language key for its name, a list of
 * equipment references and a description. GetRefEquipSuit looks a row up by key, and GetName
 * resolves SuitName through RefLanguage. GetSuitEquipList turns EquipList into rewards.
 */
using UnityEngine;
using System.Collections.Generic;

public class RefEquipSuit : SQLDataBase<int, RefEquipSuit>
{
    //---------------------------------------------------------
    [PrimaryKey]
    public int SuitID;
    public string SuitName;
    public List<int> EquipList;
    public string Description;
    //---------------------------------------------------------

    public override string GetFirstKeyName()
    {
        return "SuitID";
    }
    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        //---------------------------------------------------------
        SuitID = GetInt("SuitID");
        SuitName = GetString("SuitName");
        EquipList = GetList<int>("EquipList", typeof(int));
        Description = GetString("Description");
        //---------------------------------------------------------
    }

    public static RefEquipSuit GetRefEquipSuit(int _id)
    {
        RefEquipSuit _obj = null;
        _obj = RefEquipSuit.GetDataByKey(_id);
        return _obj;
    }

    public string GetName()
    {
        // SuitName holds the key passed to RefLanguage.GetLang; the text it returns is the
        // displayed name.
        return RefLanguage.GetLang(SuitName);
    }
    /// <summary> 获得套装装备列表</summary>
    public List<RewardStruct> GetSuitEquipList()
    {
        List<RewardStruct> list = new List<RewardStruct>();
        for (int i = 0; i < EquipList.Count; i++)
        {
            RefEquipInfo _temp = RefEquipInfo.GetRefEquip(EquipList[i]);
            // Each list value becomes one Equip reward of count 1. The reward uses the EquipId of
            // the RefEquipInfo found for that value, not the list value itself.
            list.Add(new RewardStruct(PrizeType.Equip, _temp.EquipId, 1));
        }
        return list;
    }
}
