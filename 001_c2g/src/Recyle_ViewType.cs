/// <summary>
/// Recycle views numbered None 0 through Guardian 5, with CardAndEqup at 4.
/// </summary>
public enum Recyle_ViewType
{
	None,
	Card,
	Equip,
	Rune,
	CardAndEqup,
	Guardian
}
