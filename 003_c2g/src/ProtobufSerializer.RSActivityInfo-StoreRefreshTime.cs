/*
 * Converts a set of core.*.data message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as static members of a partial ProtobufSerializer
 * type model. Every Write here first rejects any object whose runtime type is not exactly the
 * declared one, then emits known fields in ascending field-number order, and finally replays any
 * extension data the object carries. Every Read loops over field headers until the reader reports
 * the end of the message. It creates the target object lazily on the first field, or at the end if
 * none arrived, and registers it with NoteObject before filling it in. Unknown field numbers are
 * kept as extension data rather than dropped, which is what lets a read-then-write round trip
 * preserve them. The methods share no state beyond the reader or writer passed in.
 */
using System;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Reads one RSActivityInfo.data message, updating the caller's obj in place when one is given,
	/// otherwise creating one. Fields 1 and 3 to 8 are int32 varints and field 2 is a string. Field
	/// 9 is a repeated int32 that may arrive packed or unpacked. Any other field number becomes
	/// extension data.
	/// </summary>
	private static core.RSActivityInfo.data Read(core.RSActivityInfo.data obj, ProtoBuf.ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns the next field number and returns 0 once the current message or
		// sub-item ends, which stops the loop. Fields may arrive in any order, and a scalar field
		// seen twice simply ends up with the later value.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				// The object is created only when a field is actually present, so a
				// caller-supplied obj is updated and never replaced. NoteObject registers the new
				// instance with the reader before any field is set on it.
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadInt32 decodes a varint, for example the bytes 0x96 0x01 give 150.
				value = reader.ReadInt32();
				obj.aid = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string text = reader.ReadString();
				// Only a non-null result is assigned, so otherwise title keeps the value it
				// already had.
				if (text != null)
				{
					obj.title = text;
				}
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.beginTime = value;
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.endTime = value;
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.beginRebate = value;
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.endRebate = value;
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.store = value;
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.discount = value;
			}
			else if (fieldNumber == 9)
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Values are appended after whatever goodTypes already holds, so reading into an
				// existing object extends that list instead of replacing it.
				System.Collections.Generic.List<int> list = obj.goodTypes;
				if (list == null)
				{
					list = new System.Collections.Generic.List<int>();
				}
				// Wire type String means the packed form: one length-delimited block of
				// back-to-back varints. For example, values 3 and 270 arrive as 0x4A (field 9,
				// wire type 2), length 0x03, then 0x03 and 0x8E 0x02.
				if (reader.WireType == ProtoBuf.WireType.String)
				{
					// StartSubItem limits reading to the block's length, and HasSubValue stays
					// true until that many bytes are used. EndSubItem must get the same token to
					// restore the outer message's bounds before the loop reads the next header.
					ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
				}
				else
				{
					// Unpacked form: every value has its own header. The value local is reused to
					// hold this field number. The current value is read first, then
					// TryReadFieldHeader consumes the next header only if it repeats the same
					// field number. A run of consecutive entries is therefore gathered here, and
					// any other header is left for the outer loop.
					value = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(value));
				}
			}
			else
			{
				if (obj == null)
				{
					core.RSActivityInfo.data created = new core.RSActivityInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unknown field numbers are stored on the object as extension data, so a later
				// AppendExtensionData on the write side can emit them again instead of losing
				// them.
				reader.AppendExtensionData(obj);
			}
		}
		// When the first header is already 0 (an empty message), a new noted object is still
		// created, so this method never returns null.
		if (obj == null)
		{
			core.RSActivityInfo.data created = new core.RSActivityInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes runeId as field 1 and count as field 2, both int32 varints written even when zero,
	/// followed by any extension data kept from an earlier read.
	/// </summary>
	private static void Write(core.RuneInfo.data obj, ProtoBuf.ProtoWriter writer) {
		// Only the exact type is accepted. An instance of a subclass makes ThrowUnexpectedSubtype
		// throw, since only this type's fields are written here.
		if (((object)obj).GetType() != typeof(core.RuneInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.RuneInfo.data), ((object)obj).GetType());
		}
		int runeId = obj.runeId;
		// A header is one varint packing the field number and wire type: (1 << 3) | 0 = 0x08 for
		// runeId, and (2 << 3) | 0 = 0x10 for count below.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(runeId, writer);
		int count = obj.count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		// WriteInt32 sign-extends negative values to 64 bits, so a count of -1 takes ten bytes on
		// the wire while 5 takes one.
		ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		// Extension data goes after the known fields; readers accept that because field order is
		// not fixed.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads RuneInfo.data, the counterpart of the Write above: field 1 goes to runeId, field 2 to
	/// count, and anything else to extension data. A given obj is filled in place; otherwise one is
	/// created on the first field or at the end.
	/// </summary>
	private static core.RuneInfo.data Read(core.RuneInfo.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.RuneInfo.data created = new core.RuneInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.runeId = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.RuneInfo.data created = new core.RuneInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.count = value;
			}
			else
			{
				if (obj == null)
				{
					core.RuneInfo.data created = new core.RuneInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// A zero-length message still yields a new, noted object, so callers never receive null.
		if (obj == null)
		{
			core.RuneInfo.data created = new core.RuneInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes eight fields: 1, 2 and 8 as int64 and 3 to 7 as int32, all varints written
	/// unconditionally. A zero still costs one header byte plus one value byte.
	/// </summary>
	private static void Write(core.SacrificeInfo.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.SacrificeInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.SacrificeInfo.data), ((object)obj).GetType());
		}
		long sId = obj.sId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		// int64 values are not zig-zag encoded. A value of 2^35 takes six varint bytes, and any
		// negative value takes ten.
		ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
		long cid = obj.cid;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(cid, writer);
		int sacrificeID = obj.sacrificeID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(sacrificeID, writer);
		int crystalCost = obj.crystalCost;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(crystalCost, writer);
		int goldCount = obj.goldCount;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(goldCount, writer);
		// isCritical travels as a plain int32, not as a bool, so values other than 0 and 1 pass
		// through unchanged.
		int isCritical = obj.isCritical;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(isCritical, writer);
		int criticalTimes = obj.criticalTimes;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(criticalTimes, writer);
		long sacrificeTime = obj.sacrificeTime;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt64(sacrificeTime, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads SacrificeInfo.data. The reader call for each field number mirrors the writer:
	/// ReadInt64 for fields 1, 2 and 8, and ReadInt32 for 3 to 7. A change to a field's type has to
	/// be made on both sides together.
	/// </summary>
	private static core.SacrificeInfo.data Read(core.SacrificeInfo.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// longValue is shared by the three int64 fields, while each int32 branch declares its
			// own local.
			long longValue;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				longValue = reader.ReadInt64();
				obj.sId = longValue;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				longValue = reader.ReadInt64();
				obj.cid = longValue;
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int intValue = reader.ReadInt32();
				obj.sacrificeID = intValue;
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int intValue = reader.ReadInt32();
				obj.crystalCost = intValue;
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int intValue = reader.ReadInt32();
				obj.goldCount = intValue;
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int intValue = reader.ReadInt32();
				obj.isCritical = intValue;
			}
			else if (fieldNumber == 7)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int intValue = reader.ReadInt32();
				obj.criticalTimes = intValue;
			}
			else if (fieldNumber == 8)
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// sacrificeTime is field 8 and is read as int64, matching WriteInt64 in the
				// writer.
				longValue = reader.ReadInt64();
				obj.sacrificeTime = longValue;
			}
			else
			{
				if (obj == null)
				{
					core.SacrificeInfo.data created = new core.SacrificeInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// Guarantees a non-null result even when no field was present.
		if (obj == null)
		{
			core.SacrificeInfo.data created = new core.SacrificeInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes ServerInfo.data. Unlike the other writers, some fields here are optional: name is
	/// skipped when null, and load and status are skipped when zero. id, ip and port are always
	/// written.
	/// </summary>
	private static void Write(core.ServerInfo.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.ServerInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.ServerInfo.data), ((object)obj).GetType());
		}
		int id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		string name = obj.name;
		// Skipping a null name means a reader of this output does not touch name at all, rather
		// than setting it to an empty string.
		if (name != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
			ProtoBuf.ProtoWriter.WriteString(name, writer);
		}
		// ip is an unsigned 32-bit varint with no sign extension, so values of 2^31 and above take
		// five bytes, for example 0x80000000.
		uint ip = obj.ip;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteUInt32(ip, writer);
		int port = obj.port;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(port, writer);
		int load = obj.load;
		// A zero load is not written, so reading this output into an existing object leaves that
		// object's previous load in place.
		if (load != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(load, writer);
		}
		int status = obj.status;
		if (status != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(status, writer);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads ServerInfo.data with fields in any order. Fields 2, 5 and 6 may be absent because the
	/// writer omits them, and then name, load and status are left as the object already had them.
	/// </summary>
	private static core.ServerInfo.data Read(core.ServerInfo.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.id = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				string text = reader.ReadString();
				if (text != null)
				{
					obj.name = text;
				}
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadUInt32 matches the WriteUInt32 used for field 3 in the writer.
				uint unsignedValue = reader.ReadUInt32();
				obj.ip = unsignedValue;
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.port = value;
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.load = value;
			}
			else if (fieldNumber == 6)
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.status = value;
			}
			else
			{
				if (obj == null)
				{
					core.ServerInfo.data created = new core.ServerInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			core.ServerInfo.data created = new core.ServerInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes type as field 1 and value as field 2, both int32 varints written even when zero, then
	/// any extension data.
	/// </summary>
	private static void Write(core.SettingEntry.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.SettingEntry.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.SettingEntry.data), ((object)obj).GetType());
		}
		int type = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		int value = obj.value;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(value, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads SettingEntry.data: field 1 to type, field 2 to value, and any other number to
	/// extension data. A new object is created and noted only when obj is null.
	/// </summary>
	private static core.SettingEntry.data Read(core.SettingEntry.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.SettingEntry.data created = new core.SettingEntry.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.type = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.SettingEntry.data created = new core.SettingEntry.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.value = value;
			}
			else
			{
				if (obj == null)
				{
					core.SettingEntry.data created = new core.SettingEntry.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			core.SettingEntry.data created = new core.SettingEntry.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes sparId as field 1 and count as field 2, both unconditional int32 varints, then any
	/// extension data.
	/// </summary>
	private static void Write(core.SparInfo.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.SparInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.SparInfo.data), ((object)obj).GetType());
		}
		int sparId = obj.sparId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(sparId, writer);
		int count = obj.count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads SparInfo.data, the counterpart of the Write above. A message with no fields still
	/// returns a new, noted object.
	/// </summary>
	private static core.SparInfo.data Read(core.SparInfo.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.SparInfo.data created = new core.SparInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.sparId = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.SparInfo.data created = new core.SparInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.count = value;
			}
			else
			{
				if (obj == null)
				{
					core.SparInfo.data created = new core.SparInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			core.SparInfo.data created = new core.SparInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes SpecialMoneyRefreshInfo.data: an enum in field 1, then four int32 fields (2 to 5)
	/// written unconditionally, then any extension data.
	/// </summary>
	private static void Write(core.SpecialMoneyRefreshInfo.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.SpecialMoneyRefreshInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.SpecialMoneyRefreshInfo.data), ((object)obj).GetType());
		}
		// The enum is mapped to wire numbers member by member, not by casting. CARD, EQUIP,
		// TREASURE and GROUP_SACRIFICE always travel as 1 to 4, whatever numeric values those
		// members hold; for example, EQUIP writes 2.
		core.ProtoEnum.MoneyRefreshType type = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		switch (type)
		{
		case core.ProtoEnum.MoneyRefreshType.CARD:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case core.ProtoEnum.MoneyRefreshType.EQUIP:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case core.ProtoEnum.MoneyRefreshType.TREASURE:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case core.ProtoEnum.MoneyRefreshType.GROUP_SACRIFICE:
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		// Any value outside the four named members goes to ThrowEnumException instead of being
		// written.
		default:
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, type);
			break;
		}
		int buyTimes = obj.buyTimes;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(buyTimes, writer);
		// Fields 3, 4 and 5 are plain int32 varints, so zero and negative values are both written,
		// and negatives take ten bytes.
		int nextRefeshTimeRemainSec = obj.nextRefeshTimeRemainSec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(nextRefeshTimeRemainSec, writer);
		int fullActivityRemainTimeSec = obj.fullActivityRemainTimeSec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(fullActivityRemainTimeSec, writer);
		int refreshInternalSec = obj.refreshInternalSec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(refreshInternalSec, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads SpecialMoneyRefreshInfo.data. The type local starts at the enum's default and is
	/// stored in obj only inside the field 1 branch, so a message without field 1 leaves obj.type
	/// as it was.
	/// </summary>
	private static core.SpecialMoneyRefreshInfo.data Read(core.SpecialMoneyRefreshInfo.data obj, ProtoBuf.ProtoReader reader)
	{
		core.ProtoEnum.MoneyRefreshType type = default(core.ProtoEnum.MoneyRefreshType);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				// Wire numbers 1 to 4 map back to the same members the writer uses; for example, 3
				// becomes TREASURE. Any other number goes to ThrowEnumException, so a number with
				// no member here is reported rather than stored.
				switch (value)
				{
				case 1:
					type = core.ProtoEnum.MoneyRefreshType.CARD;
					break;
				case 2:
					type = core.ProtoEnum.MoneyRefreshType.EQUIP;
					break;
				case 3:
					type = core.ProtoEnum.MoneyRefreshType.TREASURE;
					break;
				case 4:
					type = core.ProtoEnum.MoneyRefreshType.GROUP_SACRIFICE;
					break;
				default:
					reader.ThrowEnumException(typeof(core.ProtoEnum.MoneyRefreshType), value);
					break;
				}
				obj.type = type;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.buyTimes = value;
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.nextRefeshTimeRemainSec = value;
			}
			else if (fieldNumber == 4)
			{
				if (obj == null)
				{
					core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.fullActivityRemainTimeSec = value;
			}
			else if (fieldNumber == 5)
			{
				if (obj == null)
				{
					core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.refreshInternalSec = value;
			}
			else
			{
				if (obj == null)
				{
					core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Unrecognised fields are kept as extension data, so a round trip through this
				// type preserves them.
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			core.SpecialMoneyRefreshInfo.data created = new core.SpecialMoneyRefreshInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes id and count as int32 varints and isSoldout as a bool in field 3, all
	/// unconditionally, then any extension data.
	/// </summary>
	private static void Write(core.StoreGoodsInfo.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.StoreGoodsInfo.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.StoreGoodsInfo.data), ((object)obj).GetType());
		}
		int id = obj.id;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(id, writer);
		int count = obj.count;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		bool isSoldout = obj.isSoldout;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		// WriteBoolean emits varint 1 for true and 0 for false, and the field is written even when
		// false.
		ProtoBuf.ProtoWriter.WriteBoolean(isSoldout, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads StoreGoodsInfo.data. Fields 1 and 2 are int32, field 3 is a bool, and other numbers go
	/// to extension data.
	/// </summary>
	private static core.StoreGoodsInfo.data Read(core.StoreGoodsInfo.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.StoreGoodsInfo.data created = new core.StoreGoodsInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.id = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.StoreGoodsInfo.data created = new core.StoreGoodsInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.count = value;
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					core.StoreGoodsInfo.data created = new core.StoreGoodsInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// ReadBoolean reads field 3's varint back into a bool, mirroring WriteBoolean.
				bool isSoldout = reader.ReadBoolean();
				obj.isSoldout = isSoldout;
			}
			else
			{
				if (obj == null)
				{
					core.StoreGoodsInfo.data created = new core.StoreGoodsInfo.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		if (obj == null)
		{
			core.StoreGoodsInfo.data created = new core.StoreGoodsInfo.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Writes type, timestamp and remainsec as fields 1 to 3, all signed int32 varints written even
	/// when zero, then any extension data.
	/// </summary>
	private static void Write(core.StoreRefreshTime.data obj, ProtoBuf.ProtoWriter writer) {
		if (((object)obj).GetType() != typeof(core.StoreRefreshTime.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.StoreRefreshTime.data), ((object)obj).GetType());
		}
		int type = obj.type;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(type, writer);
		// timestamp is only 32 bits wide here and is encoded like any other int32, so its value
		// must fit in int32 range.
		int timestamp = obj.timestamp;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(timestamp, writer);
		int remainsec = obj.remainsec;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
		ProtoBuf.ProtoWriter.WriteInt32(remainsec, writer);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads StoreRefreshTime.data. Fields 1 to 3 go to type, timestamp and remainsec, and any
	/// other number goes to extension data.
	/// </summary>
	private static core.StoreRefreshTime.data Read(core.StoreRefreshTime.data obj, ProtoBuf.ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			int value;
			if (fieldNumber == 1)
			{
				if (obj == null)
				{
					core.StoreRefreshTime.data created = new core.StoreRefreshTime.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.type = value;
			}
			else if (fieldNumber == 2)
			{
				if (obj == null)
				{
					core.StoreRefreshTime.data created = new core.StoreRefreshTime.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.timestamp = value;
			}
			else if (fieldNumber == 3)
			{
				if (obj == null)
				{
					core.StoreRefreshTime.data created = new core.StoreRefreshTime.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				value = reader.ReadInt32();
				obj.remainsec = value;
			}
			else
			{
				if (obj == null)
				{
					core.StoreRefreshTime.data created = new core.StoreRefreshTime.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
		}
		// As in the other readers, an empty message still returns a new object that has been
		// registered through NoteObject.
		if (obj == null)
		{
			core.StoreRefreshTime.data created = new core.StoreRefreshTime.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
}
