/// <summary>
/// Another player as a rank list or an arena shows him.
/// </summary>
public class ArenaInfo
{
	public int cid;

	public string name = string.Empty;

	public int teamLevel;

	public int icon;

	public int vipLevel;

	public string guildName = string.Empty;

	public bool isPresident;

	public int serverID;

	public int fightPower;

	public int score;

	public bool isSelf;

	public int borderId;

	public static int AscendingOrder(ArenaInfo _a, ArenaInfo _b)
	{
		return _a.score.CompareTo(_b.score);
	}

	public static int AscendingOrder(core.PlayerRankInfo.data _a, core.PlayerRankInfo.data _b)
	{
		return _a.score.CompareTo(_b.score);
	}
}
