/// <summary>
/// One fight of an arena's record list: who was met, the result, and when.
/// </summary>
public class ArenaRecordInfo
{
	public long fightId;

	/// <summary>
	/// 0 the player attacked, 1 the player defended.
	/// </summary>
	public int fightType;

	public int result;

	public long saveTime;

	public int scoreDelta;

	/// <summary>
	/// The other side of the fight.
	/// </summary>
	public ArenaInfo sideInfo = new ArenaInfo();

	/// <summary>
	/// The player's own side.
	/// </summary>
	public ArenaInfo ourInfo = new ArenaInfo();

	public void SetData(core.FightReviewInfo.summary _data)
	{
		fightId = _data.fightId;
		fightType = _data.fightType;
		result = _data.result;
		saveTime = _data.saveTime;
		scoreDelta = _data.scoreDelta;
		sideInfo = new ArenaInfo();
		if (_data.sideInfo != null)
		{
			sideInfo.cid = (int)_data.sideInfo.cid;
			sideInfo.icon = _data.sideInfo.icon;
			sideInfo.name = _data.sideInfo.name;
			sideInfo.teamLevel = _data.sideInfo.teamLevel;
			sideInfo.score = _data.sideInfo.score;
		}
		PlayerInfo self = Singleton<PlayerInforMgr>.Instance.playerInfo;
		ourInfo = new ArenaInfo();
		ourInfo.cid = (int)self.id;
		ourInfo.name = self.name;
		ourInfo.teamLevel = self.teamLevel;
		ourInfo.icon = self.iconId;
		ourInfo.isSelf = true;
	}

	/// <summary>
	/// Newest first.
	/// </summary>
	public static int CompareRecord(ArenaRecordInfo _a, ArenaRecordInfo _b)
	{
		return _b.saveTime.CompareTo(_a.saveTime);
	}
}
