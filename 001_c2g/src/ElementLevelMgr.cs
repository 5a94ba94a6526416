using System.Collections.Generic;

/// <summary>
/// The element levels: the group of the week and the elements still to fight.
/// </summary>
public class ElementLevelMgr : Singleton<ElementLevelMgr>
{
	public int groupID;

	/// <summary>
	/// True while element levels are open and fights are left today.
	/// </summary>
	public bool redFlag;

	public int leftCount;

	/// <summary>
	/// The rewards offered to choose from after a Japanese element level, until one is chosen.
	/// </summary>
	public List<core.UniformItem.data> backupToSelectItemList = new List<core.UniformItem.data>();

	public void Init()
	{
	}

	public void Clear()
	{
		groupID = 0;
		redFlag = false;
		leftCount = 0;
	}

	/// <summary>
	/// The extra rewards of a level: each reward ID's items, its count times.
	/// </summary>
	public List<RewardStruct> GetExtraRewardList(List<int> _rewardIds, List<int> _counts)
	{
		List<RewardStruct> list = new List<RewardStruct>();
		for (int i = 0; i < _rewardIds.Count; i++)
		{
			foreach (RewardStruct reward in RefReward.GetRewardList(_rewardIds[i]))
			{
				reward.count *= i < _counts.Count ? _counts[i] : 1;
				list.Add(reward);
			}
		}
		return list;
	}

	/// <summary>
	/// Chooses one of the rewards offered after an element level; the reply is 5/99.
	/// </summary>
	public void Send_C0563_SelectElemLevelReward(int _rewardId)
	{
		c2g.C_SelectElemLevelReward.data form = new c2g.C_SelectElemLevelReward.data();
		form.rewardID = _rewardId;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x63, form));
	}

	/// <summary>
	/// The Japanese form: chooses an item and its count; the reply is 5/100.
	/// </summary>
	public void Send_C0564_SelectElemLevelRewardEx(int _itemId, int _count)
	{
		c2g.C_SelectElemLevelRewardEx.data form = new c2g.C_SelectElemLevelRewardEx.data();
		form.itemID = _itemId;
		form.count = _count;
		Launch.session.Send(LoginMgr.MakePacket(5, 0x64, form));
	}

	public int GetLeftCount()
	{
		return leftCount;
	}

	/// <summary>
	/// Works the red flag out again and has the challenge badge recounted.
	/// </summary>
	public void RefreshElementRedFlag()
	{
		redFlag = PluginSingleton<UnlockFounctionMgr>.Instance.CheckUnlock(UnlockType.Element) && GetLeftCount() > 0;
		WinMsg.SendMsg(WinMsgType.UpdateChallengeCount);
	}
}
