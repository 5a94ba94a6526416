/// <summary>
/// The two maps of the level screen: normal levels and elite levels.
/// </summary>
public enum AdventureType
{
	Normal,
	Elite
}
