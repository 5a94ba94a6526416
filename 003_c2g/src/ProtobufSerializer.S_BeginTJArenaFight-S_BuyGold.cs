/*
 * Converts several c2g message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, as overloads of one partial serializer class. Each Write rejects
 * subclasses and emits only fields that are non-zero, true or non-null, under fixed field numbers.
 * It wraps nested messages in sub-items, then appends any stored extension data. Each Read loops
 * over field headers, creates its target on the first field, registers it with NoteObject and
 * dispatches on the field number, keeping unknown fields as extension data. Nested messages
 * recurse into the matching overload, so field numbers on both sides must stay in step.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
	
	/// <summary>
	/// Reads field 1 into ret as a GeneralErrorResult sent as Int32, and fields 2 and 3 into
	/// defenderCid and fightId as Int64. A null obj is allocated on demand, while a passed instance
	/// is filled in place, so fields missing from the stream keep their existing values.
	/// </summary>
	private static c2g.S_BeginTJArenaFight.data Read(c2g.S_BeginTJArenaFight.data obj, ProtoReader proto)
	{
		// Holds the last accepted enum value across loop iterations; it reaches obj.ret only after
		// a value has gone through the switch below.
		core.ProtoEnum.GeneralErrorResult generalErrorResult = default(core.ProtoEnum.GeneralErrorResult);
		int num;
		// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop; a
		// field that occurs twice simply overwrites its earlier value.
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			int num2;
			if (num != 1)
			{
				long num3;
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							c2g.S_BeginTJArenaFight.data data;
							ProtoReader.NoteObject(data = new c2g.S_BeginTJArenaFight.data(), proto);
							obj = data;
						}
						// Any field number other than 1 to 3 is kept on obj as extension data
						// rather than dropped, so a later Write can emit it again.
						proto.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							c2g.S_BeginTJArenaFight.data data;
							ProtoReader.NoteObject(data = new c2g.S_BeginTJArenaFight.data(), proto);
							obj = data;
						}
						num3 = proto.ReadInt64();
						obj.fightId = num3;
					}
				}
				else
				{
					if (obj == null)
					{
						c2g.S_BeginTJArenaFight.data data;
						ProtoReader.NoteObject(data = new c2g.S_BeginTJArenaFight.data(), proto);
						obj = data;
					}
					num3 = proto.ReadInt64();
					obj.defenderCid = num3;
				}
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BeginTJArenaFight.data data;
					ProtoReader.NoteObject(data = new c2g.S_BeginTJArenaFight.data(), proto);
					obj = data;
				}
				num2 = proto.ReadInt32();
				// Only the listed values are accepted: a wire value of 54 becomes obj.ret, while
				// 17, 27 or 0 fall to the default branch. New enum members must be added here too,
				// or messages carrying them are rejected.
				switch (num2)
				{
					case 1:
					case 2:
					case 3:
					case 4:
					case 5:
					case 6:
					case 7:
					case 8:
					case 9:
					case 10:
					case 11:
					case 12:
					case 13:
					case 14:
					case 15:
					case 16:
					case 18:
					case 19:
					case 20:
					case 21:
					case 22:
					case 23:
					case 24:
					case 25:
					case 26:
					case 30:
					case 31:
					case 32:
					case 33:
					case 34:
					case 35:
					case 36:
					case 37:
					case 40:
					case 41:
					case 42:
					case 43:
					case 44:
					case 45:
					case 46:
					case 47:
					case 48:
					case 49:
					case 50:
					case 51:
					case 52:
					case 53:
					case 54:
						generalErrorResult = (core.ProtoEnum.GeneralErrorResult)num2;
						break;
					default:
						// Unlisted values are reported through protobuf-net's enum exception
						// instead of being cast into the enum.
						proto.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num2);
						break;
				}
				core.ProtoEnum.GeneralErrorResult ret = generalErrorResult;
				obj.ret = ret;
			}
		}
		// Gives a non-null result even for an empty message; a zero-length sub-item yields a fresh
		// instance with default values.
		if (obj == null)
		{
			c2g.S_BeginTJArenaFight.data data;
			ProtoReader.NoteObject(data = new c2g.S_BeginTJArenaFight.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Writes sId as field 1 when non-zero, then one length-delimited field 2 per infos entry in
	/// list order; a null or empty list writes nothing for field 2.
	/// </summary>
	private static void Write(c2g.S_BossLevelDamageList.data obj, ProtoWriter proto)
	{
		// The exact-type check rejects subclasses, whose extra members this overload could not
		// encode. obj must be non-null because GetType is called on it.
		if (obj.GetType() != typeof(c2g.S_BossLevelDamageList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BossLevelDamageList.data), obj.GetType());
		}
		// Zero is omitted, so a reader sees no field 1 and leaves sId at its default; sId = 7
		// writes header (1, Varint) then 7, while sId = 0 writes nothing.
		int num = obj.sId;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, proto);
			ProtoWriter.WriteInt32(num, proto);
		}
		List<core.BossLevelDamageInfo.data> infos = obj.infos;
		if (infos != null)
		{
			List<core.BossLevelDamageInfo.data>.Enumerator enumerator = infos.GetEnumerator();
			while (enumerator.MoveNext())
			{
				core.BossLevelDamageInfo.data data = enumerator.Current;
				// WireType.String marks a length-delimited field. StartSubItem and EndSubItem
				// bracket the nested bytes so the length prefix can be filled in, and each Start
				// must be paired with its End.
				ProtoWriter.WriteFieldHeader(2, WireType.String, proto);
				SubItemToken token = ProtoWriter.StartSubItem(data, proto);
				ProtobufSerializer.Write(data, proto);
				ProtoWriter.EndSubItem(token, proto);
			}
		}
		// Re-emits unknown fields captured by an earlier Read, after the known ones.
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Reads sId from field 1 and BossLevelDamageInfo entries from repeated field 2; any other
	/// field number goes to extension data.
	/// </summary>
	private static c2g.S_BossLevelDamageList.data Read(c2g.S_BossLevelDamageList.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						c2g.S_BossLevelDamageList.data data;
						ProtoReader.NoteObject(data = new c2g.S_BossLevelDamageList.data(), proto);
						obj = data;
					}
					proto.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						c2g.S_BossLevelDamageList.data data;
						ProtoReader.NoteObject(data = new c2g.S_BossLevelDamageList.data(), proto);
						obj = data;
					}
					// Uses obj.infos when it exists, or else creates a new list; entries are
					// appended to whichever list this yields.
					List<core.BossLevelDamageInfo.data> list = obj.infos;
					if (list == null)
					{
						list = new List<core.BossLevelDamageInfo.data>();
					}
					// Keeping the current field number lets the do-while take a run of consecutive
					// field-2 entries in one pass. TryReadFieldHeader only advances when the next
					// header carries that same number; otherwise the outer loop reads the header.
					int fieldNumber = proto.FieldNumber;
					do
					{
						List<core.BossLevelDamageInfo.data> list2 = list;
						SubItemToken token = ProtoReader.StartSubItem(proto);
						// Each entry starts from null, so every element is a new instance rather
						// than a merge into an existing one.
						core.BossLevelDamageInfo.data data = ProtobufSerializer.Read((core.BossLevelDamageInfo.data)null, proto);
						ProtoReader.EndSubItem(token, proto);
						list2.Add(data);
					}
					while (proto.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BossLevelDamageList.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelDamageList.data(), proto);
					obj = data;
				}
				int num2 = proto.ReadInt32();
				obj.sId = num2;
			}
		}
		if (obj == null)
		{
			c2g.S_BossLevelDamageList.data data;
			ProtoReader.NoteObject(data = new c2g.S_BossLevelDamageList.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Writes the single nested info message as length-delimited field 1, only when it is non-null.
	/// </summary>
	private static void Write(c2g.S_BossLevelInfo.data obj, ProtoWriter proto)
	{
		if (obj.GetType() != typeof(c2g.S_BossLevelInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BossLevelInfo.data), obj.GetType());
		}
		core.BossLevelInfo.data info = obj.info;
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
			SubItemToken token = ProtoWriter.StartSubItem(info, proto);
			ProtobufSerializer.Write(info, proto);
			ProtoWriter.EndSubItem(token, proto);
		}
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Reads field 1 as a nested BossLevelInfo; other fields become extension data.
	/// </summary>
	private static c2g.S_BossLevelInfo.data Read(c2g.S_BossLevelInfo.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					c2g.S_BossLevelInfo.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelInfo.data(), proto);
					obj = data;
				}
				proto.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BossLevelInfo.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelInfo.data(), proto);
					obj = data;
				}
				core.BossLevelInfo.data info = obj.info;
				SubItemToken token = ProtoReader.StartSubItem(proto);
				// Passes the current obj.info in, so a repeated field 1, or an obj supplied
				// already filled, merges into the existing instance instead of replacing it,
				// following protobuf's rule for embedded messages.
				core.BossLevelInfo.data data2 = ProtobufSerializer.Read(info, proto);
				ProtoReader.EndSubItem(token, proto);
				core.BossLevelInfo.data data3 = data2;
				// Skips the assignment on a null result so an existing info is not cleared.
				if (data3 != null)
				{
					obj.info = data3;
				}
			}
		}
		if (obj == null)
		{
			c2g.S_BossLevelInfo.data data;
			ProtoReader.NoteObject(data = new c2g.S_BossLevelInfo.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Same shape as the BossLevelInfo wrapper, but for BossLevelInfoForPrize: field 1 is nested,
	/// length-delimited and written only when non-null.
	/// </summary>
	private static void Write(c2g.S_BossLevelInfoForPrize.data obj, ProtoWriter proto)
	{
		if (obj.GetType() != typeof(c2g.S_BossLevelInfoForPrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BossLevelInfoForPrize.data), obj.GetType());
		}
		core.BossLevelInfoForPrize.data info = obj.info;
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
			SubItemToken token = ProtoWriter.StartSubItem(info, proto);
			ProtobufSerializer.Write(info, proto);
			ProtoWriter.EndSubItem(token, proto);
		}
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Mirrors the BossLevelInfo read: field 1 merges into the existing obj.info, and anything else
	/// is kept as extension data.
	/// </summary>
	private static c2g.S_BossLevelInfoForPrize.data Read(c2g.S_BossLevelInfoForPrize.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					c2g.S_BossLevelInfoForPrize.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelInfoForPrize.data(), proto);
					obj = data;
				}
				proto.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BossLevelInfoForPrize.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelInfoForPrize.data(), proto);
					obj = data;
				}
				core.BossLevelInfoForPrize.data info = obj.info;
				SubItemToken token = ProtoReader.StartSubItem(proto);
				core.BossLevelInfoForPrize.data data2 = ProtobufSerializer.Read(info, proto);
				ProtoReader.EndSubItem(token, proto);
				core.BossLevelInfoForPrize.data data3 = data2;
				if (data3 != null)
				{
					obj.info = data3;
				}
			}
		}
		if (obj == null)
		{
			c2g.S_BossLevelInfoForPrize.data data;
			ProtoReader.NoteObject(data = new c2g.S_BossLevelInfoForPrize.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Writes each infos entry as its own field-1 sub-item; the order on the wire follows list
	/// order, and a reader appends entries in that order.
	/// </summary>
	private static void Write(c2g.S_BossLevelList.data obj, ProtoWriter proto)
	{
		if (obj.GetType() != typeof(c2g.S_BossLevelList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BossLevelList.data), obj.GetType());
		}
		List<core.BossLevelInfo.data> infos = obj.infos;
		if (infos != null)
		{
			List<core.BossLevelInfo.data>.Enumerator enumerator = infos.GetEnumerator();
			while (enumerator.MoveNext())
			{
				core.BossLevelInfo.data data = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
				SubItemToken token = ProtoWriter.StartSubItem(data, proto);
				ProtobufSerializer.Write(data, proto);
				ProtoWriter.EndSubItem(token, proto);
			}
		}
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Collects each run of field-1 sub-items as new BossLevelInfo instances through the do-while
	/// on TryReadFieldHeader; other fields go to extension data.
	/// </summary>
	private static c2g.S_BossLevelList.data Read(c2g.S_BossLevelList.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					c2g.S_BossLevelList.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelList.data(), proto);
					obj = data;
				}
				proto.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BossLevelList.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelList.data(), proto);
					obj = data;
				}
				List<core.BossLevelInfo.data> list = obj.infos;
				if (list == null)
				{
					list = new List<core.BossLevelInfo.data>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<core.BossLevelInfo.data> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					core.BossLevelInfo.data data = ProtobufSerializer.Read((core.BossLevelInfo.data)null, proto);
					ProtoReader.EndSubItem(token, proto);
					list2.Add(data);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			c2g.S_BossLevelList.data data;
			ProtoReader.NoteObject(data = new c2g.S_BossLevelList.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Same repeated-field layout as the BossLevelInfo list, with BossLevelInfoForPrize entries
	/// under field 1.
	/// </summary>
	private static void Write(c2g.S_BossLevelListForRewards.data obj, ProtoWriter proto)
	{
		if (obj.GetType() != typeof(c2g.S_BossLevelListForRewards.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BossLevelListForRewards.data), obj.GetType());
		}
		List<core.BossLevelInfoForPrize.data> infos = obj.infos;
		if (infos != null)
		{
			List<core.BossLevelInfoForPrize.data>.Enumerator enumerator = infos.GetEnumerator();
			while (enumerator.MoveNext())
			{
				core.BossLevelInfoForPrize.data data = enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.String, proto);
				SubItemToken token = ProtoWriter.StartSubItem(data, proto);
				ProtobufSerializer.Write(data, proto);
				ProtoWriter.EndSubItem(token, proto);
			}
		}
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Reads repeated field 1 into BossLevelInfoForPrize entries, one fresh instance per sub-item.
	/// </summary>
	private static c2g.S_BossLevelListForRewards.data Read(c2g.S_BossLevelListForRewards.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					c2g.S_BossLevelListForRewards.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelListForRewards.data(), proto);
					obj = data;
				}
				proto.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BossLevelListForRewards.data data;
					ProtoReader.NoteObject(data = new c2g.S_BossLevelListForRewards.data(), proto);
					obj = data;
				}
				List<core.BossLevelInfoForPrize.data> list = obj.infos;
				if (list == null)
				{
					list = new List<core.BossLevelInfoForPrize.data>();
				}
				int fieldNumber = proto.FieldNumber;
				do
				{
					List<core.BossLevelInfoForPrize.data> list2 = list;
					SubItemToken token = ProtoReader.StartSubItem(proto);
					core.BossLevelInfoForPrize.data data = ProtobufSerializer.Read((core.BossLevelInfoForPrize.data)null, proto);
					ProtoReader.EndSubItem(token, proto);
					list2.Add(data);
				}
				while (proto.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			c2g.S_BossLevelListForRewards.data data;
			ProtoReader.NoteObject(data = new c2g.S_BossLevelListForRewards.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Writes success, action and buyCount as varints under fields 1, 2 and 3, each only when it is
	/// not false or zero. For example, success = false, action = 0, buyCount = 5 emits just header
	/// (3, Varint) followed by 5.
	/// </summary>
	private static void Write(c2g.S_BuyActivity.data obj, ProtoWriter proto)
	{
		if (obj.GetType() != typeof(c2g.S_BuyActivity.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BuyActivity.data), obj.GetType());
		}
		bool success = obj.success;
		if (success)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, proto);
			ProtoWriter.WriteBoolean(success, proto);
		}
		int action = obj.action;
		if (action != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, proto);
			ProtoWriter.WriteInt32(action, proto);
		}
		int buyCount = obj.buyCount;
		if (buyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, proto);
			ProtoWriter.WriteInt32(buyCount, proto);
		}
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Reads the same three varint fields. The local named action holds both the field 2 and the
	/// field 3 value, so the field that receives the value is set by the assignment, not by the
	/// local.
	/// </summary>
	private static c2g.S_BuyActivity.data Read(c2g.S_BuyActivity.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				int action;
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							c2g.S_BuyActivity.data data;
							ProtoReader.NoteObject(data = new c2g.S_BuyActivity.data(), proto);
							obj = data;
						}
						proto.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							c2g.S_BuyActivity.data data;
							ProtoReader.NoteObject(data = new c2g.S_BuyActivity.data(), proto);
							obj = data;
						}
						action = proto.ReadInt32();
						obj.buyCount = action;
					}
				}
				else
				{
					if (obj == null)
					{
						c2g.S_BuyActivity.data data;
						ProtoReader.NoteObject(data = new c2g.S_BuyActivity.data(), proto);
						obj = data;
					}
					action = proto.ReadInt32();
					obj.action = action;
				}
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BuyActivity.data data;
					ProtoReader.NoteObject(data = new c2g.S_BuyActivity.data(), proto);
					obj = data;
				}
				// When field 1 is absent, a new instance keeps success at its default of false.
				bool success = proto.ReadBoolean();
				obj.success = success;
			}
		}
		if (obj == null)
		{
			c2g.S_BuyActivity.data data;
			ProtoReader.NoteObject(data = new c2g.S_BuyActivity.data(), proto);
			obj = data;
		}
		return obj;
	}

	/// <summary>
	/// Same layout as S_BuyActivity: success, action and buyCount under fields 1, 2 and 3, skipped
	/// when false or zero. The two message types therefore produce identical bytes for equal
	/// values.
	/// </summary>
	private static void Write(c2g.S_BuyGold.data obj, ProtoWriter proto)
	{
		if (obj.GetType() != typeof(c2g.S_BuyGold.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BuyGold.data), obj.GetType());
		}
		bool success = obj.success;
		if (success)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, proto);
			ProtoWriter.WriteBoolean(success, proto);
		}
		int action = obj.action;
		if (action != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, proto);
			ProtoWriter.WriteInt32(action, proto);
		}
		int buyCount = obj.buyCount;
		if (buyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Varint, proto);
			ProtoWriter.WriteInt32(buyCount, proto);
		}
		ProtoWriter.AppendExtensionData(obj, proto);
	}

	/// <summary>
	/// Reads fields 1 to 3 into success, action and buyCount. Unknown field numbers are kept as
	/// extension data, and the trailing null check still yields an instance for an empty stream.
	/// </summary>
	private static c2g.S_BuyGold.data Read(c2g.S_BuyGold.data obj, ProtoReader proto)
	{
		int num;
		while ((num = proto.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				int action;
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							c2g.S_BuyGold.data data;
							ProtoReader.NoteObject(data = new c2g.S_BuyGold.data(), proto);
							obj = data;
						}
						proto.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							c2g.S_BuyGold.data data;
							ProtoReader.NoteObject(data = new c2g.S_BuyGold.data(), proto);
							obj = data;
						}
						action = proto.ReadInt32();
						obj.buyCount = action;
					}
				}
				else
				{
					if (obj == null)
					{
						c2g.S_BuyGold.data data;
						ProtoReader.NoteObject(data = new c2g.S_BuyGold.data(), proto);
						obj = data;
					}
					action = proto.ReadInt32();
					obj.action = action;
				}
			}
			else
			{
				if (obj == null)
				{
					c2g.S_BuyGold.data data;
					ProtoReader.NoteObject(data = new c2g.S_BuyGold.data(), proto);
					obj = data;
				}
				bool success = proto.ReadBoolean();
				obj.success = success;
			}
		}
		if (obj == null)
		{
			c2g.S_BuyGold.data data;
			ProtoReader.NoteObject(data = new c2g.S_BuyGold.data(), proto);
			obj = data;
		}
		return obj;
	}
}
