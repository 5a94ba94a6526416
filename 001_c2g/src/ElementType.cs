/// <summary>
/// Four base elements numbered 1 to 4 and Super variants 5 to 8; each Super value is its base plus
/// four, for example Fire 4 and SuperFire 8.
/// </summary>
public enum ElementType
{
	None,
	Wind,
	Earth,
	Water,
	Fire,
	SuperWind,
	SuperEarth,
	SuperWater,
	SuperFire
}
