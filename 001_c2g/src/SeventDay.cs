/// <summary>
/// Day slots from First_Day 1 to Seventh_Day 7, so each value equals its day number.
/// </summary>
public enum SeventDay
{
	None,
	First_Day,
	Senond_Day,
	Third_Day,
	Fourth_Day,
	Fifth_Day,
	Sixth_Day,
	Seventh_Day
}
