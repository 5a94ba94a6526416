/// <summary>
/// Fate kinds: None 0, Hero 1 and Equip 2, with None as the default.
/// </summary>
public enum FateType
{
	None,
	Hero,
	Equip
}
