/// <summary>
/// Four cave colours numbered 0 to 3; Num equals 4, the number of colours.
/// </summary>
public enum MineCaveType
{
	Green,
	Blue,
	Red,
	Yellow,
	Num
}
