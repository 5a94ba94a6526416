using System.Collections.Generic;

/// <summary>
/// The levels the player has fought, by level ID.
/// </summary>
public class LevelMgr : Singleton<LevelMgr>
{
	public Dictionary<int, LevelProgressInfo> levelProgress = new Dictionary<int, LevelProgressInfo>();

	public void Init()
	{
	}

	public void Clear()
	{
		levelProgress.Clear();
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
}
