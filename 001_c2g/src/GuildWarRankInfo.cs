/// <summary>
/// A guild on the guild-war rank list.
/// </summary>
public class GuildWarRankInfo : GuildRankInfo
{
}
