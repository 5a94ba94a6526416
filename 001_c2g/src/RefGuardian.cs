/*
 * Describes one guardian row. LoadByLine reads stats, growth values, team buff lists and skill
 * lists, and OnLoadHandle rebuilds four dictionaries that key the flat stats by BuffType. The base
 * and growth dictionaries cover MaxHp, Attack and Defend, and the proportion dictionaries cover
 * DamagePer and DefensePer. The growth methods combine a base entry with the matching growth
 * entry, scaled by level and by a rate in units of 1/10000. The team methods read the parallel
 * Team lists at one index, and SkillUseUnlock pairs PassiveSkillIDList with SkillUsePowerUnlock by
 * position.
 */
using System.Collections.Generic;
using UnityEngine;

public class RefGuardian : SQLDataBase<int, RefGuardian>
{
    [PrimaryKey]
    public int ID;
    public List<int> CardIDList;
    public List<int> SkillUsePowerUnlock;
    public List<int> PassiveSkillIDList;
    public string GuardianName;
    public CardQuality_Type Rating;
    public int Fragment;

    /// <summary>
    /// TeamValueType, TeamBaseValue, TeamGrowthValue and TeamBuffUnlockGrade are read in parallel
    /// at the same index by GetTeamBaseAttr and GetTeamGrowAttr.
    /// </summary>
    public List<BuffType> TeamValueType;

    public List<int> TeamBaseValue;
    public List<int>TeamGrowthValue;

    public List<int> TeamBuffUnlockGrade;

    public int HP;
    public int ATK;
    public int DEF;
    public int DamagePer;
    public int DefensePer;

    public int GrowHP;
    public int GrowATK;
    public int GrowDEF;
    public int GrowDamagePer;
    public int GrowDefensePer;

    public string Model;
    public string icon;
    public string Description;
    public string Effect;

    
    /// <summary>
    /// Built in OnLoadHandle. The growth methods index these by BuffType, so asking for a type that
    /// was never added throws KeyNotFoundException.
    /// </summary>
    [Ignore]
    public Dictionary<BuffType, int> BaseBounsDic = new Dictionary<BuffType, int>();
    [Ignore]
    public Dictionary<BuffType, int> GrowBounsDic = new Dictionary<BuffType, int>();
    [Ignore]
    public Dictionary<BuffType, int> BaseBounsProportionDic = new Dictionary<BuffType, int>();
    [Ignore]
    public Dictionary<BuffType, int> GrowBounsProportionDic = new Dictionary<BuffType, int>();

    public RefGuardian()
    {

    }

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        CardIDList = GetList<int>("CardIDList", typeof(int));
        SkillUsePowerUnlock = GetList<int>("SkillUsePowerUnlock", typeof(int));
        PassiveSkillIDList = GetList<int>("PassiveSkillIDList", typeof(int));
        GuardianName = GetString("GuardianName");
        Rating = (CardQuality_Type)(int)GetEnum("Rating", typeof(CardQuality_Type));
        Fragment = GetInt("Fragment");
        TeamValueType = GetList<BuffType>("TeamValueType", typeof(BuffType));
        TeamBaseValue = GetList<int>("TeamBaseValue", typeof(int));
        TeamGrowthValue = GetList<int>("TeamGrowthValue", typeof(int));
        TeamBuffUnlockGrade = GetList<int>("TeamBuffUnlockGrade", typeof(int));
        HP = GetInt("HP");
        ATK = GetInt("ATK");
        DEF = GetInt("DEF");
        DamagePer = GetInt("DamagePer");
        DefensePer = GetInt("DefensePer");
        GrowHP = GetInt("GrowHP");
        GrowATK = GetInt("GrowATK");
        GrowDEF = GetInt("GrowDEF");
        GrowDamagePer = GetInt("GrowDamagePer");
        GrowDefensePer = GetInt("GrowDefensePer");
        Model = GetString("Model");
        icon = GetString("icon");
        Description = GetString("Description");
        Effect = GetString("Effect");
    }

    public override void OnLoadHandle(bool isFirst)
    {
        base.OnLoadHandle(isFirst);

        try
        {
            // Dictionary.Add throws on an existing key, so clearing first lets this handler run
            // again on the same object. Any exception is caught and logged instead of stopping the
            // load.
            BaseBounsDic.Clear();
            BaseBounsProportionDic.Clear();
            GrowBounsDic.Clear();
            GrowBounsProportionDic.Clear();
            BaseBounsDic.Add(BuffType.MaxHp, HP);
            BaseBounsDic.Add(BuffType.Attack, ATK);
            BaseBounsDic.Add(BuffType.Defend, DEF);

            BaseBounsProportionDic.Add(BuffType.DamagePer, DamagePer);
            BaseBounsProportionDic.Add(BuffType.DefensePer, DefensePer);

            GrowBounsDic.Add(BuffType.MaxHp, GrowHP);
            GrowBounsDic.Add(BuffType.Attack, GrowATK);
            GrowBounsDic.Add(BuffType.Defend, GrowDEF);

            GrowBounsProportionDic.Add(BuffType.DamagePer, GrowDamagePer);
            GrowBounsProportionDic.Add(BuffType.DefensePer, GrowDefensePer);
        }
        catch (System.Exception e)
        {
            Debug.LogError(e.ToString());
        }
    }

    public static RefGuardian GetGuardian(int _ID)
    {
        RefGuardian _ref = null;
        _ref = RefGuardian.GetDataByKey(_ID);
        // A missing ID is logged, but null is still returned, so callers must check the result.
        if (_ref == null)
        {
            Debug.LogError("GetRef : " + _ID + "不存在这个key");
        }
        return _ref;
    }

    public string GetName()
    {
        return RefLanguage.GetLang(GuardianName);
    }

    /// <summary>
    /// 获得技能解锁条件字典（<技能表ID,技能能否解锁>）
    /// </summary>
    /// <returns></returns>
    public Dictionary<int, bool> SkillUseUnlock()
    {
        Dictionary<int, bool> SkillUnlock = new Dictionary<int, bool>();
        // Each passive skill ID maps to whether its SkillUsePowerUnlock entry at the same position
        // is positive. IDs with no entry there map to false, and a repeated ID keeps the last
        // result.
        for (int i = 0; i < PassiveSkillIDList.Count; i++)
        {
            if (i < SkillUsePowerUnlock.Count)
            {
                SkillUnlock[PassiveSkillIDList[i]] = SkillUsePowerUnlock[i] > 0;
            }
            else
            {
                SkillUnlock[PassiveSkillIDList[i]] = false;
            }
        }
        return SkillUnlock;
    }
    
    /// <summary>
    /// 获得基础属性
    /// </summary>
    /// <returns></returns>
    public List<int> GetBaseAttrListByLst()
    {
        // Copies the values of BaseBounsDic (HP, ATK and DEF) into a new list, so changing the
        // list does not touch the dictionary.
        List<int> baseAttr = new List<int>();
        baseAttr.AddRange(BaseBounsDic.Values);
        return baseAttr;
    }

    //根据成长率获得成长后的属性值
    public float GetCurGrowUpAttrByBuff(BuffType _type, float _growRate, int _growthLevel)
    {
        // The rate is in 1/10000 units. Example: base 100, growth 20, level 5 and rate 5000 give
        // 100 + 20 × 5 × 0.5 = 150.
        return BaseBounsDic[_type] + GrowBounsDic[_type] * _growthLevel * (_growRate / 10000f);
    }
    //根据衣服带来的成长率获得成长后的int类型数据
    public Dictionary<BuffType, int> GetCurGrowUpAttrDic(float _growRate, int _growthLevel)
    {
        Dictionary<BuffType, int> attDic = new Dictionary<BuffType, int>();

        foreach (BuffType btyp in BaseBounsDic.Keys)
        {
            // The float result is cast to int, which drops the fraction, so 150.9 becomes 150.
            // Keys come from BaseBounsDic, so GrowBounsDic must hold the same keys.
            attDic.Add(btyp, (int)(BaseBounsDic[btyp] + GrowBounsDic[btyp] * _growthLevel * (_growRate / 10000f)));
        }
        return attDic;
    }
    //根据衣服带来的成长率获得成长后的int类型数据
    public Dictionary<BuffType, int> GetCurGrowUpAttrProportionDic(float _growRate, int _growthLevel)
    {
        Dictionary<BuffType, int> attDic = new Dictionary<BuffType, int>();
        foreach (BuffType btyp in BaseBounsProportionDic.Keys)
        {
            // Applies the same formula to the DamagePer and DefensePer entries, also truncated to
            // int.
            attDic.Add(btyp, (int)(BaseBounsProportionDic[btyp] + GrowBounsProportionDic[btyp] * _growthLevel * (_growRate / 10000f)));
        }
        return attDic;
    }

    public int GetTeamBaseAttr(BuffType _type, int _level, int _index)
    {
        int result = 0;
        // Returns the base value only when the buff at _index is unlocked (its grade is at most
        // _level) and has the requested type, and 0 otherwise. _index must be valid for every list
        // read here.
        if (TeamBuffUnlockGrade[_index] <= _level && TeamValueType[_index] == _type)
            result = TeamBaseValue[_index];
        return result;
    }

    public int GetTeamGrowAttr(BuffType _type, int _level, int _index)
    {
        int result = 0;
        // Uses the same unlock and type check as GetTeamBaseAttr but returns the growth value.
        if (TeamBuffUnlockGrade[_index] <= _level && TeamValueType[_index] == _type)
            result = TeamGrowthValue[_index];
        return result;
    }
}
