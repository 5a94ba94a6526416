using System.Collections.Generic;
using c2g;
using CrystalNetClient;

/// <summary>
/// Achievements (main tasks, achievements, activity tasks) and the prizes waiting to be picked up.
/// </summary>
public partial class AchivementMgr : PluginSingleton<AchivementMgr>
{
	public Dictionary<int, AchievementInfo> achieves = new Dictionary<int, AchievementInfo>();

	/// <summary>
	/// Prizes reached and not yet picked up, keyed by prize sId.
	/// </summary>
	public Dictionary<long, core.AchievementPrize.data> achievePrizes = new Dictionary<long, core.AchievementPrize.data>();

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 73, OnS0249_LoadAchieveList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 75, OnS024b_LoadAchievePrizeList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 74, OnS024a_UpdateAchieve, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(2, 76, OnS024c_PickUpAchievePrize, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 73, OnS0249_LoadAchieveList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 75, OnS024b_LoadAchievePrizeList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 74, OnS024a_UpdateAchieve);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(2, 76, OnS024c_PickUpAchievePrize);
		achieves.Clear();
		achievePrizes.Clear();
	}

	private void OnS0249_LoadAchieveList(NetworkPacket _msg)
	{
		foreach (core.AchieveInfo.data data in _msg.GetPacketData<c2g.S_LoadAchieveList.data>().achieveList)
		{
			UpdateAchieve(data);
		}
		WinMsg.SendMsg(WinMsgType.UpdateTaskCount);
	}

	/// <summary>
	/// The prize list replaces the prizes waiting.
	/// </summary>
	private void OnS024b_LoadAchievePrizeList(NetworkPacket _msg)
	{
		achievePrizes.Clear();
		foreach (core.AchievementPrize.data data in _msg.GetPacketData<c2g.S_LoadAchievePrizeList.data>().achievePrizeList)
		{
			achievePrizes[data.sId] = data;
		}
		WinMsg.SendMsg(WinMsgType.UpdateTaskCount);
	}

	private void OnS024a_UpdateAchieve(NetworkPacket _msg)
	{
		c2g.S_UpdateAchieve.data packetData = _msg.GetPacketData<c2g.S_UpdateAchieve.data>();
		UpdateAchieve(packetData.achieveInfo);
		WinMsg.SendMsg(WinMsgType.UpdateTaskCount);
	}

	/// <summary>
	/// A prize picked up is no longer waiting.
	/// </summary>
	private void OnS024c_PickUpAchievePrize(NetworkPacket _msg)
	{
		c2g.S_PickUpAchievePrize.data packetData = _msg.GetPacketData<c2g.S_PickUpAchievePrize.data>();
		if (packetData.success)
		{
			achievePrizes.Remove(packetData.prizeSId);
			WinMsg.SendMsg(WinMsgType.UpdateTaskCount);
		}
	}

	/// <summary>
	/// The achievements of the given kind, in ID order.
	/// </summary>
	public List<AchievementInfo> GetAchievements(TaskType _type)
	{
		List<AchievementInfo> list = new List<AchievementInfo>();
		foreach (AchievementInfo value in achieves.Values)
		{
			if (value.refData.TaskType == _type)
			{
				list.Add(value);
			}
		}
		list.Sort((AchievementInfo _a, AchievementInfo _b) => _a.refData.ID.CompareTo(_b.refData.ID));
		return list;
	}

	/// <summary>
	/// An achievement without a configuration row is dropped.
	/// </summary>
	private void UpdateAchieve(core.AchieveInfo.data _data)
	{
		AchievementInfo value;
		if (achieves.TryGetValue(_data.achieveId, out value))
		{
			value.data = _data;
			return;
		}
		RefAchievement refData = RefAchievement.GetRef(_data.achieveId);
		if (refData == null)
		{
			return;
		}
		value = new AchievementInfo();
		value.refData = refData;
		value.data = _data;
		achieves.Add(_data.achieveId, value);
	}

	/// <summary>
	/// The number of prizes waiting for achievements of the given kind.
	/// </summary>
	public int GetReachCnt(TaskType _type)
	{
		int num = 0;
		foreach (core.AchievementPrize.data value in achievePrizes.Values)
		{
			RefAchievement refAchievement = RefAchievement.GetRef(value.achieveId);
			if (refAchievement != null && refAchievement.TaskType == _type)
			{
				num++;
			}
		}
		return num;
	}
}
