/// <summary>
/// Guild level states numbered Locked 0 through NoQuery 4, with Locked as the default.
/// </summary>
public enum GuildLevelState
{
	Locked,
	Free,
	Prepare,
	Fighting,
	NoQuery
}
