/// <summary>
/// Five qualities from White 0 to Orange 4; Num equals 5, the number of qualities.
/// </summary>
public enum MineQuality
{
	White,
	Green,
	Blue,
	Purple,
	Orange,
	Num
}
