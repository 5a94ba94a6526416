/*
 * Holds one skill row keyed by SkillId and turns its per-level columns into values. Several
 * numbers come as a base plus a per-level step (Skillcd/SkillcdUp, IntoBattlecd/IntoBattlecdUp,
 * ExtraDamagePer/ExtraDamagePerUp). GetExtraDamagePer applies that step, and GetSkillDesc and
 * GetSkillIntroduce feed its result into localized text. AddBirthSkill walks the passive lists by
 * index and adds each bonus into one of two dictionaries owned by the caller.
 */
using System.Collections.Generic;

/// <summary>
/// Skills: casting, cool-downs, range and the bonuses a passive skill gives.
/// </summary>
public class RefSkillInfo : SQLDataBase<int, RefSkillInfo>
{
    [PrimaryKey]
    public int SkillId;
    public string Name;
    public string Desc;
    public string Introduce;
    public string IconId;
    public int CastDistance;
    public CastTarget CastTarget;
    public SelectConditions SelectConditions;
    public SettleType SettleType;
    public SettlePos SettlePos;
    public RangeType RangeType;
    public int RangeParamOne;
    public int RageCost;
    public int Skillcd;
    public int SkillcdUp;
    public int IntoBattlecd;
    public int IntoBattlecdUp;
    public int ExtraDamagePer;
    public int ExtraDamagePerUp;
    public string ExtraParameter;
    public int EffectId;
    public int FlySpeed;
    public int MaxHit;
    public int SingleMaxHit;
    /// <summary>
    /// The four passive lists are matched by position: entry i of each list describes the same
    /// bonus.
    /// </summary>
    public List<BuffType> PassiveAttribute;
    public List<int> PassiveValue;
    public List<int> PassiveValueUp;
    public List<int> PassiveProportion;

    public override string GetFirstKeyName()
    {
        return "SkillId";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        SkillId = GetInt("SkillId");
        Name = GetString("Name");
        Desc = GetString("Desc");
        Introduce = GetString("Introduce");
        IconId = GetString("IconId");
        CastDistance = GetInt("CastDistance");
        CastTarget = (CastTarget)GetEnum("CastTarget", typeof(CastTarget));
        SelectConditions = (SelectConditions)GetEnum("SelectConditions", typeof(SelectConditions));
        SettleType = (SettleType)GetEnum("SettleType", typeof(SettleType));
        SettlePos = (SettlePos)GetEnum("SettlePos", typeof(SettlePos));
        RangeType = (RangeType)GetEnum("RangeType", typeof(RangeType));
        RangeParamOne = GetInt("RangeParamOne");
        RageCost = GetInt("RageCost");
        Skillcd = GetInt("Skillcd");
        SkillcdUp = GetInt("SkillcdUp");
        IntoBattlecd = GetInt("IntoBattlecd");
        IntoBattlecdUp = GetInt("IntoBattlecdUp");
        ExtraDamagePer = GetInt("ExtraDamagePer");
        ExtraDamagePerUp = GetInt("ExtraDamagePerUp");
        ExtraParameter = GetString("ExtraParameter");
        EffectId = GetInt("EffectId");
        FlySpeed = GetInt("FlySpeed");
        MaxHit = GetInt("MaxHit");
        SingleMaxHit = GetInt("SingleMaxHit");
        PassiveAttribute = GetList<BuffType>("PassiveAttribute", typeof(BuffType));
        PassiveValue = GetList<int>("PassiveValue", typeof(int));
        PassiveValueUp = GetList<int>("PassiveValueUp", typeof(int));
        PassiveProportion = GetList<int>("PassiveProportion", typeof(int));
    }

    public static RefSkillInfo GetRefSkillInfo(int _skillId)
    {
        return RefSkillInfo.GetDataByKey(_skillId);
    }

    public string GetSkillName()
    {
        return RefLanguage.GetLang(Name);
    }

    /// <summary>
    /// The description with the skill's values at _level put into it.
    /// </summary>
    public string GetSkillDesc(int _level)
    {
        return RefLanguage.GetLang(Desc, GetExtraDamagePer(_level));
    }

    /// <summary>
    /// With the default level of 1, the text shows the base ExtraDamagePer.
    /// </summary>
    public string GetSkillIntroduce(int _level = 1)
    {
        return RefLanguage.GetLang(Introduce, GetExtraDamagePer(_level));
    }

    /// <summary>
    /// ExtraDamagePer at level 1, plus ExtraDamagePerUp each level above.
    /// </summary>
    public int GetExtraDamagePer(int _level)
    {
        // Example: ExtraDamagePer 120, ExtraDamagePerUp 15 and level 4 give 120 + 15 * 3 = 165.
        // Level 0 would subtract one step.
        return ExtraDamagePer + ExtraDamagePerUp * (_level - 1);
    }

    /// <summary>
    /// Adds a passive skill's attribute bonuses at _level: a proportion (PassiveProportion 1) to
    /// _proportionDic, a fixed value to _fixedDic.
    /// </summary>
    public static void AddBirthSkill(RefSkillInfo _skill, int _level, Dictionary<BuffType, int> _fixedDic, Dictionary<BuffType, int> _proportionDic)
    {
        // The loop stops at the shorter of PassiveAttribute and PassiveValue, so extra entries in
        // either list are ignored.
        for (int i = 0; i < _skill.PassiveAttribute.Count && i < _skill.PassiveValue.Count; ++i)
        {
            // A missing per-level step counts as 0, so the bonus stays at its base value at every
            // level.
            int up = i < _skill.PassiveValueUp.Count ? _skill.PassiveValueUp[i] : 0;
            // Only an entry of exactly 1 marks a proportion. A 0, any other value or a missing
            // entry sends the bonus to the fixed dictionary.
            bool proportion = i < _skill.PassiveProportion.Count && _skill.PassiveProportion[i] == 1;
            Dictionary<BuffType, int> dic = proportion ? _proportionDic : _fixedDic;
            int value = 0;
            // TryGetValue leaves value at 0 for a new attribute. Bonuses to the same attribute
            // therefore add up, whether they come from this skill or from earlier calls.
            dic.TryGetValue(_skill.PassiveAttribute[i], out value);
            // Example: PassiveValue 10, a step of 2, level 3 and an existing 5 give 5 + 10 + 2 * 2
            // = 19.
            dic[_skill.PassiveAttribute[i]] = value + _skill.PassiveValue[i] + up * (_level - 1);
        }
    }
}
