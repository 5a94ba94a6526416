/// <summary>
/// Wash levels: NONE 0, then Normal, Advance and Extreme as 1 to 3.
/// </summary>
public enum EquipWashType
{
	NONE,
	WashTypeNormal,
	WashTypeAdvance,
	WashTypeExtreme
}
