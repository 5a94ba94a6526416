/// <summary>
/// Time units from Second 1 to Day 4, ordered from smallest to largest.
/// </summary>
public enum OnTimeMsgType
{
	Second = 1,
	Minute,
	Hour,
	Day
}
