public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Builds or fills an S_SetTeamMemberList.data from the reader's current message. It reads
	/// field headers until ReadFieldHeader returns 0, which marks the end of the message or of the
	/// enclosing sub-item. Field 1 is a bool and field 2 an Int32, each assigned directly. Field 3
	/// is a repeated Int32. Any other field number is kept as extension data. The result is never
	/// null: with no fields at all, a fresh instance is created after the loop.
	/// </summary>
	private static c2g.S_SetTeamMemberList.data Read(c2g.S_SetTeamMemberList.data obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		// Each pass handles one field header. A repeated field can consume several consecutive
		// headers in one pass through TryReadFieldHeader.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				// The instance is created lazily on the first field that needs it. NoteObject
				// registers it with the reader before any value is stored, so the reader can track
				// the object while its fields are read.
				if (obj == null)
				{
					c2g.S_SetTeamMemberList.data created = new c2g.S_SetTeamMemberList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Booleans arrive as varints. A later field-1 entry in the same message overwrites
				// an earlier one.
				bool success = reader.ReadBoolean();
				obj.success = success;
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					c2g.S_SetTeamMemberList.data created = new c2g.S_SetTeamMemberList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int type = reader.ReadInt32();
				obj.type = type;
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					c2g.S_SetTeamMemberList.data created = new c2g.S_SetTeamMemberList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If obj.members already holds values, such as when a caller passes in a populated
				// object, the new entries are appended after them rather than replacing them.
				System.Collections.Generic.List<int> value = obj.members;
				if (value == null)
				{
					value = new System.Collections.Generic.List<int>();
				}
				// Repeated ints can arrive in two encodings, told apart by wire type. Here each
				// element comes as its own field-3 varint. The do/while reads one value, then
				// keeps going while the next header carries the same field number. For example,
				// three consecutive field-3 varints 5, 7 and 9 give three Adds in a single pass. A
				// header with a different number is left for the outer loop.
				if (reader.WireType != ProtoBuf.WireType.String)
				{
					int fieldNumber = reader.FieldNumber;
					do
					{
						value.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
				else
				{
					// Packed form: one length-delimited block holds all the varints. StartSubItem
					// limits reading to that block, and HasSubValue stays true while bytes remain
					// in it. EndSubItem must be called with the same token to return to the outer
					// message.
					ProtoBuf.SubItemToken clientStub = ProtoBuf.ProtoReader.StartSubItem(reader);
					while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
					{
						value.Add(reader.ReadInt32());
					}
					ProtoBuf.ProtoReader.EndSubItem(clientStub, reader);
				}
				continue;
			}
			// Unknown field numbers are stored as extension data rather than dropped. A Write that
			// calls AppendExtensionData can then emit them again.
			if (obj == null)
			{
				c2g.S_SetTeamMemberList.data created = new c2g.S_SetTeamMemberList.data();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		// Reached when the input has no fields, for example an empty sub-message. A default
		// instance is returned instead of null.
		if (obj == null)
		{
			c2g.S_SetTeamMemberList.data created = new c2g.S_SetTeamMemberList.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an S_SettingList.data. Each element of lst becomes its own field-1 length-delimited
	/// entry, written in list order. A null list writes nothing for field 1, so an empty and a null
	/// list look the same on the wire.
	/// </summary>
	private static void Write(c2g.S_SettingList.data obj, ProtoBuf.ProtoWriter writer)
	{
		// Only the exact declared type is accepted. A derived object is rejected by
		// ThrowUnexpectedSubtype before any byte is written, since this writer knows only this
		// type's fields.
		if (obj.GetType() != typeof(c2g.S_SettingList.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SettingList.data), obj.GetType());
		}
		if (obj.lst != null)
		{
			foreach (core.SettingEntry.data current in obj.lst)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// StartSubItem and EndSubItem bracket the nested message so the writer can supply
				// its length prefix. The element's own fields are written by the Write overload
				// for core.SettingEntry.data.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtobufSerializer.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		// Preserved unknown fields are written after all known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an S_SettingList.data, treating field 1 as a repeated nested core.SettingEntry.data
	/// and keeping any other field as extension data. As with the other readers, the object is
	/// created on first use, and also after the loop if no field was present.
	/// </summary>
	private static c2g.S_SettingList.data Read(c2g.S_SettingList.data obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					c2g.S_SettingList.data created = new c2g.S_SettingList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					c2g.S_SettingList.data created = new c2g.S_SettingList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// If obj.lst already holds entries, the decoded elements are appended after them.
				System.Collections.Generic.List<core.SettingEntry.data> value = obj.lst;
				if (value == null)
				{
					value = new System.Collections.Generic.List<core.SettingEntry.data>();
				}
				// The current field number is saved so TryReadFieldHeader can pull in the
				// following entries of the same repeated field without going back to the outer
				// loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					System.Collections.Generic.List<core.SettingEntry.data> target = value;
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the element reader create a new instance for each entry,
					// so elements never share an object. The sub-item bracket confines that reader
					// to the element's own bytes.
					core.SettingEntry.data item = ProtobufSerializer.Read(null, reader);
					ProtoBuf.ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null)
		{
			c2g.S_SettingList.data created = new c2g.S_SettingList.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an S_SignIn.data. The three Int32 fields signInCount, isVipRewardPickedUp and
	/// isCardPickedUp are written only when non-zero, so a zero value produces no bytes. A reader
	/// then leaves that field at its default. Field 4, res, is always written, and each known enum
	/// member is translated to a fixed wire number by the switch.
	/// </summary>
	private static void Write(c2g.S_SignIn.data obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(c2g.S_SignIn.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SignIn.data), obj.GetType());
		}
		// Example: with signInCount = 0 nothing is emitted for field 1. With 3, the writer emits
		// header 1 (varint) followed by the value 3.
		int num = obj.signInCount;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.isVipRewardPickedUp;
		if (num2 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
		}
		int num3 = obj.isCardPickedUp;
		if (num3 != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
		}
		core.ProtoEnum.GeneralErrorResult res = obj.res;
		// The header for field 4 is written before the value is known to be valid. If the switch
		// throws, the header is already in the output.
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
		// The wire numbers are explicit per member, not taken from the enum's numeric values. The
		// sequence skips 17, 27 to 29 and 38 to 39, and no member maps to them. The Read overload
		// below uses the same table in reverse, so both must be changed together.
		switch (res)
		{
		case core.ProtoEnum.GeneralErrorResult.ERROR_PARAM_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(1, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PARAM_INVALID:
			ProtoBuf.ProtoWriter.WriteInt32(2, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_INNER:
			ProtoBuf.ProtoWriter.WriteInt32(3, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_SERVER:
			ProtoBuf.ProtoWriter.WriteInt32(4, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_CONN_SERVER:
			ProtoBuf.ProtoWriter.WriteInt32(5, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_ROLENAME_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(6, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(7, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PWD_EMPTY:
			ProtoBuf.ProtoWriter.WriteInt32(8, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_ROLE_NOT_FIND:
			ProtoBuf.ProtoWriter.WriteInt32(9, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PWD_INVALID:
			ProtoBuf.ProtoWriter.WriteInt32(10, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_GOLD_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(11, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_YUANBAO_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(12, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_NOT_ENOUGH_CAPACITY:
			ProtoBuf.ProtoWriter.WriteInt32(13, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_NOT_ENOUGH_COUNT:
			ProtoBuf.ProtoWriter.WriteInt32(14, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_USE_TYPE:
			ProtoBuf.ProtoWriter.WriteInt32(15, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_EQUIP_FILL:
			ProtoBuf.ProtoWriter.WriteInt32(16, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_EXFILL_INVALID:
			ProtoBuf.ProtoWriter.WriteInt32(18, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_MAKER_INVALID:
			ProtoBuf.ProtoWriter.WriteInt32(19, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_GETITEM_FAIL:
			ProtoBuf.ProtoWriter.WriteInt32(20, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_SELL_FAIL:
			ProtoBuf.ProtoWriter.WriteInt32(21, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_ONSTACK:
			ProtoBuf.ProtoWriter.WriteInt32(22, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_MOVEITEM_FAIL:
			ProtoBuf.ProtoWriter.WriteInt32(23, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_BODY_UNEQUIP:
			ProtoBuf.ProtoWriter.WriteInt32(24, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_MATERIAL_NOTEXIST:
			ProtoBuf.ProtoWriter.WriteInt32(25, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAG_INVALID_ITEM:
			ProtoBuf.ProtoWriter.WriteInt32(26, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_NOTRECVTASK:
			ProtoBuf.ProtoWriter.WriteInt32(30, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_TASKCOMPLTED:
			ProtoBuf.ProtoWriter.WriteInt32(31, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_TASKUNREADY:
			ProtoBuf.ProtoWriter.WriteInt32(32, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_UNLEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(33, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_WRONGNPC:
			ProtoBuf.ProtoWriter.WriteInt32(34, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_OVER_MAX_ACCEPT:
			ProtoBuf.ProtoWriter.WriteInt32(35, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_OVER_MAX_COMMIT:
			ProtoBuf.ProtoWriter.WriteInt32(36, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TASK_CANCLE_UNREPEAT:
			ProtoBuf.ProtoWriter.WriteInt32(37, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_INSTANCE_OVER_LIMIT_LEVEL:
			ProtoBuf.ProtoWriter.WriteInt32(40, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_INSTANCE_NOT_ENOUGH_ACCEPT_TIMES:
			ProtoBuf.ProtoWriter.WriteInt32(41, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_INSTANCE_OPEN_BY_WEEKDAY:
			ProtoBuf.ProtoWriter.WriteInt32(42, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_BOSSMAP_FB_LEVEL_LIMIT:
			ProtoBuf.ProtoWriter.WriteInt32(43, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_GROUPMAP_TEAMLEADER_LIMIT:
			ProtoBuf.ProtoWriter.WriteInt32(44, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_GROUPMAP_TEAMMEMBER_LIMIT:
			ProtoBuf.ProtoWriter.WriteInt32(45, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_GROUPMAP_SAFEAREA:
			ProtoBuf.ProtoWriter.WriteInt32(46, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_NOTEXIST:
			ProtoBuf.ProtoWriter.WriteInt32(47, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_MULITLINE_CD:
			ProtoBuf.ProtoWriter.WriteInt32(48, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_TARGET_NEED_CANTEAM:
			ProtoBuf.ProtoWriter.WriteInt32(49, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MAP_TARGET_NEED_LIST:
			ProtoBuf.ProtoWriter.WriteInt32(50, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_NPC_NOT_EXIST:
			ProtoBuf.ProtoWriter.WriteInt32(51, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_NPC_DIST:
			ProtoBuf.ProtoWriter.WriteInt32(52, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SHOP_BUY_CNT_MAX:
			ProtoBuf.ProtoWriter.WriteInt32(53, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SHOP_SELL_NUM_NOT_ENOUGH:
			ProtoBuf.ProtoWriter.WriteInt32(54, writer);
			break;
		default:
			// Any res value that is not one of the listed members ends up here. The write fails
			// with an enum exception instead of emitting an unmapped number.
			ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
			break;
		}
		// Extension data captured when the object was read is appended after field 4.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an S_SignIn.data. Fields 1 to 3 are plain Int32 values. Field 4 is a wire number
	/// translated back to core.ProtoEnum.GeneralErrorResult through the same table Write uses.
	/// Unknown field numbers become extension data. A missing field leaves the object's existing
	/// value in place.
	/// </summary>
	private static c2g.S_SignIn.data Read(c2g.S_SignIn.data obj, ProtoBuf.ProtoReader reader)
	{
		// res is a local that is copied to obj.res only when field 4 is present. When field 4 is
		// absent, obj.res keeps whatever the object already had, which is the default for a new
		// instance.
		core.ProtoEnum.GeneralErrorResult res = default(core.ProtoEnum.GeneralErrorResult);
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num == 1)
			{
				if (obj == null)
				{
					c2g.S_SignIn.data created = new c2g.S_SignIn.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Values are read as Int32 with no range check. A repeated field-1 entry simply
				// overwrites the earlier value.
				int signInCount = reader.ReadInt32();
				obj.signInCount = signInCount;
				continue;
			}
			if (num == 2)
			{
				if (obj == null)
				{
					c2g.S_SignIn.data created = new c2g.S_SignIn.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int isVipRewardPickedUp = reader.ReadInt32();
				obj.isVipRewardPickedUp = isVipRewardPickedUp;
				continue;
			}
			if (num == 3)
			{
				if (obj == null)
				{
					c2g.S_SignIn.data created = new c2g.S_SignIn.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				int isCardPickedUp = reader.ReadInt32();
				obj.isCardPickedUp = isCardPickedUp;
				continue;
			}
			if (num == 4)
			{
				if (obj == null)
				{
					c2g.S_SignIn.data created = new c2g.S_SignIn.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Example: a field-4 value of 12 sets res to ERROR_YUANBAO_NOT_ENOUGH, and that is
				// stored in obj.res below. If field 4 appears twice, the later value wins.
				int num2 = reader.ReadInt32();
				switch (num2)
				{
				case 1:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PARAM_EMPTY;
					break;
				case 2:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PARAM_INVALID;
					break;
				case 3:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_INNER;
					break;
				case 4:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_SERVER;
					break;
				case 5:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_CONN_SERVER;
					break;
				case 6:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_ROLENAME_EMPTY;
					break;
				case 7:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_EMPTY;
					break;
				case 8:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PWD_EMPTY;
					break;
				case 9:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_ROLE_NOT_FIND;
					break;
				case 10:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PWD_INVALID;
					break;
				case 11:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_GOLD_NOT_ENOUGH;
					break;
				case 12:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_YUANBAO_NOT_ENOUGH;
					break;
				case 13:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_NOT_ENOUGH_CAPACITY;
					break;
				case 14:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_NOT_ENOUGH_COUNT;
					break;
				case 15:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_USE_TYPE;
					break;
				case 16:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_EQUIP_FILL;
					break;
				case 18:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_EXFILL_INVALID;
					break;
				case 19:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_MAKER_INVALID;
					break;
				case 20:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_GETITEM_FAIL;
					break;
				case 21:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_SELL_FAIL;
					break;
				case 22:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_ONSTACK;
					break;
				case 23:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_MOVEITEM_FAIL;
					break;
				case 24:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_BODY_UNEQUIP;
					break;
				case 25:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_MATERIAL_NOTEXIST;
					break;
				case 26:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAG_INVALID_ITEM;
					break;
				case 30:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_NOTRECVTASK;
					break;
				case 31:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_TASKCOMPLTED;
					break;
				case 32:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_TASKUNREADY;
					break;
				case 33:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_UNLEVEL;
					break;
				case 34:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_WRONGNPC;
					break;
				case 35:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_OVER_MAX_ACCEPT;
					break;
				case 36:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_OVER_MAX_COMMIT;
					break;
				case 37:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TASK_CANCLE_UNREPEAT;
					break;
				case 40:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_INSTANCE_OVER_LIMIT_LEVEL;
					break;
				case 41:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_INSTANCE_NOT_ENOUGH_ACCEPT_TIMES;
					break;
				case 42:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_INSTANCE_OPEN_BY_WEEKDAY;
					break;
				case 43:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_BOSSMAP_FB_LEVEL_LIMIT;
					break;
				case 44:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_GROUPMAP_TEAMLEADER_LIMIT;
					break;
				case 45:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_GROUPMAP_TEAMMEMBER_LIMIT;
					break;
				case 46:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_GROUPMAP_SAFEAREA;
					break;
				case 47:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_NOTEXIST;
					break;
				case 48:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_MULITLINE_CD;
					break;
				case 49:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_TARGET_NEED_CANTEAM;
					break;
				case 50:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MAP_TARGET_NEED_LIST;
					break;
				case 51:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_NPC_NOT_EXIST;
					break;
				case 52:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_NPC_DIST;
					break;
				case 53:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SHOP_BUY_CNT_MAX;
					break;
				case 54:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SHOP_SELL_NUM_NOT_ENOUGH;
					break;
				default:
					// Any number without a case, such as 0 or 17, throws here. A message carrying
					// an unmapped error code therefore fails to decode rather than yielding a
					// default.
					reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num2);
					break;
				}
				obj.res = res;
				continue;
			}
			if (obj == null)
			{
				c2g.S_SignIn.data created = new c2g.S_SignIn.data();
				ProtoBuf.ProtoReader.NoteObject(created, reader);
				obj = created;
			}
			reader.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			c2g.S_SignIn.data created = new c2g.S_SignIn.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an S_SparList.data. sparchip goes to field 1 only when non-zero. Each element of list
	/// goes to field 2 as a nested message, written in list order and encoded by the
	/// core.SparInfo.data overload.
	/// </summary>
	private static void Write(c2g.S_SparList.data obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(c2g.S_SparList.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SparList.data), obj.GetType());
		}
		int num = obj.sparchip;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		// A null list writes no field-2 entries, which a reader cannot tell apart from an empty
		// list.
		if (obj.list != null)
		{
			foreach (core.SparInfo.data current in obj.list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtobufSerializer.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an S_SparList.data. Field 1 is sparchip and field 2 is repeated nested
	/// core.SparInfo.data, while anything else is kept as extension data. The nested ifs test field
	/// 1 first, then field 2, then fall through to the extension-data branch.
	/// </summary>
	private static c2g.S_SparList.data Read(c2g.S_SparList.data obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						c2g.S_SparList.data created = new c2g.S_SparList.data();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						c2g.S_SparList.data created = new c2g.S_SparList.data();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// If obj.list is already populated, the decoded elements are appended after
					// the existing ones.
					System.Collections.Generic.List<core.SparInfo.data> value = obj.list;
					if (value == null)
					{
						value = new System.Collections.Generic.List<core.SparInfo.data>();
					}
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<core.SparInfo.data> target = value;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						// Each element is decoded into a new instance because null is passed, and
						// the sub-item token limits that read to the element's length-delimited
						// bytes.
						core.SparInfo.data item = ProtobufSerializer.Read(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					c2g.S_SparList.data created = new c2g.S_SparList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// A zero sparchip is never written by the matching Write, so it is normally only
				// set here when the sender's value was non-zero.
				int sparchip = reader.ReadInt32();
				obj.sparchip = sparchip;
			}
		}
		if (obj == null)
		{
			c2g.S_SparList.data created = new c2g.S_SparList.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an S_StoreGoodsList.data. storeType goes to field 1 only when non-zero, then each
	/// element of list goes to field 2 as a nested core.StoreGoodsInfo.data message, followed by
	/// any preserved extension data.
	/// </summary>
	private static void Write(c2g.S_StoreGoodsList.data obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(c2g.S_StoreGoodsList.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_StoreGoodsList.data), obj.GetType());
		}
		int num = obj.storeType;
		if (num != 0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(num, writer);
		}
		// Elements are written in list order. Reading appends them in the same order, so the
		// sequence survives a round trip.
		if (obj.list != null)
		{
			foreach (core.StoreGoodsInfo.data current in obj.list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtobufSerializer.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
	/// <summary>
	/// Reads an S_StoreGoodsList.data, mirroring the Write above. Field 1 is storeType, field 2 is
	/// repeated nested StoreGoodsInfo, and other fields are kept as extension data. An empty input
	/// still yields a new default instance.
	/// </summary>
	private static c2g.S_StoreGoodsList.data Read(c2g.S_StoreGoodsList.data obj, ProtoBuf.ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						c2g.S_StoreGoodsList.data created = new c2g.S_StoreGoodsList.data();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						c2g.S_StoreGoodsList.data created = new c2g.S_StoreGoodsList.data();
						ProtoBuf.ProtoReader.NoteObject(created, reader);
						obj = created;
					}
					// Existing entries in obj.list are kept, and decoded elements are added after
					// them.
					System.Collections.Generic.List<core.StoreGoodsInfo.data> value = obj.list;
					if (value == null)
					{
						value = new System.Collections.Generic.List<core.StoreGoodsInfo.data>();
					}
					// Saving the field number lets consecutive field-2 entries be consumed in one
					// do/while pass. For example, three goods entries in a row give three Adds
					// before control returns to the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<core.StoreGoodsInfo.data> target = value;
						ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
						core.StoreGoodsInfo.data item = ProtobufSerializer.Read(null, reader);
						ProtoBuf.ProtoReader.EndSubItem(token, reader);
						target.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (obj == null)
				{
					c2g.S_StoreGoodsList.data created = new c2g.S_StoreGoodsList.data();
					ProtoBuf.ProtoReader.NoteObject(created, reader);
					obj = created;
				}
				// Read without a range check. Any Int32 value on the wire is accepted as
				// storeType.
				int storeType = reader.ReadInt32();
				obj.storeType = storeType;
			}
		}
		if (obj == null)
		{
			c2g.S_StoreGoodsList.data created = new c2g.S_StoreGoodsList.data();
			ProtoBuf.ProtoReader.NoteObject(created, reader);
			obj = created;
		}
		return obj;
	}
	/// <summary>
	/// Writes an S_StoreRefreshTimeList.data. It has only one known field: each element of list
	/// becomes a field-1 nested core.StoreRefreshTime.data message. As with the other writers, the
	/// exact type is checked first, and a null list emits no entries.
	/// </summary>
	private static void Write(c2g.S_StoreRefreshTimeList.data obj, ProtoBuf.ProtoWriter writer)
	{
		if (obj.GetType() != typeof(c2g.S_StoreRefreshTimeList.data))
		{
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_StoreRefreshTimeList.data), obj.GetType());
		}
		if (obj.list != null)
		{
			foreach (core.StoreRefreshTime.data current in obj.list)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
				// The token returned by StartSubItem has to be handed back to EndSubItem. That
				// pairing closes the nested message and fixes its length before the next element's
				// header is written.
				ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(current, writer);
				ProtobufSerializer.Write(current, writer);
				ProtoBuf.ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
	}
}
