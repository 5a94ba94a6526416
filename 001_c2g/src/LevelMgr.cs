using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The levels the player has fought, by level ID, and the day's sweeps: how many are free, how many
/// are used, and the requests to sweep, buy sweeps and reset a level's fights.
/// </summary>
public class LevelMgr : Singleton<LevelMgr>
{
	public Dictionary<int, LevelProgressInfo> levelProgress = new Dictionary<int, LevelProgressInfo>();

	/// <summary>
	/// Sweeps used today.
	/// </summary>
	public int SweepAmount;

	/// <summary>
	/// Free sweeps a day.
	/// </summary>
	public int FreeSweepAmount;

	/// <summary>
	/// The player's VIP level sweeps without limit.
	/// </summary>
	public bool UnlimitedSweep;

	public void Init()
	{
	}

	public void Clear()
	{
		levelProgress.Clear();
		SweepAmount = 0;
		FreeSweepAmount = 0;
		UnlimitedSweep = false;
	}

	/// <summary>
	/// Null for a level never fought.
	/// </summary>
	public LevelProgressInfo GetLevelProgress(int _levelId)
	{
		LevelProgressInfo value;
		levelProgress.TryGetValue(_levelId, out value);
		return value;
	}

	/// <summary>
	/// Boss levels are the elite map's.
	/// </summary>
	public AdventureType GetLevelType(RefLevel _level)
	{
		return _level != null && _level.LevelType == LevelType.BOSS ? AdventureType.Elite : AdventureType.Normal;
	}

	/// <summary>
	/// The next level of the same map, or 0 after the last.
	/// </summary>
	public int GetNextLevelId(int _levelId, LevelType _type)
	{
		int next = 0;
		foreach (RefLevel level in RefLevel.GetAll())
		{
			if (level.LevelType == _type && level.LevelID > _levelId && (next == 0 || level.LevelID < next))
			{
				next = level.LevelID;
			}
		}
		return next;
	}

	public void Send_CleanSweeping(int _levelId, int _count = 1)
	{
		c2g.C_CleanSweeping.data form = new c2g.C_CleanSweeping.data();
		form.levelID = _levelId;
		form.count = _count;
		Launch.session.Send(NetworkPacket.Make(5, 18, form));
	}

	public void Send_BuySweepTimes(int _times)
	{
		c2g.C_BuySweepTimes.data form = new c2g.C_BuySweepTimes.data();
		form.times = _times;
		Launch.session.Send(NetworkPacket.Make(5, 19, form));
	}

	public void ResetLevelChallengeCount(int _levelId)
	{
		c2g.C_ResetLevelChallengeCount.data form = new c2g.C_ResetLevelChallengeCount.data();
		form.levelID = _levelId;
		Launch.session.Send(NetworkPacket.Make(5, 22, form));
	}
}
