using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The championship: its times and rewards, the player's sign-up and room, the reward just won,
/// and the requests of opcode 21.
/// </summary>
public class ChampionshipMgr : Singleton<ChampionshipMgr>
{
	public Championship.ActivityInfo activtyInfo = new Championship.ActivityInfo();

	public Championship.PlayerInfo playerInfo = new Championship.PlayerInfo();

	public Championship.RoomInfo roomInfo = new Championship.RoomInfo();

	/// <summary>
	/// The reward rows of the reward last fetched, until a window shows them.
	/// </summary>
	public List<int> rewardIds = new List<int>();

	/// <summary>
	/// The team level the sign-up needs.
	/// </summary>
	public int openLevel = 30;

	/// <summary>
	/// When the player's current fight last changed state, in server time.
	/// </summary>
	public System.DateTime statusChangedTime = System.DateTime.MinValue;

	/// <summary>
	/// A fight state lasts this many seconds before the next one.
	/// </summary>
	public const int StatusSeconds = 30;

	public void Init()
	{
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 2, S1502_UpdateJinBiaoSaiActivity, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 3, S1503_UpdateJinBiaoSaiPlayer, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 4, S1504_JinBiaoSaiRoomInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 9, S1509_JinBiaoSaiNotifyGroupStatus, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(21, 20, S1514_JinBiaoSaiFetchReward, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 2, S1502_UpdateJinBiaoSaiActivity);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 3, S1503_UpdateJinBiaoSaiPlayer);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 4, S1504_JinBiaoSaiRoomInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 9, S1509_JinBiaoSaiNotifyGroupStatus);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(21, 20, S1514_JinBiaoSaiFetchReward);
		activtyInfo = new Championship.ActivityInfo();
		playerInfo = new Championship.PlayerInfo();
		roomInfo = new Championship.RoomInfo();
		rewardIds.Clear();
	}

	private void S1502_UpdateJinBiaoSaiActivity(NetworkPacket _msg)
	{
		c2g.S_UpdateJinBiaoSaiActivity.data data = _msg.GetPacketData<c2g.S_UpdateJinBiaoSaiActivity.data>();
		if (data.activityInfo != null)
		{
			activtyInfo.SetData(data.activityInfo);
		}
	}

	private void S1503_UpdateJinBiaoSaiPlayer(NetworkPacket _msg)
	{
		c2g.S_UpdateJinBiaoSaiPlayer.data data = _msg.GetPacketData<c2g.S_UpdateJinBiaoSaiPlayer.data>();
		if (data.playerInfo != null)
		{
			playerInfo.SetData(data.playerInfo);
		}
	}

	private void S1504_JinBiaoSaiRoomInfo(NetworkPacket _msg)
	{
		c2g.S_JinBiaoSaiRoomInfo.data data = _msg.GetPacketData<c2g.S_JinBiaoSaiRoomInfo.data>();
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS && data.roomInfo != null)
		{
			roomInfo.SetData(data.roomInfo);
			statusChangedTime = activtyInfo.ServerTime;
		}
	}

	private void S1509_JinBiaoSaiNotifyGroupStatus(NetworkPacket _msg)
	{
		c2g.S_JinBiaoSaiNotifyGroupStatus.data data = _msg.GetPacketData<c2g.S_JinBiaoSaiNotifyGroupStatus.data>();
		Championship.GroupInfo group = roomInfo.GetGroupInfo((JBSGroupNo)data.groupNo);
		if (group != null)
		{
			group.status = (JBSGroupStatus)data.newStatus;
			statusChangedTime = activtyInfo.ServerTime;
		}
	}

	private void S1514_JinBiaoSaiFetchReward(NetworkPacket _msg)
	{
		c2g.S_JinBiaoSaiFetchReward.data data = _msg.GetPacketData<c2g.S_JinBiaoSaiFetchReward.data>();
		if (data.result == core.ProtoEnum.GeneralErrorResult.GENERAL_SUCCESS)
		{
			rewardIds.AddRange(data.rewardIds);
			playerInfo.rewardStatus = false;
		}
	}

	/// <summary>
	/// From the moment it is announced until it ends.
	/// </summary>
	public bool IsTimeToShow()
	{
		return activtyInfo.endTime > System.DateTime.MinValue && !activtyInfo.IsEnd();
	}

	public bool IsChampionshipStart()
	{
		return activtyInfo.IsStart();
	}

	public bool IsChampionshipEnd()
	{
		return activtyInfo.IsEnd();
	}

	public bool IsExistReward()
	{
		return playerInfo.rewardStatus;
	}

	/// <summary>
	/// Signed up and still in a room.
	/// </summary>
	public bool IsStillFighting()
	{
		return playerInfo.applyStatus && playerInfo.roomNo != 0;
	}

	/// <summary>
	/// Signed up, the fights begun, and no longer in a room.
	/// </summary>
	public bool IsFailed()
	{
		return playerInfo.applyStatus && playerInfo.roomNo == 0 && !activtyInfo.NotStartYet();
	}

	public int GetBeginRemain()
	{
		return activtyInfo.BeginRemain;
	}

	/// <summary>
	/// The sign-up costs 1000 gold for every ten team levels.
	/// </summary>
	public int CalcSignupCost()
	{
		return (Singleton<PlayerInforMgr>.Instance.playerInfo.teamLevel / 10 + 1) * 1000;
	}

	/// <summary>
	/// The player's fight of the current round, or null.
	/// </summary>
	public Championship.GroupInfo GetCurrentGroupInfo()
	{
		return roomInfo.GetGroupInfo(playerInfo.groupNo);
	}

	/// <summary>
	/// Seconds until the player's fight moves to its next state.
	/// </summary>
	public int GetStatusChangedRemainTime()
	{
		return StatusSeconds - (int)activtyInfo.ServerTime.Subtract(statusChangedTime).TotalSeconds;
	}

	/// <summary>
	/// The rewards of the rows whose grade is the round.
	/// </summary>
	public List<RewardStruct> GetRoundRewards(int _round, List<Championship.RewardItem> _rewards)
	{
		List<int> ids = new List<int>();
		foreach (Championship.RewardItem item in _rewards)
		{
			if (item.grade == _round)
			{
				ids.Add(item.rewardID);
			}
		}
		return RefReward.GetRewardList(ids);
	}

	private static void Send(int _subcode, ProtoBuf.IExtensible _form)
	{
		Launch.session.Send(NetworkPacket.Make(21, _subcode, _form));
	}

	public void Send_C1502_UpdateJinBiaoSaiActivity()
	{
		Send(2, new c2g.C_UpdateJinBiaoSaiActivity.data());
	}

	public void Send_C1503_UpdateJinBiaoSaiPlayer()
	{
		Send(3, new c2g.C_UpdateJinBiaoSaiPlayer.data());
	}

	public void Send_C1504_JinBiaoSaiRoomInfo()
	{
		Send(4, new c2g.C_JinBiaoSaiRoomInfo.data());
	}

	public void Send_C1505_JinBiaoSaiApplyJoin()
	{
		Send(5, new c2g.C_JinBiaoSaiApplyJoin.data());
	}

	public void Send_C1507_JinBiaoSaiBeginFight()
	{
		Send(7, new c2g.C_JinBiaoSaiBeginFight.data());
	}

	public void Send_C1514_JinBiaoSaiFetchReward()
	{
		Send(20, new c2g.C_JinBiaoSaiFetchReward.data());
	}

	public void Send_C1516_JinBiaoSaiQuitRoom()
	{
		Send(22, new c2g.C_JinBiaoSaiQuitRoom.data());
	}

	public void Send_C1517_JinBiaoSaiFightDetail(int _groupNo)
	{
		c2g.C_JinBiaoSaiFightDetail.data form = new c2g.C_JinBiaoSaiFightDetail.data();
		form.groupNo = _groupNo;
		Send(23, form);
	}
}
