/// <summary>
/// How a skill is cast: the normal attack or a skill.
/// </summary>
public enum AttackType
{
    Normal,
    SkillOne
}
