using System.Collections.Generic;

/// <summary>
/// The reward of a band of ranks of the element levels' ranking, from minIndex to maxIndex.
/// </summary>
public class ElementPointRank
{
	public int minIndex;

	public int maxIndex;

	public List<RewardStruct> reward = new List<RewardStruct>();
}
