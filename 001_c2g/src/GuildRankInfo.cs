using System.Collections.Generic;

/// <summary>
/// A guild in a guild-war list, with the number of strongholds it holds of each quality.
/// </summary>
public class GuildRankInfo : Guild
{
	public class QualityCount
	{
		public int type;

		public int count;
	}

	public List<QualityCount> qualityCounts = new List<QualityCount>();
}
