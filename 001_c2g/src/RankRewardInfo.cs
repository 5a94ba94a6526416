using System.Collections.Generic;

/// <summary>
/// The reward of one rank, or of a span of ranks; rank -1 is the reward for those without a rank.
/// </summary>
public class RankRewardInfo
{
	public int minRank;

	public int maxRank;

	public List<RewardStruct> rewardList = new List<RewardStruct>();

	public void SetData(List<RewardStruct> _rewards, int _rank)
	{
		SetData(_rewards, _rank, _rank);
	}

	public void SetData(List<core.UniformItem.data> _items, int _rank)
	{
		SetData(RefReward.GetRewardList(_items), _rank, _rank);
	}

	public void SetData(List<core.UniformItem.data> _items, int _minRank, int _maxRank)
	{
		SetData(RefReward.GetRewardList(_items), _minRank, _maxRank);
	}

	public void SetData(List<RewardStruct> _rewards, int _minRank, int _maxRank)
	{
		rewardList = _rewards;
		minRank = _minRank;
		maxRank = _maxRank;
	}

	/// <summary>
	/// By rank, best first, the unranked reward last.
	/// </summary>
	public static int SortDivinationReward(RankRewardInfo _a, RankRewardInfo _b)
	{
		if (_a.minRank < 0 || _b.minRank < 0)
		{
			return _b.minRank.CompareTo(_a.minRank);
		}
		return _a.minRank.CompareTo(_b.minRank);
	}

	public static int SortRankReward(RankRewardInfo _a, RankRewardInfo _b)
	{
		return SortDivinationReward(_a, _b);
	}
}
