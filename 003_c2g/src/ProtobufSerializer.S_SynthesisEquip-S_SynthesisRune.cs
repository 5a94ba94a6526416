public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
	/// <summary>
	/// Serializes one S_SynthesisEquip.data as up to three protobuf fields in field-number order: 1
	/// (res, always), 2 (equipId) and 3 (count), followed by any stored unknown fields. obj must
	/// not be null, because GetType is called on it before anything else. For res SUCCESS, equipId
	/// 300 and count 0 the output is 08 01 10 AC 02, and count is left out because it is zero.
	/// </summary>
	static void Write(c2g.S_SynthesisEquip.data obj, global::ProtoBuf.ProtoWriter writer) {
		var serializerType = obj.GetType();
		// The exact runtime type is compared instead of using `is`. An instance of a derived type
		// is therefore rejected by ThrowUnexpectedSubtype before any bytes reach the writer, since
		// this method knows only the three fields of the base type.
		if((object)serializerType != typeof(c2g.S_SynthesisEquip.data)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SynthesisEquip.data), serializerType);
		}
		// res is written unconditionally, unlike equipId and count, so field 1 appears in every
		// message from this method even when res holds its default value.
		var val = obj.res;
		// Header for field 1 with wire type Varint, which encodes as the single byte 0x08 ((1 <<
		// 3) | 0). The switch below supplies the one varint value that must follow it.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		// Each enum member is mapped by name to a fixed wire number, so the bytes on the wire do
		// not depend on the members' underlying C# values. Reordering or renumbering the enum
		// leaves the encoding unchanged, while a member with no case here is rejected by the
		// default branch. The wire numbers are not contiguous: 17, 27 to 29 and 38 to 39 have no
		// member.
		switch(val) {
			case core.ProtoEnum.GeneralErrorResult.SUCCESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.SYSTEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.PARAMETER:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_CHARACTER:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTPLANET:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTSHIP:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_EQUIPITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_RUNEITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_SECRETSTUFFITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_USERVALUE:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BEGINNER:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTEDBUDDY:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_IAP:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ELEMENTQUALIFICATION:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BANORDER:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			// NOT_FOUND_BUMPCOUNT goes to 18 and 17 is skipped. The read switch below also has no
			// 17, so the two tables agree, and any change to one mapping has to be mirrored in
			// Read.
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BUMPCOUNT:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBUDDY:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBUDDYREQUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDWHITELIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_RANKING:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BLACKLIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_PVE:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_PVP:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			// The ALREADY_ group starts at 30 after a gap from 26, and inside the group the
			// numbers jump from 37 to 40.
			case core.ProtoEnum.GeneralErrorResult.ALREADY_CHARACTERNAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDNAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_FRIENDUID:
				global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_FOLLOWUID:
				global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_SIGNUPMAINTENANCEEVENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDBUDDYMAX:
				global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDBUDDYREQUESTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_ELEMENTQUALIFICATION:
				global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_ATTENDANCEEVENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDWHITELISTON:
				global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GIFTITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_PVEREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_PVPREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			// From 45 onward the numbers run without gaps up to 54 for the last listed member.
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_EQUIPITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_RUNEITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_GOLD:
				global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_CASH:
				global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_EQUIPLEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_RUNELEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_QUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_DAY:
				global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_STAMINA:
				global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			// Reached by any value with no case above, such as an integer cast to the enum type
			// that matches no listed member. ThrowEnumException reports it through the writer
			// instead of emitting some arbitrary number.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)val);
				break;
		}
		// Zero is not written, so a reader sees the same result as when field 2 is absent. Reading
		// into a fresh object gives 0 either way, but reading into an existing object leaves its
		// old equipId in place.
		int equipId = obj.equipId;
		if(equipId != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
			// WriteInt32 encodes a plain varint. A negative equipId therefore takes ten bytes on
			// the wire, while 1 to 127 take one byte and 300 becomes AC 02.
			global::ProtoBuf.ProtoWriter.WriteInt32(equipId, writer);
		}
		// count follows the same rule as equipId, under field 3 with header byte 0x18.
		int count = obj.count;
		if(count != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		}
		// Writes back, after the known fields, any fields this object collected as extension data
		// when it was read. Field numbers this type does not declare thus survive a
		// read-then-write round trip. The cast requires the type to implement IExtensible.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

	/// <summary>
	/// Reads fields until the reader reports the end of the message, then returns the populated
	/// object. When obj is passed in, fields present in the input overwrite its values and absent
	/// ones are kept, so the read merges. When obj is null, a new instance is created on demand.
	/// Field order in the input does not matter, and a repeated field simply overwrites, so its
	/// last occurrence wins.
	/// </summary>
	static c2g.S_SynthesisEquip.data Read(c2g.S_SynthesisEquip.data obj, global::ProtoBuf.ProtoReader reader) {
		// Holds the decoded enum between the inner switch and the assignment to obj.res. Only a
		// value from a recognized wire number is ever stored.
		core.ProtoEnum.GeneralErrorResult res = default;
		int field = 0;
		// ReadFieldHeader returns the next field number, or 0 once the message or input is
		// exhausted, which ends the loop. The assignment inside the condition keeps that number in
		// field for the switch.
		while(((field = reader.ReadFieldHeader()) > 0)) {
			// Scratch space shared by the three cases for the raw int read from the input.
			int value;
			switch(field) {
				case 1:
					// obj is created lazily inside each case, so a null obj stays null until a
					// field actually arrives. NoteObject registers the new instance with the
					// reader as soon as it exists, before any of its fields are filled in.
					if(obj == null) {
						c2g.S_SynthesisEquip.data created = new c2g.S_SynthesisEquip.data();
						global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						obj = created;
					}
					// The wire value is read as a plain int and translated back to the enum by the
					// switch below. It is not cast, so only numbers listed in the table are
					// accepted.
					value = reader.ReadInt32();
					// Inverse of the table in Write: 1 gives SUCCESS, 18 gives
					// NOT_FOUND_BUMPCOUNT, and so on. A value such as 17 or 27 has no case and
					// reaches the default branch.
					switch(value) {
						case 1:
							res = core.ProtoEnum.GeneralErrorResult.SUCCESS;
							break;
						case 2:
							res = core.ProtoEnum.GeneralErrorResult.SYSTEM;
							break;
						case 3:
							res = core.ProtoEnum.GeneralErrorResult.PARAMETER;
							break;
						case 4:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_CHARACTER;
							break;
						case 5:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTPLANET;
							break;
						case 6:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTSHIP;
							break;
						case 7:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_EQUIPITEM;
							break;
						case 8:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_RUNEITEM;
							break;
						case 9:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ITEM;
							break;
						case 10:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_SECRETSTUFFITEM;
							break;
						case 11:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_USERVALUE;
							break;
						case 12:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BEGINNER;
							break;
						case 13:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTEDBUDDY;
							break;
						case 14:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_IAP;
							break;
						case 15:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ELEMENTQUALIFICATION;
							break;
						case 16:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BANORDER;
							break;
						case 18:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BUMPCOUNT;
							break;
						case 19:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBUDDY;
							break;
						case 20:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBUDDYREQUEST;
							break;
						case 21:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDWHITELIST;
							break;
						case 22:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBANK;
							break;
						case 23:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_RANKING;
							break;
						case 24:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BLACKLIST;
							break;
						case 25:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_PVE;
							break;
						case 26:
							res = core.ProtoEnum.GeneralErrorResult.NOT_FOUND_PVP;
							break;
						case 30:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_CHARACTERNAME;
							break;
						case 31:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDNAME;
							break;
						case 32:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_FRIENDUID;
							break;
						case 33:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_FOLLOWUID;
							break;
						case 34:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_SIGNUPMAINTENANCEEVENT;
							break;
						case 35:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDBUDDYMAX;
							break;
						case 36:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDBUDDYREQUESTED;
							break;
						case 37:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_ELEMENTQUALIFICATION;
							break;
						case 40:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_ATTENDANCEEVENT;
							break;
						case 41:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDWHITELISTON;
							break;
						case 42:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_GIFTITEM;
							break;
						case 43:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_PVEREWARD;
							break;
						case 44:
							res = core.ProtoEnum.GeneralErrorResult.ALREADY_PVPREWARD;
							break;
						case 45:
							res = core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_EQUIPITEM;
							break;
						case 46:
							res = core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_RUNEITEM;
							break;
						case 47:
							res = core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_ITEM;
							break;
						case 48:
							res = core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_GOLD;
							break;
						case 49:
							res = core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_CASH;
							break;
						case 50:
							res = core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_EQUIPLEVEL;
							break;
						case 51:
							res = core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_RUNELEVEL;
							break;
						case 52:
							res = core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_QUEST;
							break;
						case 53:
							res = core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_DAY;
							break;
						case 54:
							res = core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_STAMINA;
							break;
						// An unlisted number such as 17 throws through the reader rather than
						// being stored or kept as extension data, so the whole message fails to
						// read.
						default:
							reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
							break;
					}
					obj.res = res;
					// continue skips the extension-data step after the switch, so only
					// unrecognized field numbers reach that step.
					continue;
				case 2:
					if(obj == null) {
						c2g.S_SynthesisEquip.data created = new c2g.S_SynthesisEquip.data();
						global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						obj = created;
					}
					// There is no zero check on this side, so an explicit 0 on the wire overwrites
					// equipId like any other value.
					value = reader.ReadInt32();
					obj.equipId = value;
					continue;
				case 3:
					if(obj == null) {
						c2g.S_SynthesisEquip.data created = new c2g.S_SynthesisEquip.data();
						global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
						obj = created;
					}
					// Handled the same way as field 2, but for count.
					value = reader.ReadInt32();
					obj.count = value;
					continue;
			}
			// Reached only for field numbers other than 1, 2 and 3. obj is created first so the
			// field has somewhere to be stored.
			if(obj == null) {
				c2g.S_SynthesisEquip.data created = new c2g.S_SynthesisEquip.data();
				global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
				obj = created;
			}
			// Consumes the current field's payload and stores it on obj, which Write later emits
			// again. Without this call the reader would not move past the unrecognized field.
			reader.AppendExtensionData((global::ProtoBuf.IExtensible)obj);
		}
		// Covers input with no fields at all, such as an empty buffer, when obj was null. The loop
		// never ran, so a new instance with default field values is created and noted here, and
		// the method does not return null.
		if(obj == null) {
			c2g.S_SynthesisEquip.data created = new c2g.S_SynthesisEquip.data();
			global::ProtoBuf.ProtoReader.NoteObject((object)created, reader);
			obj = created;
		}
		return obj;
	}

	/// <summary>
	/// Same layout as the S_SynthesisEquip writer, with runeId as field 2. res is always written
	/// under field 1, runeId and count only when non-zero, and stored extension data comes last.
	/// obj must be non-null for the GetType call.
	/// </summary>
	static void Write(c2g.S_SynthesisRune.data obj, global::ProtoBuf.ProtoWriter writer) {
		var serializerType = obj.GetType();
		// Derived types are rejected by exact type match, as in the equip writer.
		if((object)serializerType != typeof(c2g.S_SynthesisRune.data)) {
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SynthesisRune.data), serializerType);
		}
		var val = obj.res;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, writer);
		// Uses the same name-to-number table as the equip writer, so a given res value produces
		// the same byte in both messages.
		switch(val) {
			case core.ProtoEnum.GeneralErrorResult.SUCCESS:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.SYSTEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.PARAMETER:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_CHARACTER:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTPLANET:
				global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTSHIP:
				global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_EQUIPITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_RUNEITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_SECRETSTUFFITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_USERVALUE:
				global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BEGINNER:
				global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_STARTEDBUDDY:
				global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_IAP:
				global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_ELEMENTQUALIFICATION:
				global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BANORDER:
				global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BUMPCOUNT:
				global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBUDDY:
				global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBUDDYREQUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDWHITELIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_GUILDBANK:
				global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_RANKING:
				global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_BLACKLIST:
				global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_PVE:
				global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_FOUND_PVP:
				global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_CHARACTERNAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDNAME:
				global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_FRIENDUID:
				global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_FOLLOWUID:
				global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_SIGNUPMAINTENANCEEVENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDBUDDYMAX:
				global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDBUDDYREQUESTED:
				global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_ELEMENTQUALIFICATION:
				global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_ATTENDANCEEVENT:
				global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GUILDWHITELISTON:
				global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_GIFTITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_PVEREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ALREADY_PVPREWARD:
				global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_EQUIPITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_RUNEITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_ITEM:
				global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_GOLD:
				global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_POSSESSION_CASH:
				global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_EQUIPLEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_RUNELEVEL:
				global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_QUEST:
				global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_DAY:
				global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NOT_SATISFACTION_STAMINA:
				global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			// A member without a case throws here instead of producing a wire number.
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object)val);
				break;
		}
		// A zero runeId is omitted, so a reader keeps whatever value its target object already
		// had, or 0 for a new object.
		int runeId = obj.runeId;
		if(runeId != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(runeId, writer);
		}
		// count is field 3 with header byte 0x18, and it is dropped when zero, as in the equip
		// message.
		int count = obj.count;
		if(count != default(int)) {
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
		}
		// Re-emits stored unknown fields after field 3, so they end up at the end of the output
		// wherever they appeared in the input.
		global::ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)obj, writer);
	}

}
