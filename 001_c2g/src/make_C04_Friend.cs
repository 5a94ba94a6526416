/*
 * Builds the client's friend-list, friend-request, blacklist and friendship-gift requests as
 * NetworkPacket objects. Each Make fills the matching c2g form from its arguments, creates an
 * instance of its own class and stamps opcode 0x04 with the subcode spelled by the class name. It
 * then records a debug string from the form's properties and protobuf-serializes the form into
 * RawDataStream. Nothing is sent here; the caller gets the packet back and decides what to do with
 * it.
 */
using System;
using System.Collections.Generic;
using CrystalNetClient;

/// <summary>
/// The friend requests, on opcode 0x04; the server answers each on the same numbers or with the
/// friend pushes (0x0410 and up).
/// </summary>
public class make_C0401_FriendList : NetworkPacket
{
	/// <summary>
	/// Sets no field on the form, so the request is carried by opcode 0x04 and subcode 0x01
	/// together with whatever protobuf-net writes for a fresh form.
	/// </summary>
	public static NetworkPacket Make()
	{
		c2g.C_FriendList.data form = new c2g.C_FriendList.data();
		NetworkPacket packet = new make_C0401_FriendList();
		packet.Opcode = 0x04;
		packet.Subcode = 0x01;
		// SetDebugStr runs before Serialize and reads the same form, so the debug text shows the
		// values the body is built from; a field set after this call would be serialized but
		// missing from the text.
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FriendList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0402_FriendRequestList : NetworkPacket
{
	public static NetworkPacket Make()
	{
		c2g.C_FriendRequestList.data form = new c2g.C_FriendRequestList.data();
		NetworkPacket packet = new make_C0402_FriendRequestList();
		packet.Opcode = 0x04;
		packet.Subcode = 0x02;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_FriendRequestList.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0403_RefreshRecommendedFriends : NetworkPacket
{
	public static NetworkPacket Make()
	{
		c2g.C_RefreshRecommendedFriends.data form = new c2g.C_RefreshRecommendedFriends.data();
		NetworkPacket packet = new make_C0403_RefreshRecommendedFriends();
		packet.Opcode = 0x04;
		packet.Subcode = 0x03;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_RefreshRecommendedFriends.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0404_RequestAddFriend : NetworkPacket
{
	/// <summary>
	/// name goes into the form unchanged; no trimming, null or length check happens here.
	/// </summary>
	public static NetworkPacket Make(string name)
	{
		c2g.C_RequestAddFriend.data form = new c2g.C_RequestAddFriend.data();
		form.name = name;
		NetworkPacket packet = new make_C0404_RequestAddFriend();
		packet.Opcode = 0x04;
		packet.Subcode = 0x04;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_RequestAddFriend.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0405_ResponseAddFriend : NetworkPacket
{
	/// <summary>
	/// cid and type are copied as given; this method doesn't limit type to any set of values.
	/// </summary>
	public static NetworkPacket Make(int cid, int type)
	{
		c2g.C_ResponseAddFriend.data form = new c2g.C_ResponseAddFriend.data();
		form.cid = cid;
		form.type = type;
		NetworkPacket packet = new make_C0405_ResponseAddFriend();
		packet.Opcode = 0x04;
		packet.Subcode = 0x05;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ResponseAddFriend.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0406_DelFriend : NetworkPacket
{
	public static NetworkPacket Make(int cid)
	{
		c2g.C_DelFriend.data form = new c2g.C_DelFriend.data();
		form.cid = cid;
		NetworkPacket packet = new make_C0406_DelFriend();
		packet.Opcode = 0x04;
		packet.Subcode = 0x06;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_DelFriend.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0407_DelFriendRequest : NetworkPacket
{
	public static NetworkPacket Make(int cid)
	{
		c2g.C_DelFriendRequest.data form = new c2g.C_DelFriendRequest.data();
		form.cid = cid;
		NetworkPacket packet = new make_C0407_DelFriendRequest();
		packet.Opcode = 0x04;
		packet.Subcode = 0x07;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_DelFriendRequest.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0408_AddToBlacklist : NetworkPacket
{
	/// <summary>
	/// Adding to the blacklist takes a name, while removal in make_C0409_DelFromBlacklist takes a
	/// cid, the same split as make_C0404_RequestAddFriend versus make_C0406_DelFriend.
	/// </summary>
	public static NetworkPacket Make(string name)
	{
		c2g.C_AddToBlacklist.data form = new c2g.C_AddToBlacklist.data();
		form.name = name;
		NetworkPacket packet = new make_C0408_AddToBlacklist();
		packet.Opcode = 0x04;
		packet.Subcode = 0x08;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_AddToBlacklist.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C0409_DelFromBlacklist : NetworkPacket
{
	public static NetworkPacket Make(int cid)
	{
		c2g.C_DelFromBlacklist.data form = new c2g.C_DelFromBlacklist.data();
		form.cid = cid;
		NetworkPacket packet = new make_C0409_DelFromBlacklist();
		packet.Opcode = 0x04;
		packet.Subcode = 0x09;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_DelFromBlacklist.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C040a_GiveFriendshipTo : NetworkPacket
{
	public static NetworkPacket Make(List<int> cids)
	{
		c2g.C_GiveFriendshipTo.data form = new c2g.C_GiveFriendshipTo.data();
		// AddRange copies the caller's elements into the form, so later changes to cids don't
		// reach it. A null list throws ArgumentNullException here, before any packet exists and
		// outside the try; an empty list adds no entries.
		form.cids.AddRange(cids);
		NetworkPacket packet = new make_C040a_GiveFriendshipTo();
		packet.Opcode = 0x04;
		// Subcodes count in hex, so this tenth request is 0x0a, matching the a in the class name;
		// the next two are 0x0b and 0x0c.
		packet.Subcode = 0x0a;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_GiveFriendshipTo.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C040b_ReceiveFriendGift : NetworkPacket
{
	/// <summary>
	/// Takes one cid, where make_C040c_ReceiveAllFriendGift below sends a form with no field set.
	/// </summary>
	public static NetworkPacket Make(int cid)
	{
		c2g.C_ReceiveFriendGift.data form = new c2g.C_ReceiveFriendGift.data();
		form.cid = cid;
		NetworkPacket packet = new make_C040b_ReceiveFriendGift();
		packet.Opcode = 0x04;
		packet.Subcode = 0x0b;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ReceiveFriendGift.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}

public class make_C040c_ReceiveAllFriendGift : NetworkPacket
{
	/// <summary>
	/// Like make_C0401_FriendList, this sets no field, so the request rests on opcode 0x04 and
	/// subcode 0x0c.
	/// </summary>
	public static NetworkPacket Make()
	{
		c2g.C_ReceiveAllFriendGift.data form = new c2g.C_ReceiveAllFriendGift.data();
		NetworkPacket packet = new make_C040c_ReceiveAllFriendGift();
		packet.Opcode = 0x04;
		packet.Subcode = 0x0c;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(form), "c2g.C_ReceiveAllFriendGift.data");
		try {
			ProtoBuf.Serializer.Serialize(packet.RawDataStream, form);
		} catch (Exception) {
		}
		return packet;
	}
}
