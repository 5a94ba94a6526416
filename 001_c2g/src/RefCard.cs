/*
 * Card row. LoadByLine copies every column into the fields after the base call, and the helpers
 * resolve text and derived values. Name and Description are language keys turned into text on
 * request. The convergence skill description comes from the skill table at level 1, and max HP
 * grows linearly with level. List fields are handed out as the stored lists, not as copies.
 */
using System.Collections.Generic;

/// <summary>
/// Cards (heroes and monsters): base stats, growth, skills and fates.
/// </summary>
public class RefCard : SQLDataBase<int, RefCard>
{
    [PrimaryKey]
    public int ID;
    public string Name;
    public string Description;
    public string Icon;
    /// <summary>
    /// StarLevel, FateID, FateEquipList, PassiveSkillID and ConvergenceHeroID are int lists parsed
    /// from list columns.
    /// </summary>
    public List<int> StarLevel;
    public CardQuality_Type Quality;
    public int ConnectionID;
    public int ModelID;
    public bool IsAwaken;
    public List<int> FateID;
    public List<int> FateEquipList;
    public int LeaderSkillID;
    public int ActiveSkillID;
    public List<int> PassiveSkillID;
    public List<int> ConvergenceHeroID;
    public int ConvergenceSkillID;
    public bool major;
    public ElementType ElementID;
    public CampType CampType;
    public GenderType GenderType;
    public MonsterType MonsterType;
    public int CardLevel;
    public int CardExp;
    public int WatchRange;
    /// <summary>
    /// Each base stat pairs with a per-level growth field, such as GrowAttack or DodgeUp; of these,
    /// only GetGrowHp applies one here.
    /// </summary>
    public int Attack;
    public int GrowAttack;
    public int Defense;
    public int GrowDefense;
    public int MaxHp;
    public int GrowMaxHp;
    public int Dodge;
    public int DodgeUp;
    public int Percision;
    public int PercisionUp;
    public int Parry;
    public int ParryUp;
    public int BreakParry;
    public int BreakParryUp;
    public int CritRate;
    public int CritRateUp;
    public int CritResistRate;
    public int CritResistRateUp;

    public override string GetFirstKeyName()
    {
        return "ID";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        // The base call stores the line that the column readers below read from.
        base.LoadByLine(_value, _line);
        ID = GetInt("ID");
        Name = GetString("Name");
        Description = GetString("Description");
        Icon = GetString("Icon");
        StarLevel = GetList<int>("StarLevel", typeof(int));
        Quality = (CardQuality_Type)GetEnum("Quality", typeof(CardQuality_Type));
        ConnectionID = GetInt("ConnectionID");
        ModelID = GetInt("ModelID");
        IsAwaken = GetBool("IsAwaken");
        FateID = GetList<int>("FateID", typeof(int));
        FateEquipList = GetList<int>("FateEquipList", typeof(int));
        LeaderSkillID = GetInt("LeaderSkillID");
        ActiveSkillID = GetInt("ActiveSkillID");
        PassiveSkillID = GetList<int>("PassiveSkillID", typeof(int));
        ConvergenceHeroID = GetList<int>("ConvergenceHeroID", typeof(int));
        ConvergenceSkillID = GetInt("ConvergenceSkillID");
        major = GetBool("major");
        ElementID = (ElementType)GetEnum("ElementID", typeof(ElementType));
        CampType = (CampType)GetEnum("CampType", typeof(CampType));
        GenderType = (GenderType)GetEnum("GenderType", typeof(GenderType));
        MonsterType = (MonsterType)GetEnum("MonsterType", typeof(MonsterType));
        CardLevel = GetInt("CardLevel");
        CardExp = GetInt("CardExp");
        WatchRange = GetInt("WatchRange");
        Attack = GetInt("Attack");
        GrowAttack = GetInt("GrowAttack");
        Defense = GetInt("Defense");
        GrowDefense = GetInt("GrowDefense");
        MaxHp = GetInt("MaxHp");
        GrowMaxHp = GetInt("GrowMaxHp");
        Dodge = GetInt("Dodge");
        DodgeUp = GetInt("DodgeUp");
        Percision = GetInt("Percision");
        PercisionUp = GetInt("PercisionUp");
        Parry = GetInt("Parry");
        ParryUp = GetInt("ParryUp");
        BreakParry = GetInt("BreakParry");
        BreakParryUp = GetInt("BreakParryUp");
        CritRate = GetInt("CritRate");
        CritRateUp = GetInt("CritRateUp");
        CritResistRate = GetInt("CritResistRate");
        CritResistRateUp = GetInt("CritResistRateUp");
    }

    /// <summary>
    /// Null when no card has this ID.
    /// </summary>
    public static RefCard GetCardData(int _id)
    {
        return RefCard.GetDataByKey(_id);
    }

    public string GetName()
    {
        // Name holds a language key, and the text comes from RefLanguage.
        return RefLanguage.GetLang(Name);
    }

    public string GetDescription()
    {
        return RefLanguage.GetLang(Description);
    }

    public string GetIconId()
    {
        // The icon id is returned raw, with no language lookup.
        return Icon;
    }

    public int GetConvergenceSkillID()
    {
        return ConvergenceSkillID;
    }

    /// <summary>
    /// The convergence skill's level-1 description; empty when the card has none.
    /// </summary>
    public string GetConvergenceSkillDesc()
    {
        // Any id missing from the skill table yields a null row and therefore an empty string.
        RefSkillInfo skill = RefSkillInfo.GetRefSkillInfo(ConvergenceSkillID);
        return skill == null ? string.Empty : skill.GetSkillDesc(1);
    }

    /// <summary>
    /// Max HP at _level: MaxHp at level 1, plus GrowMaxHp each level above.
    /// </summary>
    public float GetGrowHp(int _level)
    {
        // Computed in int and widened to float on return. Example: MaxHp 1000, GrowMaxHp 50 and
        // level 10 give 1000 + 50 × 9 = 1450. Level 1 gives MaxHp itself, and level 0 gives MaxHp
        // − GrowMaxHp.
        return MaxHp + GrowMaxHp * (_level - 1);
    }

    /// <summary>
    /// The equipment IDs that light this card's fates.
    /// </summary>
    public List<int> GetCardFateEquipList()
    {
        // Returns the stored list itself, so changes to it alter the row.
        return FateEquipList;
    }
}
