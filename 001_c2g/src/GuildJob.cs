/// <summary>
/// Guild ranks President 0 to Member 2; Count equals 3, the number of ranks.
/// </summary>
public enum GuildJob
{
	President,
	Elder,
	Member,
	Count
}
