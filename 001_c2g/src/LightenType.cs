/// <summary>
/// Lighten kinds: None 0, AddBuff 1, NewSkill 2, PassiveSkill 3.
/// </summary>
public enum LightenType
{
	None,
	AddBuff,
	NewSkill,
	PassiveSkill
}
