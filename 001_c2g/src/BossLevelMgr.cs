using System.Collections.Generic;

/// <summary>
/// Boss levels that have appeared for the player and the prizes of beaten bosses not yet collected,
/// by sId.
/// </summary>
public class BossLevelMgr : Singleton<BossLevelMgr>
{
	public List<int> bossList = new List<int>();

	public List<int> prizeList = new List<int>();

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
	}
}
