using System.Collections.Generic;

/// <summary>
/// Friends' cards hired as mercenaries, and the rewards earned by the player's own cards when others
/// hired them.
/// </summary>
public class FriendMercenaryMgr : Singleton<FriendMercenaryMgr>
{
	public List<RewardStruct> rewardList = new List<RewardStruct>();

	public void Init()
	{
	}

	public void Clear()
	{
		rewardList.Clear();
	}
}
