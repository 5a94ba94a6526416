/// <summary>
/// A player on a rank list, with his place in it.
/// </summary>
public class ArenaOpponentInfo : ArenaInfo
{
	public int ranking;

	/// <summary>
	/// The player's bet in the honour arena is on this player.
	/// </summary>
	public bool isSelfVote;

	public int winTime;

	public int loseTime;

	public int drawTime;

	public bool isFightToday;

	public int lastFightResult;

	/// <summary>
	/// A row of the team-level or fight-power competition.
	/// </summary>
	public void SetData(core.PlayerTeamRank.data _data)
	{
		cid = (int)_data.cid;
		icon = _data.icon;
		name = _data.name;
		teamLevel = _data.teamLevel;
		vipLevel = _data.vipLv;
		guildName = _data.guildName;
		serverID = _data.serverID;
		fightPower = _data.fightPower;
		ranking = _data.rank;
	}

	public void SetData(core.PlayerPowerRank.data _data)
	{
		cid = (int)_data.cid;
		icon = _data.icon;
		name = _data.name;
		teamLevel = _data.teamLv;
		vipLevel = _data.vipLv;
		guildName = _data.guildName;
		serverID = _data.serverID;
		fightPower = _data.fightPower;
		ranking = _data.rank;
	}

	public void SetData(core.PlayerRankInfo.data _data)
	{
		if (_data == null)
		{
			return;
		}
		cid = _data.cid;
		icon = _data.icon;
		name = _data.name;
		guildName = _data.guildName;
		score = (int)_data.score;
		teamLevel = _data.teamLevel;
		fightPower = _data.fightPower;
		ranking = _data.rank;
		vipLevel = _data.vipLv;
		serverID = _data.serverID;
		borderId = _data.borderId;
		isPresident = _data.isPresident;
		winTime = _data.winTimes;
		loseTime = _data.lossTimes;
		drawTime = _data.drawTimes;
		isFightToday = _data.isFightToday;
		lastFightResult = _data.lastFightResult;
		isSelf = cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
	}

	public void SetSelfVote(bool _vote)
	{
		isSelfVote = _vote;
	}

	/// <summary>
	/// By place, first place first.
	/// </summary>
	public static int Sort(ArenaOpponentInfo _a, ArenaOpponentInfo _b)
	{
		return _a.ranking.CompareTo(_b.ranking);
	}
}
