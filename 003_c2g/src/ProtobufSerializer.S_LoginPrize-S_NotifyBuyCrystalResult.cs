/*
 * Serializes and deserializes several message types with protobuf-net, one Write/Read pair per
 * type, each matching the type's field numbers and wire types. Write checks the exact runtime
 * type, then writes each field that has a value as a header followed by its payload. Nested
 * messages are wrapped between StartSubItem and EndSubItem, and repeated members get one header
 * per element. Read loops over field headers until none remain and creates the object when the
 * first field arrives. It then dispatches on the field number and keeps unrecognised fields as
 * extension data, so those fields are written back out by the matching Write.
 */
using System;
using ProtoBuf;
using System.Collections.Generic;
using Microsoft.Win32.SafeHandles;
using System.Runtime.CompilerServices;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Writes field 1 once for each login prize entry, each as a length-delimited nested message.
	/// </summary>
	private static void Write(global::c2g.S_LoginPrize.data obj, ProtoWriter writer)
	{
		// Only the exact declared type is accepted. An instance of a derived type goes to
		// ThrowUnexpectedSubtype instead of being written with this layout.
		if (obj.GetType() != typeof(global::c2g.S_LoginPrize.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LoginPrize.data), obj.GetType());
		}
		// A null list and an empty list both produce no field 1 at all, so a reader cannot tell
		// them apart.
		if(obj.loginPrizes != null)
		{
			List<global::core.LoginPrizeInfo.data> list = obj.loginPrizes;
			foreach (global::core.LoginPrizeInfo.data current in list)
			{
				// Repeated nested messages are not packed: every element carries its own header,
				// so three prizes produce three field-1 headers in a row.
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				// The token from StartSubItem must be handed back to EndSubItem for the same
				// element. The Write call between them is resolved by the element's static type to
				// the LoginPrizeInfo overload.
				SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		// Extension data goes after the known fields, so unknown fields captured by Read are
		// emitted again on the next write.
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Fills obj when one is supplied, otherwise builds a new instance; returns the populated
	/// object.
	/// </summary>
	private static global::c2g.S_LoginPrize.data Read(global::c2g.S_LoginPrize.data obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
		// loop.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				// The object is created on the first field of any kind and registered with the
				// reader through NoteObject before its fields are filled.
				if(obj == null)
				{
					ProtoReader.NoteObject(obj = new global::c2g.S_LoginPrize.data(), reader);
				}
				// Any field other than 1 is stored on the object as extension data, not dropped.
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					ProtoReader.NoteObject(obj = new global::c2g.S_LoginPrize.data(), reader);
				}
				List<global::core.LoginPrizeInfo.data> list = obj.loginPrizes;
				if (list == null)
				{
					list = new List<global::core.LoginPrizeInfo.data>();
				}
				// The field number is captured so the inner loop can keep consuming elements while
				// the next header repeats it.
				int fieldNumber = reader.FieldNumber;
				// TryReadFieldHeader only advances when the next header matches fieldNumber.
				// Elements separated by other fields return through the outer loop and are handled
				// by this branch again.
				do
				{
					List<global::core.LoginPrizeInfo.data> items = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes the nested reader create a fresh LoginPrizeInfo instance
					// for every element.
					global::core.LoginPrizeInfo.data item = global::ProtobufSerializer.Read((global::core.LoginPrizeInfo.data)null, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		// An empty message still yields a non-null, registered instance, so callers never receive
		// null from Read.
		if(obj == null)
		{
			ProtoReader.NoteObject(obj = new global::c2g.S_LoginPrize.data(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The type has no declared fields, so the only output is whatever extension data the object
	/// holds.
	/// </summary>
	private static void Write(global::c2g.S_Logout.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.S_Logout.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_Logout.data), obj.GetType());
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// With no known field numbers, every incoming field is kept as extension data on the returned
	/// object.
	/// </summary>
	private static global::c2g.S_Logout.data Read(global::c2g.S_Logout.data obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if(obj == null)
			{
				ProtoReader.NoteObject(obj = new global::c2g.S_Logout.data(), reader);
			}
			reader.AppendExtensionData(obj);
		}
		if(obj == null)
		{
			ProtoReader.NoteObject(obj = new global::c2g.S_Logout.data(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes the sacrifice list as repeated field 1, then the result code as field 2.
	/// </summary>
	private static void Write(global::c2g.S_MultiSacrifice.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.S_MultiSacrifice.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_MultiSacrifice.data), obj.GetType());
		}
		if(obj.sacrificeInfoList != null)
		{
			List<global::core.SacrificeInfo.data> list = obj.sacrificeInfoList;
			foreach (global::core.SacrificeInfo.data current in list)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		// The enum is not written by its underlying value. The switch below maps each member to a
		// fixed wire number.
		global::core.ProtoEnum.GeneralErrorResult res = obj.res;
		// The header for field 2 is written unconditionally, even for GE_SUCC, unlike the integer
		// fields elsewhere that are skipped when zero.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// The wire numbers are not contiguous. No case produces 17, 27–29 or 38–39, and the Read
		// switch uses the same table in reverse.
		switch (res)
		{
		case global::core.ProtoEnum.GeneralErrorResult.GE_SUCC:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_QUEUE_FULL:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_TEAM_PEER_FULL:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_IN_INVITING_MODE:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_IN_TEAM:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NOT_IN_TEAM:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NOT_LEADER:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NOT_INVITER:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_TARGET_IN_TEAM:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_TARGET_NOT_IN_TEAM:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_INVITE_DENY:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_SELF_LOCKED_BY_INSTANCE:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_TARGET_LOCKED_BY_INSTANCE:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NAME_LEN_INVALID:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NAME_HAS_BADWORD:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_TARGET:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_RESULT:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_SKILL_POINT:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_SKILL:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_HAS_EXIST:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_NOT_EXIST:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_HAS_GUILD:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NOT_IN_GUILD:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_GUILD_PRIVILEGE:
			ProtoWriter.WriteInt32(25, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_GUILD_RESOURCE:
			ProtoWriter.WriteInt32(26, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_MASTER:
			ProtoWriter.WriteInt32(30, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_VICEMASTER:
			ProtoWriter.WriteInt32(31, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_COMMANDER:
			ProtoWriter.WriteInt32(32, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_ORGANIZER:
			ProtoWriter.WriteInt32(33, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_TREASURER:
			ProtoWriter.WriteInt32(34, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_MAX_VICEMASTER_LIMIT:
			ProtoWriter.WriteInt32(35, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_MAX_COMMANDER_LIMIT:
			ProtoWriter.WriteInt32(36, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_MAX_ORGANIZER_LIMIT:
			ProtoWriter.WriteInt32(37, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_RESOURCE:
			ProtoWriter.WriteInt32(40, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_MORE_RESOURCE:
			ProtoWriter.WriteInt32(41, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NO_PRIVILEGE:
			ProtoWriter.WriteInt32(42, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_CHECK_COST_FAIL:
			ProtoWriter.WriteInt32(43, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_CHECK_LEVEL_FAIL:
			ProtoWriter.WriteInt32(44, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_SQL_FAIL:
			ProtoWriter.WriteInt32(45, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_CONFIG_NOEXIST:
			ProtoWriter.WriteInt32(46, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_UNKNOWN_CMD:
			ProtoWriter.WriteInt32(47, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NEW_GUILD_ID_ERROR:
			ProtoWriter.WriteInt32(48, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ID_WAS_HUNG:
			ProtoWriter.WriteInt32(49, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_BAD_PARAM:
			ProtoWriter.WriteInt32(50, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NOT_FOUND_IN_DATABASE:
			ProtoWriter.WriteInt32(51, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_ERROR_DATA_IN_DATABASE:
			ProtoWriter.WriteInt32(52, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_NOT_ENOUGH_RESOURCE:
			ProtoWriter.WriteInt32(53, writer);
			break;
		case global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_TOO_MANAY_EXPLAIN:
			ProtoWriter.WriteInt32(54, writer);
			break;
		// A value outside the listed members, such as an unnamed number cast to the enum, goes to
		// ThrowEnumException instead of being written.
		default:
			ProtoWriter.ThrowEnumException(writer, res);
			break;
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads repeated field 1 into the sacrifice list and field 2 as the mapped result code; all
	/// other fields become extension data.
	/// </summary>
	private static global::c2g.S_MultiSacrifice.data Read(global::c2g.S_MultiSacrifice.data obj, ProtoReader reader)
	{
		// The decoded enum is held in a local and copied to obj.res only after a case has matched.
		global::core.ProtoEnum.GeneralErrorResult res = default(global::core.ProtoEnum.GeneralErrorResult);
		int fieldHeader;
		while ((fieldHeader = reader.ReadFieldHeader()) > 0)
		{
			int num = fieldHeader;
			if (num != 1)
			{
				if (num != 2)
				{
					if(obj == null)
					{
						ProtoReader.NoteObject(obj = new global::c2g.S_MultiSacrifice.data(), reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if(obj == null)
					{
						ProtoReader.NoteObject(obj = new global::c2g.S_MultiSacrifice.data(), reader);
					}
					// The raw varint is the wire number, not the enum's underlying value. It is
					// translated through the switch that follows.
					int value = reader.ReadInt32();
					// Example: a wire value of 18 selects GE_NO_RESULT. A wire value of 17 has no
					// case and goes to the default branch.
					switch (value)
					{
					case 1:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_SUCC;
						break;
					case 2:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_QUEUE_FULL;
						break;
					case 3:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_TEAM_PEER_FULL;
						break;
					case 4:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_IN_INVITING_MODE;
						break;
					case 5:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_IN_TEAM;
						break;
					case 6:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_IN_TEAM;
						break;
					case 7:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_LEADER;
						break;
					case 8:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_INVITER;
						break;
					case 9:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_TARGET_IN_TEAM;
						break;
					case 10:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_TARGET_NOT_IN_TEAM;
						break;
					case 11:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_INVITE_DENY;
						break;
					case 12:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_SELF_LOCKED_BY_INSTANCE;
						break;
					case 13:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_TARGET_LOCKED_BY_INSTANCE;
						break;
					case 14:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NAME_LEN_INVALID;
						break;
					case 15:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NAME_HAS_BADWORD;
						break;
					case 16:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_TARGET;
						break;
					case 18:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_RESULT;
						break;
					case 19:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_SKILL_POINT;
						break;
					case 20:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_SKILL;
						break;
					case 21:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_HAS_EXIST;
						break;
					case 22:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_NOT_EXIST;
						break;
					case 23:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_HAS_GUILD;
						break;
					case 24:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_IN_GUILD;
						break;
					case 25:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_GUILD_PRIVILEGE;
						break;
					case 26:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_GUILD_RESOURCE;
						break;
					case 30:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_MASTER;
						break;
					case 31:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_VICEMASTER;
						break;
					case 32:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_COMMANDER;
						break;
					case 33:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_ORGANIZER;
						break;
					case 34:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ALREADY_GUILD_TREASURER;
						break;
					case 35:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_MAX_VICEMASTER_LIMIT;
						break;
					case 36:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_MAX_COMMANDER_LIMIT;
						break;
					case 37:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_MAX_ORGANIZER_LIMIT;
						break;
					case 40:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_RESOURCE;
						break;
					case 41:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_MORE_RESOURCE;
						break;
					case 42:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NO_PRIVILEGE;
						break;
					case 43:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_CHECK_COST_FAIL;
						break;
					case 44:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_CHECK_LEVEL_FAIL;
						break;
					case 45:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_SQL_FAIL;
						break;
					case 46:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_CONFIG_NOEXIST;
						break;
					case 47:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_UNKNOWN_CMD;
						break;
					case 48:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NEW_GUILD_ID_ERROR;
						break;
					case 49:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ID_WAS_HUNG;
						break;
					case 50:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_BAD_PARAM;
						break;
					case 51:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_FOUND_IN_DATABASE;
						break;
					case 52:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_ERROR_DATA_IN_DATABASE;
						break;
					case 53:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_NOT_ENOUGH_RESOURCE;
						break;
					case 54:
						res = global::core.ProtoEnum.GeneralErrorResult.GE_GUILD_TOO_MANAY_EXPLAIN;
						break;
					default:
						// The unknown number and the enum type are handed to the reader's
						// exception helper.
						reader.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), value);
						break;
					}
					// If field 2 appears more than once, each occurrence overwrites the previous
					// one, so the last value read is kept.
					obj.res = res;
				}
			}
			else
			{
				if(obj == null)
				{
					ProtoReader.NoteObject(obj = new global::c2g.S_MultiSacrifice.data(), reader);
				}
				List<global::core.SacrificeInfo.data> list = obj.sacrificeInfoList;
				if (list == null)
				{
					list = new List<global::core.SacrificeInfo.data>();
				}
				// Consecutive field-1 headers are read as one run of list elements, the same way
				// as the login prize list.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<global::core.SacrificeInfo.data> items = list;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element starts from null, so every SacrificeInfo comes from a new
					// instance built by its own Read overload.
					global::core.SacrificeInfo.data item = global::ProtobufSerializer.Read((global::core.SacrificeInfo.data)null, reader);
					ProtoReader.EndSubItem(token, reader);
					items.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if(obj == null)
		{
			ProtoReader.NoteObject(obj = new global::c2g.S_MultiSacrifice.data(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Field 1 is the single nested info message and field 2 repeats once per award.
	/// </summary>
	private static void Write(global::c2g.S_NewServer7DayPanel.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.S_NewServer7DayPanel.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_NewServer7DayPanel.data), obj.GetType());
		}
		global::core.NS7ActivityInfo.data info = obj.info;
		// A null info is omitted entirely, so a reader leaves its own info member as it was.
		if (info != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(info, writer);
			Write(info, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// As with other repeated members, null and empty award lists write nothing.
		if(obj.awards != null)
		{
			List<global::core.NS7ActivityAward.data> list = obj.awards;
			foreach (global::core.NS7ActivityAward.data current in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken subItemToken = ProtoWriter.StartSubItem(current, writer);
				Write(current, writer);
				ProtoWriter.EndSubItem(subItemToken, writer);
			}
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Field 1 fills the nested info, field 2 appends awards, and any other field is kept as
	/// extension data.
	/// </summary>
	private static global::c2g.S_NewServer7DayPanel.data Read(global::c2g.S_NewServer7DayPanel.data obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			int num2 = num;
			if (num2 != 1)
			{
				if (num2 != 2)
				{
					if(obj == null)
					{
						ProtoReader.NoteObject(obj = new global::c2g.S_NewServer7DayPanel.data(), reader);
					}
					reader.AppendExtensionData(obj);
				}
				else
				{
					if(obj == null)
					{
						ProtoReader.NoteObject(obj = new global::c2g.S_NewServer7DayPanel.data(), reader);
					}
					List<global::core.NS7ActivityAward.data> list = obj.awards;
					if (list == null)
					{
						list = new List<global::core.NS7ActivityAward.data>();
					}
					// The run of consecutive field-2 headers is consumed here; awards that appear
					// later in the stream re-enter through the outer loop.
					int fieldNumber = reader.FieldNumber;
					do
					{
						List<global::core.NS7ActivityAward.data> items = list;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						global::core.NS7ActivityAward.data item = global::ProtobufSerializer.Read((global::core.NS7ActivityAward.data)null, reader);
						ProtoReader.EndSubItem(token, reader);
						items.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if(obj == null)
				{
					ProtoReader.NoteObject(obj = new global::c2g.S_NewServer7DayPanel.data(), reader);
				}
				// The current obj.info is passed in, so the nested Read fills that existing
				// instance instead of replacing it. A second field-1 block is merged into the same
				// object.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				global::core.NS7ActivityInfo.data data = global::ProtobufSerializer.Read(obj.info, reader);
				ProtoReader.EndSubItem(token, reader);
				global::core.NS7ActivityInfo.data info = data;
				// obj.info is assigned only for a non-null result, which keeps an existing value
				// from being cleared.
				if (info != null)
				{
					obj.info = info;
				}
			}
		}
		if(obj == null)
		{
			ProtoReader.NoteObject(obj = new global::c2g.S_NewServer7DayPanel.data(), reader);
		}
		return obj;
	}

	/// <summary>
	/// The single integer field 1 is omitted when it is 0. On reading, the member then keeps
	/// whatever value the constructor gives it.
	/// </summary>
	private static void Write(global::c2g.S_NotifyBuyCrystal.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.S_NotifyBuyCrystal.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_NotifyBuyCrystal.data), obj.GetType());
		}
		int num = obj.res;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		ProtoWriter.AppendExtensionData(obj, writer);
	}

	/// <summary>
	/// Reads field 1 into res and keeps every other field as extension data.
	/// </summary>
	private static global::c2g.S_NotifyBuyCrystal.data Read(global::c2g.S_NotifyBuyCrystal.data obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if(obj == null)
				{
					ProtoReader.NoteObject(obj = new global::c2g.S_NotifyBuyCrystal.data(), reader);
				}
				reader.AppendExtensionData(obj);
			}
			else
			{
				if(obj == null)
				{
					ProtoReader.NoteObject(obj = new global::c2g.S_NotifyBuyCrystal.data(), reader);
				}
				// Repeated occurrences of field 1 overwrite each other, so the last one in the
				// stream wins.
				obj.res = reader.ReadInt32();
			}
		}
		if(obj == null)
		{
			ProtoReader.NoteObject(obj = new global::c2g.S_NotifyBuyCrystal.data(), reader);
		}
		return obj;
	}

	/// <summary>
	/// Writes up to seven scalar fields, skipping each one that holds its default value.
	/// </summary>
	private static void Write(global::c2g.S_NotifyBuyCrystalResult.data obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(global::c2g.S_NotifyBuyCrystalResult.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_NotifyBuyCrystalResult.data), obj.GetType());
		}
		// Example: res 0, goodsId 5 and every other field at its default writes only field 2 with
		// value 5, followed by any extension data.
		int num = obj.res;
		if (num != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num, writer);
		}
		int num2 = obj.goodsId;
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num2, writer);
		}
		string text = obj.orderId;
		// Both null and the empty string leave out field 3, so a reader cannot tell these two
		// cases apart.
		if (text != null && text != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(text, writer);
		}
		// Fields 4 through 7 follow the same zero-skipping rule. Negative values are still
		// written, as WriteInt32 varints.
		int num3 = obj.rechargeCount;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num3, writer);
		}
		int num4 = obj.rechargeForfreeCount;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num4, writer);
		}
		int num5 = obj.oldVipLvl;
		if (num5 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num5, writer);
		}
		int num6 = obj.vipLvl;
		if (num6 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(num6, writer);
		}
		// Extension data is appended after field 7, keeping any unknown fields collected during an
		// earlier read.
		ProtoWriter.AppendExtensionData(obj, writer);
	}
}
