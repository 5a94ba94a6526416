using System.Collections.Generic;

/// <summary>
/// A floor of the maze (search level): its row, place on the map, waves of monsters and the boss's HP.
/// </summary>
public class MazeLevelInfo
{
	public int refId;

	public RefSearchLevel levelData;

	/// <summary>
	/// Its place on the map; 4 is the boss floor.
	/// </summary>
	public int order;

	public bool isSearched;

	public bool isCleared;

	public int curHp;

	public int totalHp;

	/// <summary>
	/// The monsters by wave.
	/// </summary>
	public Dictionary<int, List<GuildLevelMobInfo>> mobList = new Dictionary<int, List<GuildLevelMobInfo>>();
}
