/// <summary>
/// Rune slot states numbered NoSet 0 through Equip 4.
/// </summary>
public enum RuneEquipState
{
	NoSet,
	CanSet,
	CanMerge,
	NoRune,
	Equip
}
