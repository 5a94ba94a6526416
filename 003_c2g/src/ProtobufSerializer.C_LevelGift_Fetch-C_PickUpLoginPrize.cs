/*
 * Binary protobuf encoding and decoding for a series of c2g message payload classes, as static
 * Write and Read methods on a partial TypeModel. Each Write first rejects any runtime type other
 * than the exact payload class. It then writes each declared field whose value is not the default,
 * using its field number and wire type, and ends by replaying stored extension data. Each Read
 * loops over field headers until the reader reports none left. It creates the result object on
 * first need and registers it with NoteObject, stores known field numbers into their members, and
 * hands unknown ones to extension data. If no header arrives at all, it still returns a new
 * default instance. Payload classes with no declared fields keep every incoming field as extension
 * data, so it survives a read-then-write round trip.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes C_LevelGift_Fetch, whose only known field is number 1, a varint Int32 stored in
	/// level. A non-null result passed in is filled in place rather than replaced. For example, the
	/// bytes 08 05 give header 8 = (1 &lt;&lt; 3) | 0, so field 1 with varint wire type, and level
	/// becomes 5.
	/// </summary>
	private static c2g.C_LevelGift_Fetch.data Read(c2g.C_LevelGift_Fetch.data result, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 once the message or its length-limited section is exhausted,
		// which ends the loop; the header's field number is kept in num for dispatch.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// Any field number other than 1 is not dropped but captured into the instance's
			// extension data, so a later Write can emit it again unchanged.
			if (num != 1)
			{
				// The instance is created only when the first field arrives, and only if the
				// caller supplied none; NoteObject registers it with the reader before any value
				// is stored into it.
				if (result == null)
				{
					c2g.C_LevelGift_Fetch.data data = new c2g.C_LevelGift_Fetch.data();
					ProtoReader.NoteObject(data, source);
					result = data;
				}
				source.AppendExtensionData(result);
			}
			else
			{
				if (result == null)
				{
					c2g.C_LevelGift_Fetch.data data2 = new c2g.C_LevelGift_Fetch.data();
					ProtoReader.NoteObject(data2, source);
					result = data2;
				}
				// If field 1 occurs more than once in the stream, each occurrence overwrites
				// level, so the last value read wins.
				int level = source.ReadInt32();
				result.level = level;
			}
		}
		// Empty input, or input ending before any header, still yields a non-null instance with
		// level left at its default of 0.
		if (result == null)
		{
			c2g.C_LevelGift_Fetch.data data3 = new c2g.C_LevelGift_Fetch.data();
			ProtoReader.NoteObject(data3, source);
			result = data3;
		}
		return result;
	}

	/// <summary>
	/// C_LevelGift_Panel declares no fields, so the only bytes written are whatever unknown fields
	/// Read captured earlier; a freshly constructed instance writes nothing.
	/// </summary>
	private static void Write(c2g.C_LevelGift_Panel.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		// The check is for the exact type, not assignability, so a subclass instance is rejected
		// through ThrowUnexpectedSubtype instead of being written with only the base fields.
		if (type != typeof(c2g.C_LevelGift_Panel.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LevelGift_Panel.data), type);
		}
		// Replays stored unknown fields after the declared ones; this is what lets fields this
		// class does not know pass through a read-then-write round trip.
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// With no known field numbers, every header read is passed to AppendExtensionData, which
	/// consumes that field's value from the stream and stores it on the result.
	/// </summary>
	private static c2g.C_LevelGift_Panel.data Read(c2g.C_LevelGift_Panel.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LevelGift_Panel.data data = new c2g.C_LevelGift_Panel.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			// AppendExtensionData needs a non-null target, which is why the lazy creation above
			// runs before it on every iteration until result is set.
			source.AppendExtensionData(result);
		}
		// Reached with result still null only when the stream had no fields and the caller passed
		// null; the caller then gets an empty instance, never null.
		if (result == null)
		{
			c2g.C_LevelGift_Panel.data data2 = new c2g.C_LevelGift_Panel.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// Same shape as the C_LevelGift_Panel writer: exact-type check, then extension data only.
	/// </summary>
	private static void Write(c2g.C_LevelProgressList.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LevelProgressList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LevelProgressList.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every field of C_LevelProgressList goes to extension data, and an empty stream gives a new
	/// empty instance.
	/// </summary>
	private static c2g.C_LevelProgressList.data Read(c2g.C_LevelProgressList.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LevelProgressList.data data = new c2g.C_LevelProgressList.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LevelProgressList.data data2 = new c2g.C_LevelProgressList.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadAchieveList also carries no declared fields; only captured extension data is written.
	/// </summary>
	private static void Write(c2g.C_LoadAchieveList.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadAchieveList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadAchieveList.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// As with the other field-less payloads, every field read here is stored as extension data.
	/// </summary>
	private static c2g.C_LoadAchieveList.data Read(c2g.C_LoadAchieveList.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadAchieveList.data data = new c2g.C_LoadAchieveList.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadAchieveList.data data2 = new c2g.C_LoadAchieveList.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// Exact-type check followed by replay of extension data for C_LoadAchievePrizeList.
	/// </summary>
	private static void Write(c2g.C_LoadAchievePrizeList.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadAchievePrizeList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadAchievePrizeList.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadAchievePrizeList.data Read(c2g.C_LoadAchievePrizeList.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadAchievePrizeList.data data = new c2g.C_LoadAchievePrizeList.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadAchievePrizeList.data data2 = new c2g.C_LoadAchievePrizeList.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadActiveCode writes only its captured unknown fields.
	/// </summary>
	private static void Write(c2g.C_LoadActiveCode.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadActiveCode.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadActiveCode.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadActiveCode.data Read(c2g.C_LoadActiveCode.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadActiveCode.data data = new c2g.C_LoadActiveCode.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadActiveCode.data data2 = new c2g.C_LoadActiveCode.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadCardManual has no declared fields to write.
	/// </summary>
	private static void Write(c2g.C_LoadCardManual.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadCardManual.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadCardManual.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadCardManual.data Read(c2g.C_LoadCardManual.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadCardManual.data data = new c2g.C_LoadCardManual.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadCardManual.data data2 = new c2g.C_LoadCardManual.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadClientGuide follows the same exact-type and extension-data pattern.
	/// </summary>
	private static void Write(c2g.C_LoadClientGuide.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadClientGuide.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadClientGuide.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadClientGuide.data Read(c2g.C_LoadClientGuide.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadClientGuide.data data = new c2g.C_LoadClientGuide.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadClientGuide.data data2 = new c2g.C_LoadClientGuide.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadMailList writes only extension data.
	/// </summary>
	private static void Write(c2g.C_LoadMailList.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadMailList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadMailList.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadMailList.data Read(c2g.C_LoadMailList.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadMailList.data data = new c2g.C_LoadMailList.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadMailList.data data2 = new c2g.C_LoadMailList.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadRecentChatRecords writes only extension data.
	/// </summary>
	private static void Write(c2g.C_LoadRecentChatRecords.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadRecentChatRecords.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadRecentChatRecords.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadRecentChatRecords.data Read(c2g.C_LoadRecentChatRecords.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadRecentChatRecords.data data = new c2g.C_LoadRecentChatRecords.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadRecentChatRecords.data data2 = new c2g.C_LoadRecentChatRecords.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadSacrificeList writes only extension data.
	/// </summary>
	private static void Write(c2g.C_LoadSacrificeList.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadSacrificeList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadSacrificeList.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadSacrificeList.data Read(c2g.C_LoadSacrificeList.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadSacrificeList.data data = new c2g.C_LoadSacrificeList.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadSacrificeList.data data2 = new c2g.C_LoadSacrificeList.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadSignInInfo writes only extension data.
	/// </summary>
	private static void Write(c2g.C_LoadSignInInfo.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadSignInInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadSignInInfo.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadSignInInfo.data Read(c2g.C_LoadSignInInfo.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadSignInInfo.data data = new c2g.C_LoadSignInInfo.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadSignInInfo.data data2 = new c2g.C_LoadSignInInfo.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoadTaskList writes only extension data.
	/// </summary>
	private static void Write(c2g.C_LoadTaskList.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoadTaskList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoadTaskList.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoadTaskList.data Read(c2g.C_LoadTaskList.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoadTaskList.data data = new c2g.C_LoadTaskList.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoadTaskList.data data2 = new c2g.C_LoadTaskList.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_LoginPrize writes only extension data.
	/// </summary>
	private static void Write(c2g.C_LoginPrize.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_LoginPrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_LoginPrize.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_LoginPrize.data Read(c2g.C_LoginPrize.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_LoginPrize.data data = new c2g.C_LoginPrize.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_LoginPrize.data data2 = new c2g.C_LoginPrize.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_Logout writes only extension data.
	/// </summary>
	private static void Write(c2g.C_Logout.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_Logout.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_Logout.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_Logout.data Read(c2g.C_Logout.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_Logout.data data = new c2g.C_Logout.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_Logout.data data2 = new c2g.C_Logout.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_MultiSacrifice writes only extension data.
	/// </summary>
	private static void Write(c2g.C_MultiSacrifice.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_MultiSacrifice.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_MultiSacrifice.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	private static c2g.C_MultiSacrifice.data Read(c2g.C_MultiSacrifice.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_MultiSacrifice.data data = new c2g.C_MultiSacrifice.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_MultiSacrifice.data data2 = new c2g.C_MultiSacrifice.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// Writes up to three length-delimited strings: orderID as field 1, signedData as field 2 and
	/// signature as field 3, in that order, followed by any extension data. For example, orderID
	/// "A" with the other two empty produces header 0x0A = (1 &lt;&lt; 3) | 2, length 1, then the
	/// single UTF-8 byte.
	/// </summary>
	private static void Write(c2g.C_NotifyBuyCrystal.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_NotifyBuyCrystal.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_NotifyBuyCrystal.data), type);
		}
		string orderID = instance.orderID;
		// Both null and the empty string are skipped, so a reader cannot tell them apart; either
		// one leaves the member at whatever default the class gives it.
		if (orderID != null)
		{
			if (orderID != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(orderID, dest);
			}
		}
		string signedData = instance.signedData;
		if (signedData != null)
		{
			if (signedData != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(signedData, dest);
			}
		}
		string signature = instance.signature;
		if (signature != null)
		{
			if (signature != "")
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(signature, dest);
			}
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Decodes C_NotifyBuyCrystal by dispatching on field number: 1 to orderID, 2 to signedData, 3
	/// to signature, and anything else to extension data. Repeated occurrences of a field overwrite
	/// earlier ones.
	/// </summary>
	private static c2g.C_NotifyBuyCrystal.data Read(c2g.C_NotifyBuyCrystal.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num == 2)
				{
					if (result == null)
					{
						c2g.C_NotifyBuyCrystal.data data = new c2g.C_NotifyBuyCrystal.data();
						ProtoReader.NoteObject(data, source);
						result = data;
					}
					string signedData = source.ReadString();
					// The member is assigned only when ReadString gives a non-null value; a null
					// result leaves the member's previous value in place.
					if (signedData != null)
					{
						result.signedData = signedData;
					}
				}
				else
				{
					if (num == 3)
					{
						if (result == null)
						{
							c2g.C_NotifyBuyCrystal.data data2 = new c2g.C_NotifyBuyCrystal.data();
							ProtoReader.NoteObject(data2, source);
							result = data2;
						}
						string signature = source.ReadString();
						if (signature != null)
						{
							result.signature = signature;
						}
						// Jumps to the next header so that field 3 does not fall through into the
						// unknown-field handling below.
						continue;
					}
					// Reached for every field number other than 1, 2 and 3; the value is kept as
					// extension data rather than discarded.
					if (result == null)
					{
						c2g.C_NotifyBuyCrystal.data data3 = new c2g.C_NotifyBuyCrystal.data();
						ProtoReader.NoteObject(data3, source);
						result = data3;
					}
					source.AppendExtensionData(result);
				}
			}
			else
			{
				if (result == null)
				{
					c2g.C_NotifyBuyCrystal.data data4 = new c2g.C_NotifyBuyCrystal.data();
					ProtoReader.NoteObject(data4, source);
					result = data4;
				}
				string orderID = source.ReadString();
				// Same non-null guard as for fields 2 and 3, applied to orderID.
				if (orderID != null)
				{
					result.orderID = orderID;
				}
			}
		}
		// A message with no fields returns a fresh instance with all three strings at their class
		// defaults.
		if (result == null)
		{
			c2g.C_NotifyBuyCrystal.data data5 = new c2g.C_NotifyBuyCrystal.data();
			ProtoReader.NoteObject(data5, source);
			result = data5;
		}
		return result;
	}

	/// <summary>
	/// Writes activity as field 1, a varint Int32, only when it is non-zero. For example, activity
	/// 7 gives the bytes 08 07, while activity 0 writes nothing and reads back as the default 0.
	/// </summary>
	private static void Write(c2g.C_OpenActivityPanel.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_OpenActivityPanel.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_OpenActivityPanel.data), type);
		}
		int activity = instance.activity;
		if (activity != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(activity, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Field 1 is read as a varint Int32 into activity, and every other field number goes to
	/// extension data.
	/// </summary>
	private static c2g.C_OpenActivityPanel.data Read(c2g.C_OpenActivityPanel.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (result == null)
				{
					c2g.C_OpenActivityPanel.data data = new c2g.C_OpenActivityPanel.data();
					ProtoReader.NoteObject(data, source);
					result = data;
				}
				source.AppendExtensionData(result);
			}
			else
			{
				if (result == null)
				{
					c2g.C_OpenActivityPanel.data data2 = new c2g.C_OpenActivityPanel.data();
					ProtoReader.NoteObject(data2, source);
					result = data2;
				}
				// A repeated field 1 overwrites activity, so the last value wins.
				int activity = source.ReadInt32();
				result.activity = activity;
			}
		}
		if (result == null)
		{
			c2g.C_OpenActivityPanel.data data3 = new c2g.C_OpenActivityPanel.data();
			ProtoReader.NoteObject(data3, source);
			result = data3;
		}
		return result;
	}

	/// <summary>
	/// prizeSId is a 64-bit value written as field 1 with the varint wire type through WriteInt64;
	/// 0 is omitted, so absent and zero decode the same way.
	/// </summary>
	private static void Write(c2g.C_PickUpAchievePrize.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_PickUpAchievePrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_PickUpAchievePrize.data), type);
		}
		long prizeSId = instance.prizeSId;
		if (prizeSId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(prizeSId, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads field 1 into prizeSId and stores every other field number as extension data.
	/// </summary>
	private static c2g.C_PickUpAchievePrize.data Read(c2g.C_PickUpAchievePrize.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (result == null)
				{
					c2g.C_PickUpAchievePrize.data data = new c2g.C_PickUpAchievePrize.data();
					ProtoReader.NoteObject(data, source);
					result = data;
				}
				source.AppendExtensionData(result);
			}
			else
			{
				if (result == null)
				{
					c2g.C_PickUpAchievePrize.data data2 = new c2g.C_PickUpAchievePrize.data();
					ProtoReader.NoteObject(data2, source);
					result = data2;
				}
				// Read as Int64 to match the writer; reading this field as Int32 would not fit
				// values outside the 32-bit range.
				long prizeSId = source.ReadInt64();
				result.prizeSId = prizeSId;
			}
		}
		if (result == null)
		{
			c2g.C_PickUpAchievePrize.data data3 = new c2g.C_PickUpAchievePrize.data();
			ProtoReader.NoteObject(data3, source);
			result = data3;
		}
		return result;
	}

	/// <summary>
	/// C_PickUpAllAchievePrize declares no fields; only extension data is written.
	/// </summary>
	private static void Write(c2g.C_PickUpAllAchievePrize.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_PickUpAllAchievePrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_PickUpAllAchievePrize.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every incoming field of C_PickUpAllAchievePrize is kept as extension data.
	/// </summary>
	private static c2g.C_PickUpAllAchievePrize.data Read(c2g.C_PickUpAllAchievePrize.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_PickUpAllAchievePrize.data data = new c2g.C_PickUpAllAchievePrize.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_PickUpAllAchievePrize.data data2 = new c2g.C_PickUpAllAchievePrize.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// C_PickUpAllMail writes only extension data.
	/// </summary>
	private static void Write(c2g.C_PickUpAllMail.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_PickUpAllMail.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_PickUpAllMail.data), type);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Every incoming field of C_PickUpAllMail is kept as extension data.
	/// </summary>
	private static c2g.C_PickUpAllMail.data Read(c2g.C_PickUpAllMail.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (result == null)
			{
				c2g.C_PickUpAllMail.data data = new c2g.C_PickUpAllMail.data();
				ProtoReader.NoteObject(data, source);
				result = data;
			}
			source.AppendExtensionData(result);
		}
		if (result == null)
		{
			c2g.C_PickUpAllMail.data data2 = new c2g.C_PickUpAllMail.data();
			ProtoReader.NoteObject(data2, source);
			result = data2;
		}
		return result;
	}

	/// <summary>
	/// Writes id as field 1 and index as field 2, both varint Int32, each only when non-zero. For
	/// example, id 3 with index 0 produces just 08 03; reading that back leaves index at its
	/// default of 0.
	/// </summary>
	private static void Write(c2g.C_PickUpLoginPrize.data instance, ProtoWriter dest)
	{
		Type type = instance.GetType();
		if (type != typeof(c2g.C_PickUpLoginPrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_PickUpLoginPrize.data), type);
		}
		int id = instance.id;
		// Zero is treated as unset, so a prize at index 0 or id 0 is not written and depends on
		// the reader's default being 0.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(id, dest);
		}
		int index = instance.index;
		if (index != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(index, dest);
		}
		ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Dispatches field 1 to id and field 2 to index, and stores every other number as extension
	/// data.
	/// </summary>
	private static c2g.C_PickUpLoginPrize.data Read(c2g.C_PickUpLoginPrize.data result, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The branch for field 1 sits in the else below, so unknown fields reach
			// AppendExtensionData only after failing both the 1 and 2 tests.
			if (num != 1)
			{
				if (num == 2)
				{
					if (result == null)
					{
						c2g.C_PickUpLoginPrize.data data = new c2g.C_PickUpLoginPrize.data();
						ProtoReader.NoteObject(data, source);
						result = data;
					}
					// Fields may arrive in any order; index can be set before id, and a repeated
					// field overwrites the earlier value.
					int index = source.ReadInt32();
					result.index = index;
				}
				else
				{
					if (result == null)
					{
						c2g.C_PickUpLoginPrize.data data2 = new c2g.C_PickUpLoginPrize.data();
						ProtoReader.NoteObject(data2, source);
						result = data2;
					}
					source.AppendExtensionData(result);
				}
			}
			else
			{
				if (result == null)
				{
					c2g.C_PickUpLoginPrize.data data3 = new c2g.C_PickUpLoginPrize.data();
					ProtoReader.NoteObject(data3, source);
					result = data3;
				}
				int id = source.ReadInt32();
				result.id = id;
			}
		}
		// If the stream held no fields and no instance was passed in, the caller gets a new
		// instance with id and index both 0.
		if (result == null)
		{
			c2g.C_PickUpLoginPrize.data data4 = new c2g.C_PickUpLoginPrize.data();
			ProtoReader.NoteObject(data4, source);
			result = data4;
		}
		return result;
	}
}
