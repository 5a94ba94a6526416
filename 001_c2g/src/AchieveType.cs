/// <summary>
/// Single: one target. Serial: a row of targets (RefAchievement.Process), each with its own prize.
/// </summary>
public enum AchieveType
{
	Single,
	Serial
}
