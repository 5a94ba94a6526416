/// <summary>
/// Values run from None at 0, the default, to Blizzard at 4.
/// </summary>
public enum CampType
{
	None,
	Eastern,
	Western,
	ThreeKingdoms,
	Blizzard
}
