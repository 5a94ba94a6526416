using System.Collections.Generic;

/// <summary>
/// The chest game after a won fight: the reward the player gets and two others shown once he has chosen.
/// </summary>
public class GuessChestData
{
	public RewardStruct obtainReward;

	public List<RewardStruct> otherRewards = new List<RewardStruct>();
}
