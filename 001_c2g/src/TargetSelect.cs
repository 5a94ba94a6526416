/// <summary>
/// Target selection modes, numbered from 1, so no member equals zero.
/// </summary>
public enum TargetSelect
{
    Before = 1,
    Nearest,
    Leader,
    PrePosition,
    SkillSelect
}
