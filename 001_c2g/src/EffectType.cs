/// <summary>
/// Three effect kinds: Buff 0, DeBuff 1 and Mix 2, with Buff as the default.
/// </summary>
public enum EffectType
{
	Buff,
	DeBuff,
	Mix
}
