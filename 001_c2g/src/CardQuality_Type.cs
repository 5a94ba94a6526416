/// <summary>
/// None is 0 and the default, so Quality_White is 1 and Quality_Red is 6.
/// </summary>
public enum CardQuality_Type
{
	None,
	Quality_White,
	Quality_Green,
	Quality_Blue,
	Quality_Purple,
	Quality_Orange,
	Quality_Red
}
