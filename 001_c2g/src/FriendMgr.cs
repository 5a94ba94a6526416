/*
 * Keeps four server-fed lists of core.FriendInfo.data and two gift counters. Only the packet
 * handlers that Init registers fill them, and Clear empties them. The Send_ methods only send
 * requests and change nothing here. Replies and pushes come back through the handlers, which
 * replace whole lists or insert, update or remove entries by cid, then raise the change messages.
 * Init and Clear must be paired, since Clear unregisters the same thirteen handlers and resets all
 * state.
 */
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// Friends, friend requests, the blacklist and the recommended players, as the server last sent
/// them, with today's energy gifts. Every change sends a WinMsg so that the friend screens and the
/// main window's badge redraw: UpdateFriendGive for friends and the blacklist, UpdateFriendReq for
/// requests and recommendations, and UpdateFriendActionRemind for both.
/// </summary>
public class FriendMgr : Singleton<FriendMgr>
{
	/// <summary>
	/// Replaced wholesale by OnFriendList, then kept in step by the add, update and delete pushes;
	/// IsFriend searches it by cid.
	/// </summary>
	public List<core.FriendInfo.data> friendList = new List<core.FriendInfo.data>();

	/// <summary>
	/// Replaced by OnFriendRequestList and changed by the request add and delete pushes.
	/// </summary>
	public List<core.FriendInfo.data> friendReqList = new List<core.FriendInfo.data>();

	/// <summary>
	/// The two InBlack overloads search it, one by cid and one by name.
	/// </summary>
	public List<core.FriendInfo.data> blackList = new List<core.FriendInfo.data>();

	/// <summary>
	/// Only a full refresh fills it, and a successful add request removes the named player from it.
	/// </summary>
	public List<core.FriendInfo.data> recommendedFriendList = new List<core.FriendInfo.data>();

	// Friends given energy today, and the energy received from friends today.
	public int todayTotalSend;

	/// <summary>
	/// Both counters are set together, only by the gift update push, and Clear resets them.
	/// </summary>
	public int todayActivity;

	public void Init()
	{
		// All thirteen handlers share main code 4, and Clear must unregister each one with the
		// same pair.
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x01, OnFriendList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x02, OnFriendRequestList, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x03, OnRefreshRecommendedFriends, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x04, OnRequestAddFriend, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x08, OnAddToBlacklist, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x10, OnAddFriendInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x11, OnDelFriendInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x12, OnAddFriendRequstInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x13, OnDelFriendRequestInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x14, OnUpdateFriendInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x15, OnAddBlackFriendInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x16, OnDelBlackFriendInfo, true);
		PluginSingleton<ProtolHandler>.Instance.RegisterHandler(4, 0x17, OnUpdateFriendSendGiftInfo, true);
	}

	public void Clear()
	{
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x01, OnFriendList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x02, OnFriendRequestList);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x03, OnRefreshRecommendedFriends);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x04, OnRequestAddFriend);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x08, OnAddToBlacklist);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x10, OnAddFriendInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x11, OnDelFriendInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x12, OnAddFriendRequstInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x13, OnDelFriendRequestInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x14, OnUpdateFriendInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x15, OnAddBlackFriendInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x16, OnDelBlackFriendInfo);
		PluginSingleton<ProtolHandler>.Instance.UnregisterHandler(4, 0x17, OnUpdateFriendSendGiftInfo);
		// State is reset after the handlers are removed, so no late reply can fill it again.
		friendList.Clear();
		friendReqList.Clear();
		blackList.Clear();
		recommendedFriendList.Clear();
		todayTotalSend = 0;
		todayActivity = 0;
	}

	public bool IsFriend(long _cid)
	{
		return friendList.Exists((core.FriendInfo.data item) => item.cid == _cid);
	}

	public bool InBlack(long _cid)
	{
		return blackList.Exists((core.FriendInfo.data item) => item.cid == _cid);
	}

	/// <summary>
	/// Matches the exact name, for callers that know only the name.
	/// </summary>
	public bool InBlack(string _name)
	{
		return blackList.Exists((core.FriendInfo.data item) => item.name == _name);
	}

	public void Send_FriendList()
	{
		Launch.session.Send(make_C0401_FriendList.Make());
	}

	public void Send_FriendRequestList()
	{
		Launch.session.Send(make_C0402_FriendRequestList.Make());
	}

	public void Send_RequireRecommendedList()
	{
		Launch.session.Send(make_C0403_RefreshRecommendedFriends.Make());
	}

	public void Send_RequestAddFriend(string _name)
	{
		Launch.session.Send(make_C0404_RequestAddFriend.Make(_name));
	}

	/// <summary>
	/// _type 0 accepts the request.
	/// </summary>
	public void Send_ResponseAddFriend(int _cid, int _type)
	{
		Launch.session.Send(make_C0405_ResponseAddFriend.Make(_cid, _type));
	}

	public void Send_DelFriend(int _cid)
	{
		Launch.session.Send(make_C0406_DelFriend.Make(_cid));
	}

	public void Send_DelFriendRequest(int _cid)
	{
		Launch.session.Send(make_C0407_DelFriendRequest.Make(_cid));
	}

	public void Send_AddToBlacklist(string _name)
	{
		Launch.session.Send(make_C0408_AddToBlacklist.Make(_name));
	}

	public void SendDelFromBlacklist(int _cid)
	{
		Launch.session.Send(make_C0409_DelFromBlacklist.Make(_cid));
	}

	/// <summary>
	/// All the given cids go out in one message.
	/// </summary>
	public void Send_GiveFriendshipTo(List<int> _cids)
	{
		Launch.session.Send(make_C040a_GiveFriendshipTo.Make(_cids));
	}

	public void Send_ReceiveActivity(int _cid)
	{
		Launch.session.Send(make_C040b_ReceiveFriendGift.Make(_cid));
	}

	public void Send_ReceiveAllActivity()
	{
		Launch.session.Send(make_C040c_ReceiveAllFriendGift.Make());
	}

	private void OnFriendList(NetworkPacket _msg)
	{
		// The packet's list becomes friendList by reference instead of being merged into the old
		// one.
		friendList = _msg.GetPacketData<c2g.S_FriendList.data>().friendlist;
		SendFriendChange();
	}

	private void OnFriendRequestList(NetworkPacket _msg)
	{
		friendReqList = _msg.GetPacketData<c2g.S_FriendRequestList.data>().friendlist;
		SendReqChange();
	}

	private void OnRefreshRecommendedFriends(NetworkPacket _msg)
	{
		recommendedFriendList = _msg.GetPacketData<c2g.S_RefreshRecommendedFriends.data>().friendlist;
		SendReqChange();
	}

	/// <summary>
	/// A refused request names its reason; a sent one is confirmed.
	/// </summary>
	private void OnRequestAddFriend(NetworkPacket _msg)
	{
		c2g.S_RequestAddFriend.data data = _msg.GetPacketData<c2g.S_RequestAddFriend.data>();
		// The result's enum name is used as the message key, so every result, success included,
		// shows a message.
		GameMessage.ShowMessage(data.res.ToString());
		if (data.res == core.ProtoEnum.FriendResult.FRIENDRESULT_SUCCESS)
		{
			// Matched by the name the reply carries.
			recommendedFriendList.RemoveAll((core.FriendInfo.data item) => item.name == data.name);
			SendReqChange();
		}
	}

	private void OnAddToBlacklist(NetworkPacket _msg)
	{
		c2g.S_AddToBlacklist.data data = _msg.GetPacketData<c2g.S_AddToBlacklist.data>();
		// This handler leaves blackList alone; the list changes only when OnAddBlackFriendInfo's
		// push arrives.
		GameMessage.ShowMessage(data.res.ToString());
	}

	private void OnAddFriendInfo(NetworkPacket _msg)
	{
		// Put inserts or replaces, so a friend already listed is replaced rather than duplicated;
		// OnUpdateFriendInfo does the same.
		Put(friendList, _msg.GetPacketData<c2g.S_AddFriendInfo.data>().info);
		SendFriendChange();
	}

	private void OnDelFriendInfo(NetworkPacket _msg)
	{
		int cid = _msg.GetPacketData<c2g.S_DelFriendInfo.data>().cid;
		// Removing a cid that is not listed changes nothing, but the change messages are still
		// raised.
		friendList.RemoveAll((core.FriendInfo.data item) => item.cid == cid);
		SendFriendChange();
	}

	private void OnAddFriendRequstInfo(NetworkPacket _msg)
	{
		Put(friendReqList, _msg.GetPacketData<c2g.S_AddFriendRequstInfo.data>().info);
		SendReqChange();
	}

	private void OnDelFriendRequestInfo(NetworkPacket _msg)
	{
		int cid = _msg.GetPacketData<c2g.S_DelFriendRequestInfo.data>().cid;
		friendReqList.RemoveAll((core.FriendInfo.data item) => item.cid == cid);
		SendReqChange();
	}

	private void OnUpdateFriendInfo(NetworkPacket _msg)
	{
		Put(friendList, _msg.GetPacketData<c2g.S_UpdateFriendInfo.data>().info);
		SendFriendChange();
	}

	private void OnAddBlackFriendInfo(NetworkPacket _msg)
	{
		Put(blackList, _msg.GetPacketData<c2g.S_AddBlackFriendInfo.data>().info);
		// Blacklist changes raise the friend messages, not the request ones.
		SendFriendChange();
	}

	private void OnDelBlackFriendInfo(NetworkPacket _msg)
	{
		int cid = _msg.GetPacketData<c2g.S_DelBlackFriendInfo.data>().cid;
		blackList.RemoveAll((core.FriendInfo.data item) => item.cid == cid);
		SendFriendChange();
	}

	private void OnUpdateFriendSendGiftInfo(NetworkPacket _msg)
	{
		c2g.S_UpdateFriendSendGiftInfo.data data = _msg.GetPacketData<c2g.S_UpdateFriendSendGiftInfo.data>();
		// Both counters are overwritten, not added to.
		todayTotalSend = data.todayTotalSend;
		todayActivity = data.receiveActivity;
		SendFriendChange();
	}

	/// <summary>
	/// Replaces the entry with the same cid, or adds it.
	/// </summary>
	private static void Put(List<core.FriendInfo.data> _list, core.FriendInfo.data _info)
	{
		// For example, putting cid 7 into a list that holds cid 7 at index 2 overwrites index 2,
		// while a cid not present is added at the end.
		int index = _list.FindIndex((core.FriendInfo.data item) => item.cid == _info.cid);
		if (index < 0)
		{
			_list.Add(_info);
		}
		else
		{
			_list[index] = _info;
		}
	}

	private void SendFriendChange()
	{
		// Sent in this order: the friend screens first, then the badge.
		WinMsg.SendMsg(WinMsgType.UpdateFriendGive);
		WinMsg.SendMsg(WinMsgType.UpdateFriendActionRemind);
	}

	private void SendReqChange()
	{
		WinMsg.SendMsg(WinMsgType.UpdateFriendReq);
		WinMsg.SendMsg(WinMsgType.UpdateFriendActionRemind);
	}
}
