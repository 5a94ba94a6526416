/// <summary>
/// Rune material kinds: None 0, RuneChip 1, Rune 2.
/// </summary>
public enum RuneMaterialType
{
	None,
	RuneChip,
	Rune
}
