/*
 * Converts fifteen message payload types to and from the protocol buffers wire format by hand,
 * with one static Write and one static Read overload per type, all members of the serializer
 * model. Each Write rejects subclasses, emits only the fields whose value differs from the type
 * default, and then replays any unknown fields kept from an earlier read. Each Read loops over
 * field headers until the reader reports zero. It creates the target object on the first field and
 * registers it with the reader, stores known field numbers into members, and keeps unknown ones as
 * extension data. The overloads share no state beyond the writer or reader passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {

	/// <summary>
	/// Serializes the single sId field as field 1. value must not be null, because GetType is
	/// called on it before anything else is done.
	/// </summary>
	static void Write(c2g.S_DelBossLevelInfo.data value, ProtoWriter writer) {

		// The exact-type comparison means a class derived from data is refused instead of being
		// written with only the base fields. Nothing has reached the writer yet when
		// ThrowUnexpectedSubtype is called.
		if (value.GetType() != typeof(c2g.S_DelBossLevelInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelBossLevelInfo.data), value.GetType());
		}

		int dataSId = value.sId;
		// Zero is the default and is left off the wire, so a reader starting from a fresh object
		// gets 0 back from no bytes at all. Example: sId 300 writes header byte 0x08 (field 1
		// shifted left three, wire type 0), then the varint bytes 0xAC 0x02.
		if (dataSId != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			// A negative sId is sign-extended to 64 bits by the varint encoding and takes ten
			// bytes on the wire.
			ProtoWriter.WriteInt32(dataSId, writer);
		}

		// Extension data holds fields that an earlier Read did not recognise. Appending it last
		// puts them after the known fields, so they survive a read, modify and write pass.
		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// value may be null or an existing instance. With an existing instance the call merges into
	/// it, so members whose fields are absent from the stream keep their current values.
	/// </summary>
	static c2g.S_DelBossLevelInfo.data Read(c2g.S_DelBossLevelInfo.data value, ProtoReader reader) {

		int field;
		// ReadFieldHeader yields the next field number, or zero at the end of this message, which
		// ends the loop. A field that appears twice is simply assigned twice, and the last value
		// wins.
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					// The object is created only once a field is seen. NoteObject registers it
					// with the reader straight after construction, so the reader knows which
					// instance is being filled.
					if (value == null) {
						var obj = new c2g.S_DelBossLevelInfo.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataSId = reader.ReadInt32();
					value.sId = dataSId;
					break;
				}

				// Any field number other than 1, for example 5 sent under a newer schema, is not
				// dropped but copied into the object's extension data. That is why this branch
				// also needs a non-null target.
				default: {
					if (value == null) {
						var obj = new c2g.S_DelBossLevelInfo.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		// This is reached when the stream held no fields at all, such as a zero-length payload.
		// The caller still gets a new default object and never null.
		if (value == null) {
			var obj = new c2g.S_DelBossLevelInfo.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Same layout as the boss level info message above: one int32 sId at field 1, with zero
	/// omitted.
	/// </summary>
	static void Write(c2g.S_DelBossLevelInfoForPrize.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelBossLevelInfoForPrize.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelBossLevelInfoForPrize.data), value.GetType());
		}

		int dataSId = value.sId;
		if (dataSId != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataSId, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Mirrors the Write above it. Anything other than field 1 goes to extension data, and an empty
	/// stream yields a fresh object with sId 0.
	/// </summary>
	static c2g.S_DelBossLevelInfoForPrize.data Read(c2g.S_DelBossLevelInfoForPrize.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelBossLevelInfoForPrize.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataSId = reader.ReadInt32();
					value.sId = dataSId;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelBossLevelInfoForPrize.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelBossLevelInfoForPrize.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes success as field 1 and sId as field 2, in field-number order. A false success and a
	/// zero sId are both omitted, so a default object serializes to its extension data only, which
	/// may be nothing.
	/// </summary>
	static void Write(c2g.S_DelCard.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelCard.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelCard.data), value.GetType());
		}

		bool dataSuccess = value.success;
		// A true value is written as header byte 0x08 followed by the single byte 0x01.
		if (dataSuccess != default(bool)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(dataSuccess, writer);
		}

		int dataSId = value.sId;
		if (dataSId != default(int)) {
			// Field 2 with the varint wire type gives header byte 0x10.
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataSId, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Fields are matched by number, not by position, so success and sId may arrive in either order
	/// and still land in the right members.
	/// </summary>
	static c2g.S_DelCard.data Read(c2g.S_DelCard.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelCard.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					bool dataSuccess = reader.ReadBoolean();
					value.success = dataSuccess;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelCard.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataSId = reader.ReadInt32();
					value.sId = dataSId;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelCard.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelCard.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes chipId at field 1 and count at field 2, both as int32 varints. A count of 0 is not
	/// written, so a reader cannot tell a zero count from an absent one.
	/// </summary>
	static void Write(c2g.S_DelCardchip.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelCardchip.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelCardchip.data), value.GetType());
		}

		int dataChipId = value.chipId;
		if (dataChipId != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataChipId, writer);
		}

		int dataCount = value.count;
		if (dataCount != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataCount, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Starting from null, a stream carrying only field 2 with count 3 still produces an object,
	/// with chipId left at 0 and count set to 3.
	/// </summary>
	static c2g.S_DelCardchip.data Read(c2g.S_DelCardchip.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelCardchip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataChipId = reader.ReadInt32();
					value.chipId = dataChipId;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelCardchip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataCount = reader.ReadInt32();
					value.count = dataCount;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelCardchip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelCardchip.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// sId here is a 64-bit long written with WriteInt64 under the same varint wire type. Values
	/// above the int32 range, such as 5000000000, encode in five bytes instead of being cut down.
	/// </summary>
	static void Write(c2g.S_DelEquip.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelEquip.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelEquip.data), value.GetType());
		}

		long dataSId = value.sId;
		if (dataSId != default(long)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt64(dataSId, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	static c2g.S_DelEquip.data Read(c2g.S_DelEquip.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelEquip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					// The 64-bit read matches the writer above. The other sId fields in this file
					// are int32, so the two kinds of message are not interchangeable even though
					// both use field 1.
					long dataSId = reader.ReadInt64();
					value.sId = dataSId;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelEquip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelEquip.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Same two-field chipId and count layout as the card chip message. The overloads stay separate
	/// and are chosen at compile time by the static type of value.
	/// </summary>
	static void Write(c2g.S_DelEquipchip.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelEquipchip.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelEquipchip.data), value.GetType());
		}

		int dataChipId = value.chipId;
		if (dataChipId != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataChipId, writer);
		}

		int dataCount = value.count;
		if (dataCount != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataCount, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Fills chipId and count from fields 1 and 2. Any other field numbers are kept as extension
	/// data on the returned object.
	/// </summary>
	static c2g.S_DelEquipchip.data Read(c2g.S_DelEquipchip.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelEquipchip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataChipId = reader.ReadInt32();
					value.chipId = dataChipId;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelEquipchip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataCount = reader.ReadInt32();
					value.count = dataCount;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelEquipchip.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelEquipchip.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes success at field 1 and name at field 2. name uses the length-delimited String wire
	/// type, so its header byte is 0x12, followed by the UTF-8 byte length and then the bytes.
	/// </summary>
	static void Write(c2g.S_DelFriend.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelFriend.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelFriend.data), value.GetType());
		}

		bool dataSuccess = value.success;
		if (dataSuccess != default(bool)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(dataSuccess, writer);
		}

		string dataName = value.name;
		// Both null and the empty string are omitted. On reading, name then stays whatever the
		// target already held, or whatever a new data object starts with.
		if ((dataName != null) && (dataName != "")) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(dataName, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	static c2g.S_DelFriend.data Read(c2g.S_DelFriend.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelFriend.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					bool dataSuccess = reader.ReadBoolean();
					value.success = dataSuccess;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelFriend.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					string dataName = reader.ReadString();
					// A null result leaves the existing name untouched rather than overwriting it.
					// An empty string read from the wire is still assigned.
					if (dataName != null) {
						value.name = dataName;
					}

					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelFriend.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelFriend.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes only name, at field 1, so its header byte is 0x0A. An object with a null or empty
	/// name writes nothing but its extension data.
	/// </summary>
	static void Write(c2g.S_DelFriendInfo.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelFriendInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelFriendInfo.data), value.GetType());
		}

		string dataName = value.name;
		if ((dataName != null) && (dataName != "")) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(dataName, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// field 1 is the only member assigned here, so an empty stream returns a new object whose name
	/// is left as constructed.
	/// </summary>
	static c2g.S_DelFriendInfo.data Read(c2g.S_DelFriendInfo.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelFriendInfo.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					string dataName = reader.ReadString();
					if (dataName != null) {
						value.name = dataName;
					}

					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelFriendInfo.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelFriendInfo.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Field layout matches the friend message: success at field 1, then name at field 2, each
	/// skipped when it holds its default.
	/// </summary>
	static void Write(c2g.S_DelFriendRequest.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelFriendRequest.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelFriendRequest.data), value.GetType());
		}

		bool dataSuccess = value.success;
		if (dataSuccess != default(bool)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(dataSuccess, writer);
		}

		string dataName = value.name;
		if ((dataName != null) && (dataName != "")) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(dataName, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Unknown fields found anywhere in the stream, even between success and name, go to extension
	/// data. The matching Write emits them after both known fields.
	/// </summary>
	static c2g.S_DelFriendRequest.data Read(c2g.S_DelFriendRequest.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelFriendRequest.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					bool dataSuccess = reader.ReadBoolean();
					value.success = dataSuccess;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelFriendRequest.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					string dataName = reader.ReadString();
					if (dataName != null) {
						value.name = dataName;
					}

					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelFriendRequest.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelFriendRequest.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// A name-only message with the same field 1 layout and header byte 0x0A as the friend info
	/// message.
	/// </summary>
	static void Write(c2g.S_DelFriendRequestInfo.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelFriendRequestInfo.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelFriendRequestInfo.data), value.GetType());
		}

		string dataName = value.name;
		if ((dataName != null) && (dataName != "")) {
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(dataName, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	static c2g.S_DelFriendRequestInfo.data Read(c2g.S_DelFriendRequestInfo.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelFriendRequestInfo.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					string dataName = reader.ReadString();
					if (dataName != null) {
						value.name = dataName;
					}

					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelFriendRequestInfo.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelFriendRequestInfo.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes success at field 1 and name at field 2, the same shape as the two friend messages
	/// above, so identical bytes decode into any of the three types.
	/// </summary>
	static void Write(c2g.S_DelFromBlacklist.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelFromBlacklist.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelFromBlacklist.data), value.GetType());
		}

		bool dataSuccess = value.success;
		if (dataSuccess != default(bool)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(dataSuccess, writer);
		}

		string dataName = value.name;
		if ((dataName != null) && (dataName != "")) {
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(dataName, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Uses the same merge rule as the other readers. With a non-null value, a missing success
	/// field keeps the old flag rather than resetting it to false.
	/// </summary>
	static c2g.S_DelFromBlacklist.data Read(c2g.S_DelFromBlacklist.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelFromBlacklist.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					bool dataSuccess = reader.ReadBoolean();
					value.success = dataSuccess;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelFromBlacklist.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					string dataName = reader.ReadString();
					if (dataName != null) {
						value.name = dataName;
					}

					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelFromBlacklist.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelFromBlacklist.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes itemId at field 1 and count at field 2. Example: itemId 7 and count 2 write the bytes
	/// 08 07 10 02, four bytes in total before any extension data.
	/// </summary>
	static void Write(c2g.S_DelItem.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelItem.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelItem.data), value.GetType());
		}

		int dataItemId = value.itemId;
		if (dataItemId != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataItemId, writer);
		}

		int dataCount = value.count;
		if (dataCount != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataCount, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// A count read as 0 and a count never sent give the same result on a fresh object, because the
	/// writer omits zero.
	/// </summary>
	static c2g.S_DelItem.data Read(c2g.S_DelItem.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelItem.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataItemId = reader.ReadInt32();
					value.itemId = dataItemId;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelItem.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataCount = reader.ReadInt32();
					value.count = dataCount;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelItem.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelItem.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes a single int32 cid at field 1. A cid of 0 is omitted, so on the wire it looks the
	/// same as a message with no cid.
	/// </summary>
	static void Write(c2g.S_DelJoinRequest.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelJoinRequest.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelJoinRequest.data), value.GetType());
		}

		int dataCid = value.cid;
		if (dataCid != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataCid, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Fills cid from field 1. An empty stream yields a new object with cid 0.
	/// </summary>
	static c2g.S_DelJoinRequest.data Read(c2g.S_DelJoinRequest.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelJoinRequest.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataCid = reader.ReadInt32();
					value.cid = dataCid;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelJoinRequest.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelJoinRequest.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Writes success at field 1 and levelId at field 2, each written only when it is not its
	/// default.
	/// </summary>
	static void Write(c2g.S_DelLevelProgress.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelLevelProgress.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelLevelProgress.data), value.GetType());
		}

		bool dataSuccess = value.success;
		if (dataSuccess != default(bool)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(dataSuccess, writer);
		}

		int dataLevelId = value.levelId;
		if (dataLevelId != default(int)) {
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataLevelId, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Example of the merge rule: passing an existing object whose levelId is 4 and reading a
	/// stream that only carries success true leaves levelId at 4 and sets success.
	/// </summary>
	static c2g.S_DelLevelProgress.data Read(c2g.S_DelLevelProgress.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelLevelProgress.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					bool dataSuccess = reader.ReadBoolean();
					value.success = dataSuccess;
					break;
				}

				case 2: {
					if (value == null) {
						var obj = new c2g.S_DelLevelProgress.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataLevelId = reader.ReadInt32();
					value.levelId = dataLevelId;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelLevelProgress.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		if (value == null) {
			var obj = new c2g.S_DelLevelProgress.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

	/// <summary>
	/// Same layout as the join request message, with cid at field 1 and zero omitted.
	/// </summary>
	static void Write(c2g.S_DelMember.data value, ProtoWriter writer) {

		if (value.GetType() != typeof(c2g.S_DelMember.data)) {
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelMember.data), value.GetType());
		}

		int dataCid = value.cid;
		if (dataCid != default(int)) {
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(dataCid, writer);
		}

		ProtoWriter.AppendExtensionData(value, writer);

	}

	/// <summary>
	/// Like the other readers, this returns the object it filled, which is the passed-in instance
	/// whenever value was not null.
	/// </summary>
	static c2g.S_DelMember.data Read(c2g.S_DelMember.data value, ProtoReader reader) {

		int field;
		while ((field = reader.ReadFieldHeader()) > 0) {
			switch (field) {
				case 1: {
					if (value == null) {
						var obj = new c2g.S_DelMember.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					int dataCid = reader.ReadInt32();
					value.cid = dataCid;
					break;
				}

				default: {
					if (value == null) {
						var obj = new c2g.S_DelMember.data();
						ProtoReader.NoteObject(obj, reader);
						value = obj;
					}

					reader.AppendExtensionData(value);
					break;
				}

			}
		}

		// Guarantees a non-null result for a payload with no fields, so callers need no null check
		// after reading.
		if (value == null) {
			var obj = new c2g.S_DelMember.data();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
		}

		return value;
	}

}
