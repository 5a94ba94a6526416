using System.Collections.Generic;

/// <summary>
/// A reward reached at a luck value of the special divination, or any named list of rewards to show.
/// </summary>
public class SpecialRewardInfo
{
	public int luckyValue;

	public List<RewardStruct> reward = new List<RewardStruct>();
}
