/*
 * Holds one skill-effect row keyed by EffectId: six strings, one per phase, with separate crit
 * variants for the attack and fly phases. GetSkillEffect fetches a row by ID.
 */
using System.Collections.Generic;

/// <summary>
/// The effects a skill plays in each phase.
/// </summary>
public class RefSkillEffect : SQLDataBase<int, RefSkillEffect>
{
    [PrimaryKey]
    public int EffectId;
    /// <summary>
    /// Each phase is kept as a raw string; nothing here splits or checks it.
    /// </summary>
    public string AttackPhase;
    public string CritAttackPhase;
    public string FlyPhase;
    public string CritFlyPhase;
    public string HitPhase;
    public string HitTargetPhase;

    public override string GetFirstKeyName()
    {
        return "EffectId";
    }

    public override void LoadByLine(Dictionary<string, string> _value, int _line)
    {
        base.LoadByLine(_value, _line);
        EffectId = GetInt("EffectId");
        AttackPhase = GetString("AttackPhase");
        CritAttackPhase = GetString("CritAttackPhase");
        FlyPhase = GetString("FlyPhase");
        CritFlyPhase = GetString("CritFlyPhase");
        HitPhase = GetString("HitPhase");
        HitTargetPhase = GetString("HitTargetPhase");
    }

    public static RefSkillEffect GetSkillEffect(int _id)
    {
        return RefSkillEffect.GetDataByKey(_id);
    }
}
