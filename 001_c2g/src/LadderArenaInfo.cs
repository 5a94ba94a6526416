/// <summary>
/// A player of the ladder arena: his place, score, grade progress and wins.
/// </summary>
public class LadderArenaInfo : ArenaOpponentInfo
{
	/// <summary>
	/// Grade and progress in one: 10000 a grade.
	/// </summary>
	public int gradeProgress;

	public int totalWin;

	/// <summary>
	/// The share of fights won, in ten-thousandths.
	/// </summary>
	public int winRate;

	/// <summary>
	/// Server seconds.
	/// </summary>
	public long endTime;

	public void SetData(core.LadderArenaInfo.data _data)
	{
		if (_data == null)
		{
			return;
		}
		ranking = _data.ranking;
		score = (int)_data.score;
		gradeProgress = _data.gradeProgress;
		totalWin = _data.totalWin;
		endTime = _data.endTime;
		cid = (int)_data.cid;
		name = _data.name;
		icon = _data.icon;
		teamLevel = _data.teamLevel;
		vipLevel = _data.vipLevel;
		serverID = _data.serverID;
		winRate = _data.winRate;
		isSelf = cid == Singleton<PlayerInforMgr>.Instance.playerInfo.id;
	}

	/// <summary>
	/// By place, first place first.
	/// </summary>
	public static int Sort(LadderArenaInfo _a, LadderArenaInfo _b)
	{
		return _a.ranking.CompareTo(_b.ranking);
	}
}
