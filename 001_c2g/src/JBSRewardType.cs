/// <summary>
/// Rank rewards take 1 to 4 and join rewards 5 to 8, so each join reward is four above its rank
/// counterpart.
/// </summary>
public enum JBSRewardType
{
	None,
	RankReward_1,
	RankReward_2,
	RankReward_3_4,
	RankReward_5_8,
	JoinReward_1,
	JoinReward_2,
	JoinReward_3_4,
	JoinReward_5_8
}
