/*
 * Builds outgoing request packets. Each class derives from NetworkPacket and has a static Make
 * factory, which creates a fresh c2g message object and copies its arguments into it. Make then
 * creates a new instance of its own class, tags it with the CG_CLIENT opcode and a class-specific
 * ClientCGSubcodes value, attaches a debug string, and serializes the message into the packet's
 * RawDataStream with protobuf-net. Every Make call builds new objects, so no state is shared
 * between calls or classes. Inside Make, the message fields have to be filled before the
 * debug-string and serialization steps read them. The #define makes the MJ_DEBUG symbol visible
 * only within this source file.
 */
#define MJ_DEBUG

using ProtoBuf;
using CrystalNetClient;
using System;

/// <summary>
/// Packet for a request whose message has no fields. Make takes no arguments, so every packet it
/// builds carries the same default-valued message.
/// </summary>
public class make_C0c54_SignPrizePannel : NetworkPacket
{
	/// <summary>
	/// Make uses this public parameterless constructor to create the packet. So the returned
	/// object's runtime type is this class, even though Make's declared return type is the
	/// NetworkPacket base.
	/// </summary>
	public make_C0c54_SignPrizePannel() :
		base()
	{

	}
	/// <summary>
	/// Returns a newly allocated packet on each call. The steps run in a fixed order: create the
	/// message, set the header codes, record the debug text, then serialize. That way the stream
	/// and the debug string are both taken from the same message state.
	/// </summary>
	public static NetworkPacket Make()
	{
		// No fields are assigned, so the message is serialized with only its default values.
		c2g.C_SignPrizePannel.data _inst = new c2g.C_SignPrizePannel.data();
		NetworkPacket packet = new make_C0c54_SignPrizePannel();
		// Opcode is the same CG_CLIENT value in every packet here. Only the Subcode set next tells
		// these request types apart, so the Subcode member and the message type must stay paired
		// when a class is copied to make a new one.
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C54;
		// GetInfoPropertys reads the message as it stands at this point, which is why the call
		// comes after any field assignments. The second argument is a hand-written type name, and
		// it has to be changed together with the message type created above.
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_SignPrizePannel.data");

		// Any exception thrown during serialization is caught and discarded. Make then returns the
		// packet with its codes and debug string set, and no error reaches the caller.
		try
		{
			// Encodes the message with protobuf-net into the packet's RawDataStream.
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		// The caller gets the packet with its header codes, debug string and stream contents
		// already set. Make itself does not send it anywhere.
		return packet;
	}

}

/// <summary>
/// Another no-argument request. It follows the same pipeline as the class above and differs only in
/// message type, subcode and debug name.
/// </summary>
public class make_C0c60_PreRechargeGiftInfo : NetworkPacket
{
	public make_C0c60_PreRechargeGiftInfo() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// Default-constructed message with nothing assigned, so the payload holds no caller data.
		c2g.C_PreRechargeGiftInfo.data _inst = new c2g.C_PreRechargeGiftInfo.data();
		NetworkPacket packet = new make_C0c60_PreRechargeGiftInfo();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C60;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_PreRechargeGiftInfo.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request whose message, subcode C0C61 and debug name all refer to the
/// FetchPreRechargeGift type. Those three must be kept consistent with each other.
/// </summary>
public class make_C0c61_FetchPreRechargeGift : NetworkPacket
{
	public make_C0c61_FetchPreRechargeGift() :
		base()
	{

	}
	/// <summary>
	/// Takes no arguments, so two calls produce packets with equal header codes and equal payloads,
	/// but as separate objects.
	/// </summary>
	public static NetworkPacket Make()
	{
		c2g.C_FetchPreRechargeGift.data _inst = new c2g.C_FetchPreRechargeGift.data();
		NetworkPacket packet = new make_C0c61_FetchPreRechargeGift();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C61;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FetchPreRechargeGift.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request built exactly like the ones above, with subcode C0C72.
/// </summary>
public class make_C0c72_FetchVipWelAward : NetworkPacket
{
	public make_C0c72_FetchVipWelAward() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// The message is left at its defaults before it is described and serialized.
		c2g.C_FetchVipWelAward.data _inst = new c2g.C_FetchVipWelAward.data();
		NetworkPacket packet = new make_C0c72_FetchVipWelAward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C72;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FetchVipWelAward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request. Its only differences from the class above are the message type, the C0C73
/// subcode and the debug name.
/// </summary>
public class make_C0c73_FetchVipHorAward : NetworkPacket
{
	public make_C0c73_FetchVipHorAward() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// Fresh message per call, so earlier packets are never affected by later ones.
		c2g.C_FetchVipHorAward.data _inst = new c2g.C_FetchVipHorAward.data();
		NetworkPacket packet = new make_C0c73_FetchVipHorAward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C73;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FetchVipHorAward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// First request here that carries a value: Make copies one Int32 into the message before the debug
/// text and payload are produced.
/// </summary>
public class make_C0c76_FetchCollectAward : NetworkPacket
{
	public make_C0c76_FetchCollectAward() :
		base()
	{

	}
	/// <summary>
	/// The aid argument is copied unchanged, with no range check. For example, Make(3) sets aid to
	/// 3 before GetInfoPropertys and the serializer read the message, so both see 3.
	/// </summary>
	public static NetworkPacket Make(Int32 aid)
	{
		c2g.C_FetchCollectAward.data _inst = new c2g.C_FetchCollectAward.data();
		// The assignment has to come before SetDebugStr and Serialize. If it were moved after
		// them, the debug text and payload would hold the field's default instead of aid.
		_inst.aid = aid;

		NetworkPacket packet = new make_C0c76_FetchCollectAward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C76;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FetchCollectAward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one string, which Make stores in the message's regAdId field.
/// </summary>
public class make_C0c7e_regAndroidAdId : NetworkPacket
{
	public make_C0c7e_regAndroidAdId() :
		base()
	{

	}
	/// <summary>
	/// The string is assigned as given. Make does not check for null or empty text before
	/// serializing.
	/// </summary>
	public static NetworkPacket Make(string regAdId)
	{
		c2g.C_regAndroidAdId.data _inst = new c2g.C_regAndroidAdId.data();
		// Set before the debug string is built, so the value is included in what GetInfoPropertys
		// reads.
		_inst.regAdId = regAdId;

		NetworkPacket packet = new make_C0c7e_regAndroidAdId();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C7E;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_regAndroidAdId.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying two strings, stored in serverKey and regId.
/// </summary>
public class make_C0c7f_regPlayerPushInfo : NetworkPacket
{
	public make_C0c7f_regPlayerPushInfo() :
		base()
	{

	}
	/// <summary>
	/// Both parameters are strings, so callers that swap the two positional arguments still
	/// compile. The values would then land in the wrong fields, which makes the parameter order
	/// significant.
	/// </summary>
	public static NetworkPacket Make(string serverKey, string regId)
	{
		// Both fields are filled on the next lines, before any step reads the message.
		c2g.C_regPlayerPushInfo.data _inst = new c2g.C_regPlayerPushInfo.data();
		_inst.serverKey = serverKey;
		_inst.regId = regId;

		NetworkPacket packet = new make_C0c7f_regPlayerPushInfo();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C7F;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_regPlayerPushInfo.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0C80. Its message, like the others without parameters, is sent
/// with default values.
/// </summary>
public class make_C0c80_ExchangePanel : NetworkPacket
{
	public make_C0c80_ExchangePanel() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// Nothing is copied in; the message stays default-constructed.
		c2g.C_ExchangePanel.data _inst = new c2g.C_ExchangePanel.data();
		NetworkPacket packet = new make_C0c80_ExchangePanel();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C80;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_ExchangePanel.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request with two Int32 values, refid and exchangeid.
/// </summary>
public class make_C0c81_ExchangeAward : NetworkPacket
{
	public make_C0c81_ExchangeAward() :
		base()
	{

	}
	/// <summary>
	/// Both parameters are Int32, so exchanging them at a call site compiles. Each is copied into
	/// the same-named field, and neither is validated here.
	/// </summary>
	public static NetworkPacket Make(Int32 refid, Int32 exchangeid)
	{
		c2g.C_ExchangeAward.data _inst = new c2g.C_ExchangeAward.data();
		_inst.refid = refid;
		_inst.exchangeid = exchangeid;

		NetworkPacket packet = new make_C0c81_ExchangeAward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C81;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_ExchangeAward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request with a single Int32 refid. It has the same field name as in the class above, but a
/// different message type and subcode (C0C82).
/// </summary>
public class make_C0c82_ExchangeRefresh : NetworkPacket
{
	public make_C0c82_ExchangeRefresh() :
		base()
	{

	}
	/// <summary>
	/// Copies refid as-is. For example, Make(0) stores 0, which is the same as the field's default
	/// value.
	/// </summary>
	public static NetworkPacket Make(Int32 refid)
	{
		c2g.C_ExchangeRefresh.data _inst = new c2g.C_ExchangeRefresh.data();
		_inst.refid = refid;

		NetworkPacket packet = new make_C0c82_ExchangeRefresh();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C82;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_ExchangeRefresh.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0C85.
/// </summary>
public class make_C0c85_TreasureActivityPanel : NetworkPacket
{
	public make_C0c85_TreasureActivityPanel() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// Default message; no caller input reaches the payload.
		c2g.C_TreasureActivityPanel.data _inst = new c2g.C_TreasureActivityPanel.data();
		NetworkPacket packet = new make_C0c85_TreasureActivityPanel();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C85;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_TreasureActivityPanel.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Int32 cardID.
/// </summary>
public class make_C0c86_TreasureSelectCard : NetworkPacket
{
	public make_C0c86_TreasureSelectCard() :
		base()
	{

	}
	/// <summary>
	/// cardID is stored without a range check before the message is described and serialized.
	/// </summary>
	public static NetworkPacket Make(Int32 cardID)
	{
		c2g.C_TreasureSelectCard.data _inst = new c2g.C_TreasureSelectCard.data();
		_inst.cardID = cardID;

		NetworkPacket packet = new make_C0c86_TreasureSelectCard();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C86;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_TreasureSelectCard.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0C87. It has the same shape as the other parameterless
/// classes.
/// </summary>
public class make_C0c87_TreasureRefreshCard : NetworkPacket
{
	public make_C0c87_TreasureRefreshCard() :
		base()
	{

	}
	/// <summary>
	/// Each call allocates a new message and packet; nothing is cached between calls.
	/// </summary>
	public static NetworkPacket Make()
	{
		c2g.C_TreasureRefreshCard.data _inst = new c2g.C_TreasureRefreshCard.data();
		NetworkPacket packet = new make_C0c87_TreasureRefreshCard();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C87;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_TreasureRefreshCard.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0C88.
/// </summary>
public class make_C0c88_TreasureGetReward : NetworkPacket
{
	public make_C0c88_TreasureGetReward() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_TreasureGetReward.data _inst = new c2g.C_TreasureGetReward.data();
		NetworkPacket packet = new make_C0c88_TreasureGetReward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C88;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_TreasureGetReward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0C96.
/// </summary>
public class make_C0c96_QueryTreasureHuntRank : NetworkPacket
{
	public make_C0c96_QueryTreasureHuntRank() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// The message is default-constructed and has no fields assigned.
		c2g.C_QueryTreasureHuntRank.data _inst = new c2g.C_QueryTreasureHuntRank.data();
		NetworkPacket packet = new make_C0c96_QueryTreasureHuntRank();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C96;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_QueryTreasureHuntRank.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Int32, opType.
/// </summary>
public class make_C0c97_TreasureHuntSubmit : NetworkPacket
{
	public make_C0c97_TreasureHuntSubmit() :
		base()
	{

	}
	/// <summary>
	/// opType is passed through as a plain Int32. Make does not restrict it to any set of values,
	/// so whatever the caller passes is serialized.
	/// </summary>
	public static NetworkPacket Make(Int32 opType)
	{
		c2g.C_TreasureHuntSubmit.data _inst = new c2g.C_TreasureHuntSubmit.data();
		_inst.opType = opType;

		NetworkPacket packet = new make_C0c97_TreasureHuntSubmit();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C97;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_TreasureHuntSubmit.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Int32, num.
/// </summary>
public class make_C0c98_FetchHuntNumAward : NetworkPacket
{
	public make_C0c98_FetchHuntNumAward() :
		base()
	{

	}
	/// <summary>
	/// num is copied unchanged. For example, Make(10) stores 10 before GetInfoPropertys and
	/// Serialize read the message.
	/// </summary>
	public static NetworkPacket Make(Int32 num)
	{
		c2g.C_FetchHuntNumAward.data _inst = new c2g.C_FetchHuntNumAward.data();
		_inst.num = num;

		NetworkPacket packet = new make_C0c98_FetchHuntNumAward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0C98;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FetchHuntNumAward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request with two Int32 values, gid and count. It has the same parameter list as the next class,
/// so the class chosen decides which subcode and message type are sent.
/// </summary>
public class make_C0ca1_GroupBuyingPurchase : NetworkPacket
{
	public make_C0ca1_GroupBuyingPurchase() :
		base()
	{

	}
	/// <summary>
	/// gid and count are copied unchecked. For example, Make(7, 2) sets gid to 7 and count to 2,
	/// and swapping the arguments would still compile.
	/// </summary>
	public static NetworkPacket Make(Int32 gid, Int32 count)
	{
		c2g.C_GroupBuyingPurchase.data _inst = new c2g.C_GroupBuyingPurchase.data();
		_inst.gid = gid;
		_inst.count = count;

		NetworkPacket packet = new make_C0ca1_GroupBuyingPurchase();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CA1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_GroupBuyingPurchase.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// The same two fields as the class above, but sent under subcode C0CA2 with the
/// GroupBuyingReceiveBonus message type.
/// </summary>
public class make_C0ca2_GroupBuyingReceiveBonus : NetworkPacket
{
	public make_C0ca2_GroupBuyingReceiveBonus() :
		base()
	{

	}
	/// <summary>
	/// Copies gid and count in the same order as the class above before the message is read.
	/// </summary>
	public static NetworkPacket Make(Int32 gid, Int32 count)
	{
		c2g.C_GroupBuyingReceiveBonus.data _inst = new c2g.C_GroupBuyingReceiveBonus.data();
		_inst.gid = gid;
		_inst.count = count;

		NetworkPacket packet = new make_C0ca2_GroupBuyingReceiveBonus();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CA2;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_GroupBuyingReceiveBonus.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CA3.
/// </summary>
public class make_C0ca3_GroupBuyingCurrentSold : NetworkPacket
{
	public make_C0ca3_GroupBuyingCurrentSold() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_GroupBuyingCurrentSold.data _inst = new c2g.C_GroupBuyingCurrentSold.data();
		NetworkPacket packet = new make_C0ca3_GroupBuyingCurrentSold();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CA3;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_GroupBuyingCurrentSold.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CA4.
/// </summary>
public class make_C0ca4_OpenServer7DaysPanel : NetworkPacket
{
	public make_C0ca4_OpenServer7DaysPanel() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		// Default message, serialized without any assigned fields.
		c2g.C_OpenServer7DaysPanel.data _inst = new c2g.C_OpenServer7DaysPanel.data();
		NetworkPacket packet = new make_C0ca4_OpenServer7DaysPanel();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CA4;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_OpenServer7DaysPanel.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Int32, day.
/// </summary>
public class make_C0ca5_OpenServer7DaysGetReward : NetworkPacket
{
	public make_C0ca5_OpenServer7DaysGetReward() :
		base()
	{

	}
	/// <summary>
	/// day is stored as given. Make does not check it against any range before serializing.
	/// </summary>
	public static NetworkPacket Make(Int32 day)
	{
		c2g.C_OpenServer7DaysGetReward.data _inst = new c2g.C_OpenServer7DaysGetReward.data();
		_inst.day = day;

		NetworkPacket packet = new make_C0ca5_OpenServer7DaysGetReward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CA5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_OpenServer7DaysGetReward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Boolean, isTen.
/// </summary>
public class make_C0cab_CrystalDraw : NetworkPacket
{
	public make_C0cab_CrystalDraw() :
		base()
	{

	}
	/// <summary>
	/// The flag is copied directly. Make(true) and Make(false) differ only in this one field of the
	/// payload.
	/// </summary>
	public static NetworkPacket Make(Boolean isTen)
	{
		c2g.C_CrystalDraw.data _inst = new c2g.C_CrystalDraw.data();
		_inst.isTen = isTen;

		NetworkPacket packet = new make_C0cab_CrystalDraw();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CAB;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_CrystalDraw.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CAC.
/// </summary>
public class make_C0cac_CrystalDrawPartInfo : NetworkPacket
{
	public make_C0cac_CrystalDrawPartInfo() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_CrystalDrawPartInfo.data _inst = new c2g.C_CrystalDrawPartInfo.data();
		NetworkPacket packet = new make_C0cac_CrystalDrawPartInfo();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CAC;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_CrystalDrawPartInfo.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request with one Int32 and two Booleans.
/// </summary>
public class make_C0cad_RequestFateAwardList : NetworkPacket
{
	public make_C0cad_RequestFateAwardList() :
		base()
	{

	}
	/// <summary>
	/// isRefresh and isReStart are both Boolean and positional, so a call that swaps them compiles
	/// and sets the wrong flags. All three values are copied unchanged into the same-named fields.
	/// </summary>
	public static NetworkPacket Make(Int32 cardSid, Boolean isRefresh, Boolean isReStart)
	{
		c2g.C_RequestFateAwardList.data _inst = new c2g.C_RequestFateAwardList.data();
		_inst.cardSid = cardSid;
		_inst.isRefresh = isRefresh;
		_inst.isReStart = isReStart;

		NetworkPacket packet = new make_C0cad_RequestFateAwardList();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CAD;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_RequestFateAwardList.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Int32, clickPos.
/// </summary>
public class make_C0cae_FateDrawCard : NetworkPacket
{
	public make_C0cae_FateDrawCard() :
		base()
	{

	}
	/// <summary>
	/// clickPos is copied without a range check before the debug text and payload are produced.
	/// </summary>
	public static NetworkPacket Make(Int32 clickPos)
	{
		c2g.C_FateDrawCard.data _inst = new c2g.C_FateDrawCard.data();
		_inst.clickPos = clickPos;

		NetworkPacket packet = new make_C0cae_FateDrawCard();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CAE;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FateDrawCard.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CAF.
/// </summary>
public class make_C0caf_EndFateDrawCard : NetworkPacket
{
	public make_C0caf_EndFateDrawCard() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_EndFateDrawCard.data _inst = new c2g.C_EndFateDrawCard.data();
		NetworkPacket packet = new make_C0caf_EndFateDrawCard();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CAF;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_EndFateDrawCard.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CB0.
/// </summary>
public class make_C0cb0_FateDrawInfo : NetworkPacket
{
	public make_C0cb0_FateDrawInfo() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_FateDrawInfo.data _inst = new c2g.C_FateDrawInfo.data();
		NetworkPacket packet = new make_C0cb0_FateDrawInfo();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CB0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_FateDrawInfo.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CC0.
/// </summary>
public class make_C0cc0_MagicDrawCardPanelInfo : NetworkPacket
{
	public make_C0cc0_MagicDrawCardPanelInfo() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_MagicDrawCardPanelInfo.data _inst = new c2g.C_MagicDrawCardPanelInfo.data();
		NetworkPacket packet = new make_C0cc0_MagicDrawCardPanelInfo();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CC0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_MagicDrawCardPanelInfo.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CD1.
/// </summary>
public class make_C0cd1_StepUpDrawCardActivityPanel : NetworkPacket
{
	public make_C0cd1_StepUpDrawCardActivityPanel() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_StepUpDrawCardActivityPanel.data _inst = new c2g.C_StepUpDrawCardActivityPanel.data();
		NetworkPacket packet = new make_C0cd1_StepUpDrawCardActivityPanel();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD1;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_StepUpDrawCardActivityPanel.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CD3.
/// </summary>
public class make_C0cd3_CooperationActivity : NetworkPacket
{
	public make_C0cd3_CooperationActivity() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_CooperationActivity.data _inst = new c2g.C_CooperationActivity.data();
		NetworkPacket packet = new make_C0cd3_CooperationActivity();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD3;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_CooperationActivity.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CD4.
/// </summary>
public class make_C0cd4_CAQueryScore : NetworkPacket
{
	public make_C0cd4_CAQueryScore() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_CAQueryScore.data _inst = new c2g.C_CAQueryScore.data();
		NetworkPacket packet = new make_C0cd4_CAQueryScore();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD4;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_CAQueryScore.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CD5.
/// </summary>
public class make_C0cd5_InviteActivity : NetworkPacket
{
	public make_C0cd5_InviteActivity() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_InviteActivity.data _inst = new c2g.C_InviteActivity.data();
		NetworkPacket packet = new make_C0cd5_InviteActivity();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_InviteActivity.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request with two Int32 values, sid and inviteCid.
/// </summary>
public class make_C0cd6_IA_AgreeInvite : NetworkPacket
{
	public make_C0cd6_IA_AgreeInvite() :
		base()
	{

	}
	/// <summary>
	/// Both parameters are Int32, so a call that exchanges them compiles. Each value is copied
	/// unchecked into its same-named field.
	/// </summary>
	public static NetworkPacket Make(Int32 sid, Int32 inviteCid)
	{
		c2g.C_IA_AgreeInvite.data _inst = new c2g.C_IA_AgreeInvite.data();
		_inst.sid = sid;
		_inst.inviteCid = inviteCid;

		NetworkPacket packet = new make_C0cd6_IA_AgreeInvite();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_IA_AgreeInvite.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// Request carrying one Int32, aid. It has the same field name as the earlier FetchCollectAward
/// request, but is sent under subcode C0CD7 with a different message type.
/// </summary>
public class make_C0cd7_IA_FetchAward : NetworkPacket
{
	public make_C0cd7_IA_FetchAward() :
		base()
	{

	}
	/// <summary>
	/// aid is copied as-is before the message is described and serialized.
	/// </summary>
	public static NetworkPacket Make(Int32 aid)
	{
		c2g.C_IA_FetchAward.data _inst = new c2g.C_IA_FetchAward.data();
		_inst.aid = aid;

		NetworkPacket packet = new make_C0cd7_IA_FetchAward();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD7;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_IA_FetchAward.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CD8.
/// </summary>
public class make_C0cd8_IA_RequestAddFriend : NetworkPacket
{
	public make_C0cd8_IA_RequestAddFriend() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_IA_RequestAddFriend.data _inst = new c2g.C_IA_RequestAddFriend.data();
		NetworkPacket packet = new make_C0cd8_IA_RequestAddFriend();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CD8;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_IA_RequestAddFriend.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CF0.
/// </summary>
public class make_C0cf0_KRPopupGiftPanel : NetworkPacket
{
	public make_C0cf0_KRPopupGiftPanel() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_KRPopupGiftPanel.data _inst = new c2g.C_KRPopupGiftPanel.data();
		NetworkPacket packet = new make_C0cf0_KRPopupGiftPanel();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CF0;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_KRPopupGiftPanel.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CF5.
/// </summary>
public class make_C0cf5_ScoreTDMineActivity : NetworkPacket
{
	public make_C0cf5_ScoreTDMineActivity() :
		base()
	{

	}
	public static NetworkPacket Make()
	{
		c2g.C_ScoreTDMineActivity.data _inst = new c2g.C_ScoreTDMineActivity.data();
		NetworkPacket packet = new make_C0cf5_ScoreTDMineActivity();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CF5;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_ScoreTDMineActivity.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}

/// <summary>
/// No-argument request with subcode C0CF6. It follows the same create, tag, describe and serialize
/// order as every other class here.
/// </summary>
public class make_C0cf6_ScoreTDMineRank : NetworkPacket
{
	public make_C0cf6_ScoreTDMineRank() :
		base()
	{

	}
	/// <summary>
	/// Returns a new packet per call, with a default message and any serialization exception
	/// discarded, like the other factories.
	/// </summary>
	public static NetworkPacket Make()
	{
		c2g.C_ScoreTDMineRank.data _inst = new c2g.C_ScoreTDMineRank.data();
		NetworkPacket packet = new make_C0cf6_ScoreTDMineRank();
		packet.Opcode = (int)PacketOpcodes.CG_CLIENT;
		packet.Subcode = (int)ClientCGSubcodes.C0CF6;
		packet.SetDebugStr(CommonUtility.GetInfoPropertys(_inst), "c2g.C_ScoreTDMineRank.data");

		try
		{
			Serializer.Serialize(packet.RawDataStream, _inst);
		}
		catch
		{
		}

		return packet;
	}

}
