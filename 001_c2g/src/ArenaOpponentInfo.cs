/// <summary>
/// A player on a rank list, with his place in it.
/// </summary>
public class ArenaOpponentInfo : ArenaInfo
{
	public int ranking;

	public void SetData(core.PlayerRankInfo.data _data)
	{
		cid = _data.cid;
		name = _data.name;
		teamLevel = _data.teamLevel;
		icon = _data.icon;
		vipLevel = _data.vipLv;
		guildName = _data.guildName;
		isPresident = _data.isPresident;
		serverID = _data.serverID;
		fightPower = _data.fightPower;
		score = (int)_data.score;
		ranking = _data.rank;
	}

	/// <summary>
	/// By place, first place first.
	/// </summary>
	public static int Sort(ArenaOpponentInfo _a, ArenaOpponentInfo _b)
	{
		return _a.ranking.CompareTo(_b.ranking);
	}
}
