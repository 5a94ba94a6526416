using System.Collections.Generic;

/// <summary>
/// Boss levels that have appeared for the player and the prizes of beaten bosses not yet collected,
/// by sId.
/// </summary>
public class BossLevelMgr : Singleton<BossLevelMgr>
{
	public List<int> bossList = new List<int>();

	public List<int> prizeList = new List<int>();

	public Dictionary<int, BossLevelInfo> bossInfos = new Dictionary<int, BossLevelInfo>();

	public int BossCount
	{
		get { return bossList.Count; }
	}

	public int PrizeCount
	{
		get { return prizeList.Count; }
	}

	public void Init()
	{
	}

	public void Clear()
	{
		bossList.Clear();
		prizeList.Clear();
		bossInfos.Clear();
	}

	/// <summary>
	/// Null for a boss that is not there.
	/// </summary>
	public BossLevelInfo GetBossInfo(int _sid)
	{
		BossLevelInfo info;
		bossInfos.TryGetValue(_sid, out info);
		return info;
	}

	/// <summary>
	/// The heroes of the week and day whose damage the boss levels multiply.
	/// </summary>
	public core.TrialHeroInfo.data GetDoubleCardInfo()
	{
		return Singleton<ChallengeMgr>.Instance.trialHeroInfo;
	}
}
