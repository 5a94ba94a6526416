/*
 * Protocol Buffers encoding and decoding for several message classes, as Write/Read overloads on a
 * TypeModel subclass that call each other for nested types. Each Write first rejects subclasses,
 * then emits each set field as a header (field number plus wire type) and a value, wrapping nested
 * messages in StartSubItem/EndSubItem, and finishes with any kept extension data. Each Read loops
 * over field headers until the reader reports the end of the current message, switching on the
 * field number. It creates the target object on the first field it sees, or at the end if none was
 * seen. Unknown fields are stored as extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Decodes S_FightWorldBoss.data into a, or into a new instance when a is null; the result is
	/// never null, even for an empty stream.
	/// </summary>
	private static c2g.S_FightWorldBoss.data Read(c2g.S_FightWorldBoss.data a, ProtoBuf.ProtoReader b)
	{
		// Holds the enum after it is range-checked; it stays at its default if the wire value is
		// rejected.
		core.ProtoEnum.GeneralErrorResult d = default;
		int i1;
		// ReadFieldHeader returns 0 at the end of the stream or of the enclosing sub-item, and
		// that ends the loop.
		while ((i1 = b.ReadFieldHeader()) > 0)
		{
			int i2;
			switch (i1)
			{
				case (1):
					// Creates the object only on first need, and NoteObject registers it with the
					// reader before any field is stored.
					if ((default(c2g.S_FightWorldBoss.data)) == (a))
					{
						a = new c2g.S_FightWorldBoss.data();
						ProtoReader.NoteObject(a, b);
					}
					i2 = b.ReadInt32();
					// Only 1–16, 18–26, 30–37 and 40–54 are accepted. So 42 is cast and stored,
					// while 0, 17, 27–29, 38, 39 and anything above 54 go to ThrowEnumException.
					switch (i2)
					{
						case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
						case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16:
						case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26:
						case 30: case 31: case 32: case 33: case 34: case 35: case 36: case 37:
						case 40: case 41: case 42: case 43: case 44: case 45: case 46: case 47:
						case 48: case 49: case 50: case 51: case 52: case 53: case 54:
							d = (core.ProtoEnum.GeneralErrorResult) i2;
							break;
						default:
							b.ThrowEnumException (typeof(core.ProtoEnum.GeneralErrorResult), i2);
							break;
					}
					a.res = d;
					continue;
				case (2):
					if ((default(c2g.S_FightWorldBoss.data)) == (a))
					{
						a = new c2g.S_FightWorldBoss.data();
						ProtoReader.NoteObject(a, b);
					}
					i2 = b.ReadInt32();
					a.damage = i2;
					continue;
				case (3):
					if ((default(c2g.S_FightWorldBoss.data)) == (a))
					{
						a = new c2g.S_FightWorldBoss.data();
						ProtoReader.NoteObject(a, b);
					}
					bool bt = b.ReadBoolean();
					a.gotKiller = bt;
					continue;
				case (4):
					if ((default(c2g.S_FightWorldBoss.data)) == (a))
					{
						a = new c2g.S_FightWorldBoss.data();
						ProtoReader.NoteObject(a, b);
					}
					List<core.FightPrize.data> ls = a.prizeList;
					if (null == (ls))
						ls = new List<core.FightPrize.data>();
					
					// Keeps this field's number so TryReadFieldHeader only consumes the next
					// header when it repeats field 4. A consecutive run of prize entries is read
					// in one pass, and a later, separate field-4 entry comes back through the
					// outer switch.
					i2 = b.FieldNumber;
					do
					{
						List<core.FightPrize.data> l = ls;
						// StartSubItem limits the reader to this element's length-prefixed bytes,
						// so the nested Read stops at the element's end. EndSubItem must be paired
						// with it to restore the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(b);
						
						// Passing default makes the nested Read build a fresh element for each
						// entry.
						core.FightPrize.data elem = Read(default(core.FightPrize.data), b);
						
						ProtoReader.EndSubItem(token, b);
						l.Add(elem);
					} while (b.TryReadFieldHeader(i2));
					continue;
				default:
					if ((default(c2g.S_FightWorldBoss.data)) == (a))
					{
						a = new c2g.S_FightWorldBoss.data();
						ProtoReader.NoteObject(a, b);
					}
					// Fields with an unknown number are kept on the object instead of being
					// skipped, so AppendExtensionData in a Write can emit them again.
					b.AppendExtensionData(a);
					continue;
			}
		}
		// Reached with a still null when the message had no fields at all.
		if ((default(c2g.S_FightWorldBoss.data)) == (a))
		{
			a = new c2g.S_FightWorldBoss.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Encodes S_FinishSweepEndless.data; the exact-type check throws for subclasses, because only
	/// the fields listed here would be written.
	/// </summary>
	private static void Write(c2g.S_FinishSweepEndless.data a, ProtoBuf.ProtoWriter b)
	{
		if ((a.GetType()) != (typeof(c2g.S_FinishSweepEndless.data)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FinishSweepEndless.data), a.GetType());
		}
		bool bt = a.success;
		// false is not written; Read leaves the field at false when it is absent, so the value
		// survives a round trip.
		if (bt)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(bt, b);
		}
		// Extension data is written after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Same read pattern, with a single known field: field 1 as a boolean.
	/// </summary>
	private static c2g.S_FinishSweepEndless.data Read(c2g.S_FinishSweepEndless.data a, ProtoBuf.ProtoReader b)
	{
		int i1;
		while ((i1 = b.ReadFieldHeader()) > 0)
		{
			switch (i1)
			{
				case (1):
					if ((default(c2g.S_FinishSweepEndless.data)) == (a))
					{
						a = new c2g.S_FinishSweepEndless.data();
						ProtoReader.NoteObject(a, b);
					}
					bool bt = b.ReadBoolean();
					a.success = bt;
					continue;
				default:
					if ((default(c2g.S_FinishSweepEndless.data)) == (a))
					{
						a = new c2g.S_FinishSweepEndless.data();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
			}
		}
		if ((default(c2g.S_FinishSweepEndless.data)) == (a))
		{
			a = new c2g.S_FinishSweepEndless.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Encodes S_FlameGoldRankPanel.data: optional nested info as field 1, then each award as field
	/// 2.
	/// </summary>
	private static void Write(c2g.S_FlameGoldRankPanel.data a, ProtoBuf.ProtoWriter b)
	{
		if ((a.GetType()) != (typeof(c2g.S_FlameGoldRankPanel.data)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FlameGoldRankPanel.data), a.GetType());
		}
		core.FGActivityInfo.data p1 = a.info;
		// A null info writes nothing; otherwise it is written length-delimited through the nested
		// Write.
		if ((default(core.FGActivityInfo.data)) != (p1))
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
			SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(p1, b);
			Write(p1, b);
			ProtoBuf.ProtoWriter.EndSubItem(token, b);
		}
		// A null list writes nothing. Each element gets its own field-2 header, so an empty list
		// and a null list give the same bytes.
		if (null == (a.rankAwards))
		{
		}
		else
		{
			List<core.FGActivityAward.data> l = a.rankAwards;
			foreach (core.FGActivityAward.data e in l)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(e, b);
				Write(e, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Decodes S_FlameGoldRankPanel.data, merging nested info into any existing value.
	/// </summary>
	private static c2g.S_FlameGoldRankPanel.data Read(c2g.S_FlameGoldRankPanel.data a, ProtoBuf.ProtoReader b)
	{
		int i1;
		while ((i1 = b.ReadFieldHeader()) > 0)
		{
			switch (i1)
			{
				case (1):
					if ((default(c2g.S_FlameGoldRankPanel.data)) == (a))
					{
						a = new c2g.S_FlameGoldRankPanel.data();
						ProtoReader.NoteObject(a, b);
					}
					// The current info is passed in, so a repeated field 1 updates the same object
					// rather than replacing it.
					core.FGActivityInfo.data nv = a.info;
					SubItemToken token = ProtoReader.StartSubItem(b);
					
					core.FGActivityInfo.data val = Read(nv, b);
					
					ProtoReader.EndSubItem(token, b);
					core.FGActivityInfo.data val2 = val;
					// a.info is only reassigned when the nested Read returns a non-null result.
					if (null != (val2))
						a.info = val2;
					
					continue;
				case (2):
					if ((default(c2g.S_FlameGoldRankPanel.data)) == (a))
					{
						a = new c2g.S_FlameGoldRankPanel.data();
						ProtoReader.NoteObject(a, b);
					}
					List<core.FGActivityAward.data> ls = a.rankAwards;
					if (null == (ls))
						ls = new List<core.FGActivityAward.data>();
					
					// i1 is reused to hold the field number; the outer while reassigns it before
					// the switch reads it again.
					i1 = b.FieldNumber;
					do
					{
						List<core.FGActivityAward.data> l = ls;
						// Reuses the token variable declared in case 1, since all sections of a C#
						// switch share one scope.
						token = ProtoBuf.ProtoReader.StartSubItem(b);
						
						core.FGActivityAward.data elem = Read(default(core.FGActivityAward.data), b);
						
						ProtoBuf.ProtoReader.EndSubItem(token, b);
						l.Add(elem);
					} while (b.TryReadFieldHeader(i1));
					continue;
				default:
					if ((default(c2g.S_FlameGoldRankPanel.data)) == (a))
					{
						a = new c2g.S_FlameGoldRankPanel.data();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
			}
		}
		if ((default(c2g.S_FlameGoldRankPanel.data)) == (a))
		{
			a = new c2g.S_FlameGoldRankPanel.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Encodes S_FriendList.data as one field-1 sub-message per friend entry; a null list writes
	/// nothing.
	/// </summary>
	private static void Write(c2g.S_FriendList.data a, ProtoBuf.ProtoWriter b)
	{
		if ((a.GetType()) != (typeof(c2g.S_FriendList.data)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FriendList.data), a.GetType());
		}
		if (null == (a.friendlist))
		{
		}
		else
		{
			List<core.FriendInfo.data> l = a.friendlist;
			foreach (core.FriendInfo.data e in l)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(e, b);
				Write(e, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Decodes S_FriendList.data, reading consecutive field-1 entries in one do-while pass.
	/// </summary>
	private static c2g.S_FriendList.data Read(c2g.S_FriendList.data a, ProtoBuf.ProtoReader b)
	{
		int i1;
		while ((i1 = b.ReadFieldHeader()) > 0)
		{
			switch (i1)
			{
				case (1):
					if ((default(c2g.S_FriendList.data)) == (a))
					{
						a = new c2g.S_FriendList.data();
						ProtoReader.NoteObject(a, b);
					}
					List<core.FriendInfo.data> ls = a.friendlist;
					if (null == (ls))
						ls = new List<core.FriendInfo.data>();
					
					i1 = b.FieldNumber;
					do
					{
						List<core.FriendInfo.data> l = ls;
						SubItemToken token = ProtoReader.StartSubItem(b);
						
						core.FriendInfo.data elem = Read(default(core.FriendInfo.data), b);
						
						ProtoReader.EndSubItem(token, b);
						l.Add(elem);
					} while (b.TryReadFieldHeader(i1));
					continue;
				default:
					if ((default(c2g.S_FriendList.data)) == (a))
					{
						a = new c2g.S_FriendList.data();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
			}
		}
		if ((default(c2g.S_FriendList.data)) == (a))
		{
			a = new c2g.S_FriendList.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Same wire layout as S_FriendList: repeated FriendInfo under field 1, so bytes written by
	/// either type parse as the other.
	/// </summary>
	private static void Write(c2g.S_FriendRequestList.data a, ProtoBuf.ProtoWriter b)
	{
		if ((a.GetType()) != (typeof(c2g.S_FriendRequestList.data)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FriendRequestList.data), a.GetType());
		}
		if (null == (a.friendlist))
		{
		}
		else
		{
			List<core.FriendInfo.data> l = a.friendlist;
			foreach (core.FriendInfo.data e in l)
			{
				ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(e, b);
				Write(e, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Decodes S_FriendRequestList.data with the same field-1 loop as the friend list reader.
	/// </summary>
	private static c2g.S_FriendRequestList.data Read(c2g.S_FriendRequestList.data a, ProtoBuf.ProtoReader b)
	{
		int i1;
		while ((i1 = b.ReadFieldHeader()) > 0)
		{
			switch (i1)
			{
				case (1):
					if ((default(c2g.S_FriendRequestList.data)) == (a))
					{
						a = new c2g.S_FriendRequestList.data();
						ProtoReader.NoteObject(a, b);
					}
					List<core.FriendInfo.data> ls = a.friendlist;
					if (null == (ls))
						ls = new List<core.FriendInfo.data>();
					
					i1 = b.FieldNumber;
					do
					{
						List<core.FriendInfo.data> l = ls;
						SubItemToken token = ProtoReader.StartSubItem(b);
						
						core.FriendInfo.data elem = Read(default(core.FriendInfo.data), b);
						
						ProtoReader.EndSubItem(token, b);
						l.Add(elem);
					} while (b.TryReadFieldHeader(i1));
					continue;
				default:
					if ((default(c2g.S_FriendRequestList.data)) == (a))
					{
						a = new c2g.S_FriendRequestList.data();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
			}
		}
		if ((default(c2g.S_FriendRequestList.data)) == (a))
		{
			a = new c2g.S_FriendRequestList.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Encodes S_GetCommissionInfo.data; only a true res is written, as a varint under field 1.
	/// </summary>
	private static void Write(c2g.S_GetCommissionInfo.data a, ProtoBuf.ProtoWriter b)
	{
		if ((a.GetType()) != (typeof(c2g.S_GetCommissionInfo.data)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GetCommissionInfo.data), a.GetType());
		}
		bool bt = a.res;
		if (bt)
		{
			ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
			ProtoBuf.ProtoWriter.WriteBoolean(bt, b);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
	/// <summary>
	/// Decodes S_GetCommissionInfo.data; res stays false when field 1 is absent.
	/// </summary>
	private static c2g.S_GetCommissionInfo.data Read(c2g.S_GetCommissionInfo.data a, ProtoBuf.ProtoReader b)
	{
		int i1;
		while ((i1 = b.ReadFieldHeader()) > 0)
		{
			switch (i1)
			{
				case (1):
					if ((default(c2g.S_GetCommissionInfo.data)) == (a))
					{
						a = new c2g.S_GetCommissionInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					bool bt = b.ReadBoolean();
					a.res = bt;
					continue;
				default:
					if ((default(c2g.S_GetCommissionInfo.data)) == (a))
					{
						a = new c2g.S_GetCommissionInfo.data();
						ProtoReader.NoteObject(a, b);
					}
					b.AppendExtensionData(a);
					continue;
			}
		}
		if ((default(c2g.S_GetCommissionInfo.data)) == (a))
		{
			a = new c2g.S_GetCommissionInfo.data();
			ProtoReader.NoteObject(a, b);
		}
		return a;
	}

	/// <summary>
	/// Encodes S_GetTJArenaDefenders.data: ret as field 1, then the defenders as field 2.
	/// </summary>
	private static void Write(c2g.S_GetTJArenaDefenders.data a, ProtoBuf.ProtoWriter b)
	{
		if ((a.GetType()) != (typeof(c2g.S_GetTJArenaDefenders.data)))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_GetTJArenaDefenders.data), a.GetType());
		}
		core.ProtoEnum.GeneralErrorResult e = a.ret;
		// Unlike the boolean fields, ret's header is always written, whatever its value.
		ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
		int v = (int) e;
		// Uses the same accepted set as the enum check in the S_FightWorldBoss reader. An enum
		// holding 0, such as an unset field, reaches ThrowEnumException, so ret must be assigned
		// before writing.
		switch (v)
		{
			case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
			case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16:
			case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26:
			case 30: case 31: case 32: case 33: case 34: case 35: case 36: case 37:
			case 40: case 41: case 42: case 43: case 44: case 45: case 46: case 47:
			case 48: case 49: case 50: case 51: case 52: case 53: case 54:
				ProtoBuf.ProtoWriter.WriteInt32(v, b);
				break;
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(b, e);
				break;
		}
		// A null defenders list is treated like an empty one; each element gets its own field-2
		// header and sub-item.
		if (null == (a.defenders))
		{
		}
		else
		{
			List<core.TJArenaDefender.data> l = a.defenders;
			foreach (core.TJArenaDefender.data elem in l)
			{
				ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
				SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(elem, b);
				Write(elem, b);
				ProtoBuf.ProtoWriter.EndSubItem(token, b);
			}
		}
		// Any extension fields kept by an earlier Read are written back after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
	}
}
