/*
 * Converts several message types to and from the protocol buffer wire format through the
 * protobuf-net reader and writer: fight command entries, fight summaries with their side info,
 * friend records, gift box status and given prizes. Each Write rejects derived types, emits its
 * fields in field-number order with a header before each value, wraps nested messages in
 * length-prefixed sub-items and finishes with any extension data held by the object. Each Read
 * loops over field headers until the reader returns 0, creates the target object lazily on the
 * first field, dispatches on the field number and passes unknown fields to extension data. Nested
 * Read and Write calls for sub-messages run between a StartSubItem and its matching EndSubItem.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Decodes one fightCommandInfo; when obj is non-null its fields are overwritten in place,
	/// otherwise a new instance is built, and the result is never null.
	/// </summary>
	private static global::core.FightReviewInfo.fightCommandInfo Read(global::core.FightReviewInfo.fightCommandInfo obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) { float num2; string text; int num3;
			// Field 1 is read with ReadSingle as a 32-bit float into sendTime.
			if (num != 1) { } else {
			// Creation waits for the first field so an existing obj passed in is merged into;
			// NoteObject registers the new instance with the reader before any of its fields are
			// set.
			if (obj == null)
			{
				global::core.FightReviewInfo.fightCommandInfo fightCommandInfo;
				global::core.FightReviewInfo.fightCommandInfo obj2 = (fightCommandInfo = new global::core.FightReviewInfo.fightCommandInfo());
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				obj = fightCommandInfo;
			}
			num2 = source.ReadSingle();
			obj.sendTime = num2;
			continue; }

			if (num != 2) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.fightCommandInfo fightCommandInfo2;
				global::core.FightReviewInfo.fightCommandInfo obj3 = (fightCommandInfo2 = new global::core.FightReviewInfo.fightCommandInfo());
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				obj = fightCommandInfo2;
			}
			text = source.ReadString();
			// A null result leaves the previous command value untouched instead of clearing it.
			if (text != null)
			{
				obj.command = text;
			}
			continue; }

			// Field 3 is a repeated string; each value arrives as its own length-delimited entry
			// with the same field number.
			if (num != 3) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.fightCommandInfo fightCommandInfo3;
				global::core.FightReviewInfo.fightCommandInfo obj4 = (fightCommandInfo3 = new global::core.FightReviewInfo.fightCommandInfo());
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				obj = fightCommandInfo3;
			}
			List<string> list = obj.types;
			if (list == null)
			{
				list = new List<string>();
			}
			// The current field number is captured so TryReadFieldHeader consumes the next header
			// only when it repeats this field; for example three back-to-back field-3 strings are
			// added in one pass, while a field-3 entry that appears after another field re-enters
			// this case later.
			num3 = source.FieldNumber;
			do
			{
				list.Add(source.ReadString());
			}
			while (source.TryReadFieldHeader(num3));
			continue; }

			// Field 4 follows the same repeated-string pattern as field 3, adding to objs.
			if (num != 4) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.fightCommandInfo fightCommandInfo4;
				global::core.FightReviewInfo.fightCommandInfo obj5 = (fightCommandInfo4 = new global::core.FightReviewInfo.fightCommandInfo());
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = fightCommandInfo4;
			}
			List<string> list2 = obj.objs;
			if (list2 == null)
			{
				list2 = new List<string>();
			}
			num3 = source.FieldNumber;
			do
			{
				list2.Add(source.ReadString());
			}
			while (source.TryReadFieldHeader(num3));
			continue; }
			// Any field number other than 1 to 4 reaches this point; the object is still created
			// first so the unknown field has somewhere to be attached.
			if (obj == null)
			{
				global::core.FightReviewInfo.fightCommandInfo fightCommandInfo5;
				global::core.FightReviewInfo.fightCommandInfo obj6 = (fightCommandInfo5 = new global::core.FightReviewInfo.fightCommandInfo());
				ProtoBuf.ProtoReader.NoteObject(obj6, source);
				obj = fightCommandInfo5;
			}
			source.AppendExtensionData(obj);
		}
		// Input with no fields at all still yields a fresh, registered instance rather than null.
		if (obj == null)
		{
			global::core.FightReviewInfo.fightCommandInfo fightCommandInfo6;
			global::core.FightReviewInfo.fightCommandInfo obj7 = (fightCommandInfo6 = new global::core.FightReviewInfo.fightCommandInfo());
			ProtoBuf.ProtoReader.NoteObject(obj7, source);
			obj = fightCommandInfo6;
		}
		return obj;
	}
	
	/// <summary>
	/// Encodes a summary as fields 1, 2, 3, 4, 6 and 9; numeric fields are written even when zero.
	/// </summary>
	private static void Write(global::core.FightReviewInfo.summary obj, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact summary type is accepted, since a derived type's extra members would not
		// be encoded by this method.
		if (obj.GetType() != typeof(global::core.FightReviewInfo.summary))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.FightReviewInfo.summary), obj.GetType());
		}
		long fightId = obj.fightId;
		// A header packs field number and wire type, so field 1 as a varint becomes the single tag
		// byte 0x08 before the 64-bit value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(fightId, dest);
		int fightType = obj.fightType;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(fightType, dest);
		int result = obj.result;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(result, dest);
		long saveTime = obj.saveTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(saveTime, dest);
		int scoreDelta = obj.scoreDelta;
		// Field numbers jump from 4 to 6; readers see no field 5 from this method unless it comes
		// back through extension data.
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(scoreDelta, dest);
		global::core.FightReviewInfo.summarySideInfo sideInfo = obj.sideInfo;
		// A null sideInfo is omitted entirely, so the reader leaves that member as it was.
		if (sideInfo != null)
		{
			// Field 9 with the length-delimited wire type gives tag byte 0x4A.
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
			// StartSubItem reserves the length prefix for the nested message and EndSubItem fills
			// it in, so the token must be passed back in the same order with nothing else written
			// between them except the nested Write.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(sideInfo, dest);
			Write(sideInfo, dest);
			ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		// Extension data goes last, after all known fields, so unrecognised fields read earlier
		// are carried into the output.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Decodes a summary, matching the field numbers written by the summary Write; 64-bit fields
	/// use ReadInt64 and 32-bit ones ReadInt32.
	/// </summary>
	private static global::core.FightReviewInfo.summary Read(global::core.FightReviewInfo.summary obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) { long num2; int num3;
			if (num != 1) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary;
				global::core.FightReviewInfo.summary obj2 = (summary = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				obj = summary;
			}
			num2 = source.ReadInt64();
			obj.fightId = num2;
			continue; }

			if (num != 2) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary2;
				global::core.FightReviewInfo.summary obj3 = (summary2 = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				obj = summary2;
			}
			num3 = source.ReadInt32();
			obj.fightType = num3;
			continue; }

			if (num != 3) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary3;
				global::core.FightReviewInfo.summary obj4 = (summary3 = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				obj = summary3;
			}
			num3 = source.ReadInt32();
			obj.result = num3;
			continue; }

			if (num != 4) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary4;
				global::core.FightReviewInfo.summary obj5 = (summary4 = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = summary4;
			}
			num2 = source.ReadInt64();
			obj.saveTime = num2;
			continue; }

			if (num != 6) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary5;
				global::core.FightReviewInfo.summary obj6 = (summary5 = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj6, source);
				obj = summary5;
			}
			num3 = source.ReadInt32();
			obj.scoreDelta = num3;
			continue; }

			if (num != 9) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary6;
				global::core.FightReviewInfo.summary obj7 = (summary6 = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				obj = summary6;
			}
			// The existing sideInfo, if any, is passed to the nested Read so its fields are merged
			// rather than replaced with a blank object.
			global::core.FightReviewInfo.summarySideInfo summarySideInfo = obj.sideInfo;
			// Reading is limited to the sub-message's length until EndSubItem, which also moves
			// the reader past the nested bytes.
			ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
			global::core.FightReviewInfo.summarySideInfo summarySideInfo2 = Read(summarySideInfo, source);
			ProtoBuf.ProtoReader.EndSubItem(token, source);
			// The nested Read never returns null, so this assignment always stores the merged or
			// new side info.
			if (summarySideInfo2 != null)
			{
				obj.sideInfo = summarySideInfo2;
			}
			continue; }
			// Field numbers other than 1, 2, 3, 4, 6 and 9, including 5, are kept as extension
			// data on the summary.
			if (obj == null)
			{
				global::core.FightReviewInfo.summary summary7;
				global::core.FightReviewInfo.summary obj10 = (summary7 = new global::core.FightReviewInfo.summary());
				ProtoBuf.ProtoReader.NoteObject(obj10, source);
				obj = summary7;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::core.FightReviewInfo.summary summary8;
			global::core.FightReviewInfo.summary obj11 = (summary8 = new global::core.FightReviewInfo.summary());
			ProtoBuf.ProtoReader.NoteObject(obj11, source);
			obj = summary8;
		}
		return obj;
	}
	
	/// <summary>
	/// Encodes a summarySideInfo as fields 1 to 5; only the string field is conditional.
	/// </summary>
	private static void Write(global::core.FightReviewInfo.summarySideInfo obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::core.FightReviewInfo.summarySideInfo))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.FightReviewInfo.summarySideInfo), obj.GetType());
		}
		long cid = obj.cid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(cid, dest);
		int icon = obj.icon;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(icon, dest);
		string name = obj.name;
		// A null name is skipped, while an empty string is still written as a zero-length field.
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		int teamLevel = obj.teamLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(teamLevel, dest);
		int score = obj.score;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(score, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Decodes a summarySideInfo with the same lazy creation, per-field dispatch and extension
	/// fallback as the other readers.
	/// </summary>
	private static global::core.FightReviewInfo.summarySideInfo Read(global::core.FightReviewInfo.summarySideInfo obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) { long num2; int num3; string text;
			if (num != 1) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summarySideInfo summarySideInfo;
				global::core.FightReviewInfo.summarySideInfo obj2 = (summarySideInfo = new global::core.FightReviewInfo.summarySideInfo());
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				obj = summarySideInfo;
			}
			num2 = source.ReadInt64();
			obj.cid = num2;
			continue; }

			if (num != 2) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summarySideInfo summarySideInfo2;
				global::core.FightReviewInfo.summarySideInfo obj3 = (summarySideInfo2 = new global::core.FightReviewInfo.summarySideInfo());
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				obj = summarySideInfo2;
			}
			num3 = source.ReadInt32();
			obj.icon = num3;
			continue; }

			if (num != 3) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summarySideInfo summarySideInfo3;
				global::core.FightReviewInfo.summarySideInfo obj4 = (summarySideInfo3 = new global::core.FightReviewInfo.summarySideInfo());
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				obj = summarySideInfo3;
			}
			text = source.ReadString();
			// A null name from the reader does not erase a name already present on a reused obj.
			if (text != null)
			{
				obj.name = text;
			}
			continue; }

			if (num != 4) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summarySideInfo summarySideInfo4;
				global::core.FightReviewInfo.summarySideInfo obj5 = (summarySideInfo4 = new global::core.FightReviewInfo.summarySideInfo());
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = summarySideInfo4;
			}
			num3 = source.ReadInt32();
			obj.teamLevel = num3;
			continue; }

			if (num != 5) { } else {
			if (obj == null)
			{
				global::core.FightReviewInfo.summarySideInfo summarySideInfo5;
				global::core.FightReviewInfo.summarySideInfo obj6 = (summarySideInfo5 = new global::core.FightReviewInfo.summarySideInfo());
				ProtoBuf.ProtoReader.NoteObject(obj6, source);
				obj = summarySideInfo5;
			}
			num3 = source.ReadInt32();
			obj.score = num3;
			continue; }
			// Field numbers above 5 or otherwise unmatched go to extension data.
			if (obj == null)
			{
				global::core.FightReviewInfo.summarySideInfo summarySideInfo6;
				global::core.FightReviewInfo.summarySideInfo obj7 = (summarySideInfo6 = new global::core.FightReviewInfo.summarySideInfo());
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				obj = summarySideInfo6;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::core.FightReviewInfo.summarySideInfo summarySideInfo7;
			global::core.FightReviewInfo.summarySideInfo obj8 = (summarySideInfo7 = new global::core.FightReviewInfo.summarySideInfo());
			ProtoBuf.ProtoReader.NoteObject(obj8, source);
			obj = summarySideInfo7;
		}
		return obj;
	}
	
	/// <summary>
	/// Encodes friend data as fields 1 to 14; the two strings are skipped when null and field 14 is
	/// skipped when zero, all others are always written.
	/// </summary>
	private static void Write(global::core.FriendInfo.data obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::core.FriendInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.FriendInfo.data), obj.GetType());
		}
		long cid = obj.cid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(cid, dest);
		int icon = obj.icon;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(icon, dest);
		string name = obj.name;
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(name, dest);
		}
		string guildName = obj.guildName;
		if (guildName != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(guildName, dest);
		}
		int teamLevel = obj.teamLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(teamLevel, dest);
		int addTime = obj.addTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(addTime, dest);
		// Booleans go out as varints of 0 or 1, so isBlack set to true costs two bytes: tag 0x38
		// and value 0x01.
		bool isBlack = obj.isBlack;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(isBlack, dest);
		int sendGiftTime = obj.sendGiftTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(sendGiftTime, dest);
		int sendGiftTimes = obj.sendGiftTimes;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(sendGiftTimes, dest);
		int recvGiftTime = obj.recvGiftTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(recvGiftTime, dest);
		int recvGiftTimes = obj.recvGiftTimes;
		ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(recvGiftTimes, dest);
		bool sendEnable = obj.sendEnable;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(sendEnable, dest);
		bool recvEnable = obj.recvEnable;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteBoolean(recvEnable, dest);
		// refreshTimeOffset is only written when non-zero; with 0 no field 14 appears, and a
		// reader then keeps whatever value its object already holds.
		int refreshTimeOffset = obj.refreshTimeOffset;
		if (refreshTimeOffset != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(refreshTimeOffset, dest);
		}
		// Extension data from a previous read is re-emitted after field 14.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Decodes friend data; every known field overwrites the matching member, and string fields
	/// keep the old value when the reader gives null.
	/// </summary>
	private static global::core.FriendInfo.data Read(global::core.FriendInfo.data obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) { long num2; int num3; bool flag; string text;
			if (num != 1) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data;
				global::core.FriendInfo.data obj2 = (data = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				obj = data;
			}
			num2 = source.ReadInt64();
			obj.cid = num2;
			continue; }

			if (num != 2) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data2;
				global::core.FriendInfo.data obj3 = (data2 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				obj = data2;
			}
			num3 = source.ReadInt32();
			obj.icon = num3;
			continue; }

			if (num != 3) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data3;
				global::core.FriendInfo.data obj4 = (data3 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				obj = data3;
			}
			text = source.ReadString();
			if (text != null)
			{
				obj.name = text;
			}
			continue; }

			if (num != 4) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data4;
				global::core.FriendInfo.data obj5 = (data4 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = data4;
			}
			// Field 4 fills guildName with the same null check as name.
			text = source.ReadString();
			if (text != null)
			{
				obj.guildName = text;
			}
			continue; }

			if (num != 5) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data5;
				global::core.FriendInfo.data obj6 = (data5 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj6, source);
				obj = data5;
			}
			num3 = source.ReadInt32();
			obj.teamLevel = num3;
			continue; }

			if (num != 6) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data6;
				global::core.FriendInfo.data obj7 = (data6 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				obj = data6;
			}
			num3 = source.ReadInt32();
			obj.addTime = num3;
			continue; }

			if (num != 7) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data7;
				global::core.FriendInfo.data obj8 = (data7 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj8, source);
				obj = data7;
			}
			// ReadBoolean turns the varint back into a bool for isBlack.
			flag = source.ReadBoolean();
			obj.isBlack = flag;
			continue; }

			if (num != 8) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data8;
				global::core.FriendInfo.data obj9 = (data8 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj9, source);
				obj = data8;
			}
			num3 = source.ReadInt32();
			obj.sendGiftTime = num3;
			continue; }

			if (num != 9) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data9;
				global::core.FriendInfo.data obj10 = (data9 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj10, source);
				obj = data9;
			}
			num3 = source.ReadInt32();
			obj.sendGiftTimes = num3;
			continue; }

			if (num != 10) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data10;
				global::core.FriendInfo.data obj11 = (data10 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj11, source);
				obj = data10;
			}
			num3 = source.ReadInt32();
			obj.recvGiftTime = num3;
			continue; }

			if (num != 11) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data11;
				global::core.FriendInfo.data obj12 = (data11 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj12, source);
				obj = data11;
			}
			num3 = source.ReadInt32();
			obj.recvGiftTimes = num3;
			continue; }

			if (num != 12) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data12;
				global::core.FriendInfo.data obj13 = (data12 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj13, source);
				obj = data12;
			}
			flag = source.ReadBoolean();
			obj.sendEnable = flag;
			continue; }

			if (num != 13) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data13;
				global::core.FriendInfo.data obj14 = (data13 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj14, source);
				obj = data13;
			}
			flag = source.ReadBoolean();
			obj.recvEnable = flag;
			continue; }

			// Field 14 is often absent because the writer drops zero values; in that case
			// refreshTimeOffset stays at its existing value.
			if (num != 14) { } else {
			if (obj == null)
			{
				global::core.FriendInfo.data data14;
				global::core.FriendInfo.data obj15 = (data14 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj15, source);
				obj = data14;
			}
			num3 = source.ReadInt32();
			obj.refreshTimeOffset = num3;
			continue; }
			// Unmatched field numbers become extension data so they survive a later Write.
			if (obj == null)
			{
				global::core.FriendInfo.data data15;
				global::core.FriendInfo.data obj16 = (data15 = new global::core.FriendInfo.data());
				ProtoBuf.ProtoReader.NoteObject(obj16, source);
				obj = data15;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::core.FriendInfo.data data16;
			global::core.FriendInfo.data obj17 = (data16 = new global::core.FriendInfo.data());
			ProtoBuf.ProtoReader.NoteObject(obj17, source);
			obj = data16;
		}
		return obj;
	}
	
	/// <summary>
	/// Encodes a GiftBoxStatus entry: id, status enum, cond and a repeated list of prize items.
	/// </summary>
	private static void Write(global::core.GiftBoxStatus.data obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::core.GiftBoxStatus.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.GiftBoxStatus.data), obj.GetType());
		}
		int giftId = obj.giftId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(giftId, dest);
		global::core.ProtoEnum.GiftBoxStatusType status = obj.status;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		// The enum is mapped explicitly to wire numbers 0 to 3, so Opened is written as 3 whatever
		// its numeric value in the enum type.
		switch (status)
		{
		case global::core.ProtoEnum.GiftBoxStatusType.Hidden:
			ProtoBuf.ProtoWriter.WriteInt32(0, dest);
			break;
		case global::core.ProtoEnum.GiftBoxStatusType.Lock:
			ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case global::core.ProtoEnum.GiftBoxStatusType.Unlocked:
			ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case global::core.ProtoEnum.GiftBoxStatusType.Opened:
			ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		// Any status outside the four known members makes ThrowEnumException report the bad value
		// instead of writing it.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(dest, status);
			break;
		}
		int cond = obj.cond;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(cond, dest);
		List<global::core.PrizeItem.data> list = obj.list;
		// A null list writes nothing; each element becomes its own field-4 entry, so two items
		// produce two separate tag 0x22 sub-messages.
		if (list != null)
		{
			List<global::core.PrizeItem.data>.Enumerator enumerator = list.GetEnumerator();
			while (enumerator.MoveNext())
			{
				global::core.PrizeItem.data data = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				// Each prize item is framed as its own length-prefixed sub-item around the nested
				// Write.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, dest);
				Write(data, dest);
				ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		// Extension data follows the list.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Decodes a GiftBoxStatus entry, converting the wire number back to the enum and reading
	/// repeated prize items.
	/// </summary>
	private static global::core.GiftBoxStatus.data Read(global::core.GiftBoxStatus.data obj, ProtoBuf.ProtoReader source)
	{
		// The enum value is staged in this local before being stored, so the switch below must
		// assign it in every accepted case.
		global::core.ProtoEnum.GiftBoxStatusType status = default(global::core.ProtoEnum.GiftBoxStatusType);
		int num;
		while ((num = source.ReadFieldHeader()) > 0) { int num2;
			if (num != 1) { } else {
			if (obj == null)
			{
				global::core.GiftBoxStatus.data data;
				global::core.GiftBoxStatus.data obj2 = (data = new global::core.GiftBoxStatus.data());
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				obj = data;
			}
			num2 = source.ReadInt32();
			obj.giftId = num2;
			continue; }

			if (num != 2) { } else {
			if (obj == null)
			{
				global::core.GiftBoxStatus.data data2;
				global::core.GiftBoxStatus.data obj3 = (data2 = new global::core.GiftBoxStatus.data());
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				obj = data2;
			}
			num2 = source.ReadInt32();
			// Wire numbers map back one to one, for example 2 becomes Unlocked; a value such as 7
			// goes to ThrowEnumException.
			switch (num2)
			{
			case 0:
				status = global::core.ProtoEnum.GiftBoxStatusType.Hidden;
				break;
			case 1:
				status = global::core.ProtoEnum.GiftBoxStatusType.Lock;
				break;
			case 2:
				status = global::core.ProtoEnum.GiftBoxStatusType.Unlocked;
				break;
			case 3:
				status = global::core.ProtoEnum.GiftBoxStatusType.Opened;
				break;
			default:
				source.ThrowEnumException(typeof(global::core.ProtoEnum.GiftBoxStatusType), num2);
				break;
			}
			obj.status = status;
			continue; }

			if (num != 3) { } else {
			if (obj == null)
			{
				global::core.GiftBoxStatus.data data3;
				global::core.GiftBoxStatus.data obj4 = (data3 = new global::core.GiftBoxStatus.data());
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				obj = data3;
			}
			num2 = source.ReadInt32();
			obj.cond = num2;
			continue; }

			if (num != 4) { } else {
			if (obj == null)
			{
				global::core.GiftBoxStatus.data data4;
				global::core.GiftBoxStatus.data obj5 = (data4 = new global::core.GiftBoxStatus.data());
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = data4;
			}
			List<global::core.PrizeItem.data> list = obj.list;
			if (list == null)
			{
				list = new List<global::core.PrizeItem.data>();
			}
			// Consecutive field-4 entries are read in one pass by checking each following header
			// against this field number.
			num2 = source.FieldNumber;
			do
			{
				List<global::core.PrizeItem.data> list2 = list;
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// null is passed so each element is decoded into a new PrizeItem instance rather
				// than merged into an old one.
				global::core.PrizeItem.data obj6 = Read((global::core.PrizeItem.data)null, source);
				ProtoBuf.ProtoReader.EndSubItem(token, source);
				list2.Add(obj6);
			}
			while (source.TryReadFieldHeader(num2));
			continue; }
			// Field numbers other than 1 to 4 are stored as extension data.
			if (obj == null)
			{
				global::core.GiftBoxStatus.data data5;
				global::core.GiftBoxStatus.data obj7 = (data5 = new global::core.GiftBoxStatus.data());
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				obj = data5;
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			global::core.GiftBoxStatus.data data6;
			global::core.GiftBoxStatus.data obj8 = (data6 = new global::core.GiftBoxStatus.data());
			ProtoBuf.ProtoReader.NoteObject(obj8, source);
			obj = data6;
		}
		return obj;
	}
	
	/// <summary>
	/// Encodes GivePrize data as fields 1 to 5, with prizeList written as repeated field-3 varints.
	/// </summary>
	private static void Write(global::core.GivePrize.data obj, ProtoBuf.ProtoWriter dest)
	{
		if (obj.GetType() != typeof(global::core.GivePrize.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::core.GivePrize.data), obj.GetType());
		}
		long cid = obj.cid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(cid, dest);
		long sId = obj.sId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(sId, dest);
		// Each prize id gets its own header, so a list of 7 and 9 becomes the bytes 0x18 0x07 0x18
		// 0x09; a null list writes no field 3.
		List<int> prizeList = obj.prizeList;
		if (prizeList != null)
		{
			List<int>.Enumerator enumerator = prizeList.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int num = enumerator.Current;
				ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
				ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			}
		}
		int pickUpTimeLimit = obj.pickUpTimeLimit;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(pickUpTimeLimit, dest);
		long giveTime = obj.giveTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(giveTime, dest);
		// Extension data is appended after giveTime.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	
	/// <summary>
	/// Decodes GivePrize data; field 3 may arrive in either repeated or packed form and is added to
	/// the list in arrival order.
	/// </summary>
	private static global::core.GivePrize.data Read(global::core.GivePrize.data obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0) { long num2; List<int> list; int num4; int num5;
			if (num != 1) { } else {
			if (obj == null)
			{
				global::core.GivePrize.data data;
				global::core.GivePrize.data obj2 = (data = new global::core.GivePrize.data());
				ProtoBuf.ProtoReader.NoteObject(obj2, source);
				obj = data;
			}
			num2 = source.ReadInt64();
			obj.cid = num2;
			continue; }

			if (num != 2) { } else {
			if (obj == null)
			{
				global::core.GivePrize.data data2;
				global::core.GivePrize.data obj3 = (data2 = new global::core.GivePrize.data());
				ProtoBuf.ProtoReader.NoteObject(obj3, source);
				obj = data2;
			}
			num2 = source.ReadInt64();
			obj.sId = num2;
			continue; }

			if (num != 3) { } else {
			if (obj == null)
			{
				global::core.GivePrize.data data3;
				global::core.GivePrize.data obj4 = (data3 = new global::core.GivePrize.data());
				ProtoBuf.ProtoReader.NoteObject(obj4, source);
				obj = data3;
			}
			list = obj.prizeList;
			if (list == null)
			{
				list = new List<int>();
			}
			// Anything other than a length-delimited header means unpacked form: one varint per
			// header, read while the next header is still field 3.
			if (source.WireType != ProtoBuf.WireType.String)
			{
				num4 = source.FieldNumber;
				do
				{
					list.Add(source.ReadInt32());
				}
				while (source.TryReadFieldHeader(num4));
			}
			else
			{
				// Packed form holds every value in one length-delimited block, for example 0x1A
				// 0x02 0x07 0x09 gives 7 and 9.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
				// HasSubValue stays true until the packed block's length is used up, so the loop
				// reads exactly the values inside it.
				while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
				{
					list.Add(source.ReadInt32());
				}
				// Closing the sub-item checks the block ended where its length said and returns
				// the reader to the outer message.
				ProtoBuf.ProtoReader.EndSubItem(token, source);
			}
			continue; }

			if (num != 4) { } else {
			if (obj == null)
			{
				global::core.GivePrize.data data4;
				global::core.GivePrize.data obj5 = (data4 = new global::core.GivePrize.data());
				ProtoBuf.ProtoReader.NoteObject(obj5, source);
				obj = data4;
			}
			// pickUpTimeLimit is a 32-bit varint while giveTime in field 5 is read as 64-bit.
			num5 = source.ReadInt32();
			obj.pickUpTimeLimit = num5;
			continue; }

			if (num != 5) { } else {
			if (obj == null)
			{
				global::core.GivePrize.data data5;
				global::core.GivePrize.data obj6 = (data5 = new global::core.GivePrize.data());
				ProtoBuf.ProtoReader.NoteObject(obj6, source);
				obj = data5;
			}
			num2 = source.ReadInt64();
			obj.giveTime = num2;
			continue; }
			// Field numbers outside 1 to 5 are kept as extension data.
			if (obj == null)
			{
				global::core.GivePrize.data data6;
				global::core.GivePrize.data obj7 = (data6 = new global::core.GivePrize.data());
				ProtoBuf.ProtoReader.NoteObject(obj7, source);
				obj = data6;
			}
			source.AppendExtensionData(obj);
		}
		// A message with no fields still returns a new registered instance.
		if (obj == null)
		{
			global::core.GivePrize.data data7;
			global::core.GivePrize.data obj8 = (data7 = new global::core.GivePrize.data());
			ProtoBuf.ProtoReader.NoteObject(obj8, source);
			obj = data7;
		}
		return obj;
	}
}
