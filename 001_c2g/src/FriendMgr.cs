using System.Collections.Generic;

/// <summary>
/// Friends, friend requests and the blacklist.
/// </summary>
public class FriendMgr : Singleton<FriendMgr>
{
	public List<core.FriendInfo.data> friendList = new List<core.FriendInfo.data>();

	public List<core.FriendInfo.data> friendReqList = new List<core.FriendInfo.data>();

	public List<core.FriendInfo.data> blackList = new List<core.FriendInfo.data>();

	public void Init()
	{
	}

	public void Clear()
	{
		friendList.Clear();
		friendReqList.Clear();
		blackList.Clear();
	}

	public bool IsFriend(long _cid)
	{
		return friendList.Exists((core.FriendInfo.data item) => item.cid == _cid);
	}

	public bool InBlack(long _cid)
	{
		return blackList.Exists((core.FriendInfo.data item) => item.cid == _cid);
	}
}
