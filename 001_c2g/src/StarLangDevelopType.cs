/// <summary>
/// Develop kinds: NONE 0, Normal 1, Advance 2.
/// </summary>
public enum StarLangDevelopType
{
	NONE,
	Normal,
	Advance
}
