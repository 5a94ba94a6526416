/*
 * Serialization routines, in protobuf wire format, for a group of c2g response messages inside the
 * partial ProtobufSerializer model. Each Write first checks the runtime type. It then emits only
 * fields that hold non-default values, each under its field number, wraps nested messages in
 * length-delimited sub-items, and finally re-emits any stored extension data. Each Read loops over
 * field headers and creates the message lazily, registering it with the reader through NoteObject.
 * It dispatches on the field number, stores unknown fields as extension data, and always returns a
 * non-null instance. Nested types are handled by other Read and Write overloads of this class,
 * which are picked by their parameter type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using c2g;
using core.ProtoEnum;
using core;
using core.CardGodAlgorithm.ProtoEnum;
using core.CardGodStylist.ProtoEnum;
using core.CharmProtoEnum;
using core.chat.ProtoEnum;
using core.ConstEnum.ProtoEnum;
using core.World.ProtoEnum;
using core.ProtoEnum.Individualized;
using core.ProtoEnum.Titanic;
using core.ProtoEnum.gc;
using prop;
using core.purchase;
using core.ProtoEnum.WorldOfWarcraft;
using core.ProtoEnum.ClusterBattle;
using core.ProtoEnum.WarOrder;
using core.BenefitsType;
using core.pvp.ProtoEnum;
using core.Figure.ProtoEnum;
using core.Vip.ProtoEnum;
using core.phantomBeast;
using core.ProtoEnum.Adventure;
using core.ProtoEnum.Market;
using core.ProtoEnum.Station;
using core.ProtoEnum.Titanic_continue;
using core.ProtoEnum.TService;
using core.ProtoEnum.gs;
using service.ProtoEnum;
using core.ProtoEnum.liveness;
using service;
using core.femaleCharacter.ProtoEnum;
using core.ProtoEnum.Card;
using core.StateEvent;
using message;
using core.Marriage.ProtoEnum;
using core.RolesProtoEnum;
using core.ProtoEnum.achieve;
using core.World;
using core.ProtoEnum.WarOrder.BenefitsType;
using prop.cache;
using core.Friend;
using core.Rank.ProtoEnum;
using core.WarriorsRoadProtoEnum;
using core.Discount;
using core.ReturnPlayer;
using core.ProtoEnum.Rune;
using core.WarriorsFortress.ProtoEnum;
using prop.WarriorsTrial;
using core.ProtoEnum.WarOrder.WarOrder;
using core.ProtoEnum.WarOrder.Mission;
using FGO.ProtoEnum;
using core.Profile.Enum;
using core.Damnation;
using core.Sacrifice;
using core.rankRecord;
using core.Tencent;
using service.@enum;
using core.ClusterBattle.ProtoEnum;
using core.FallenGod.ProtoEnum;
using core.talisman.ProtoEnum;

public sealed partial class ProtobufSerializer : TypeModel
{
	
	/// <summary>
	/// Reads fields into the given message, or into a new one when null is passed; field 1 holds
	/// the nested info and every other field is stored as extension data.
	/// </summary>
	private static c2g.S_ReturnPlayerActivityPannel.data Read(c2g.S_ReturnPlayerActivityPannel.data message, ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 once the current message ends, whether that is the end of the
		// input or of the enclosing length-delimited block, which ends the loop.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			// Unknown field numbers are attached to the message instead of being skipped, so they
			// stay available to AppendExtensionData on a later write.
			if (field != 1)
			{
				// The instance is created on the first field seen and registered with the reader
				// before anything else is read into it; this same guard repeats in every branch
				// because any field may come first.
				if (message == null)
				{
					c2g.S_ReturnPlayerActivityPannel.data created = new c2g.S_ReturnPlayerActivityPannel.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					c2g.S_ReturnPlayerActivityPannel.data created = new c2g.S_ReturnPlayerActivityPannel.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The info already on the message is handed to the nested Read as its starting
				// object, so a second field-1 block starts from the first one's result rather than
				// from null.
				core.ReturnPlayerPannel.data current = message.info;
				// StartSubItem limits reading to the nested block's length; EndSubItem must follow
				// the nested Read, or the outer loop would resume inside or beyond that block.
				SubItemToken token = ProtoReader.StartSubItem(reader);
				core.ReturnPlayerPannel.data result = ProtobufSerializer.Read(current, reader);
				ProtoReader.EndSubItem(token, reader);
				core.ReturnPlayerPannel.data info = result;
				// Assigns only a non-null result, so a null from the nested Read leaves any
				// existing info in place.
				if (info != null)
				{
					message.info = info;
				}
			}
		}
		// An empty payload produces no field headers, so the instance is created here to keep the
		// return value non-null.
		if (message == null)
		{
			c2g.S_ReturnPlayerActivityPannel.data created = new c2g.S_ReturnPlayerActivityPannel.data();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Writes the role list as repeated field 1 and success as field 2; a null or empty roles list
	/// writes no field-1 entries at all.
	/// </summary>
	private static void Write(c2g.S_RoleList.data message, ProtoWriter writer)
	{
		// Only the exact type is accepted; any subclass instance throws before anything is
		// written.
		if (message.GetType() != typeof(c2g.S_RoleList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RoleList.data), message.GetType());
		}
		List<core.RoleInfo.data> roles = message.roles;
		if (roles != null)
		{
			List<core.RoleInfo.data> items = roles;
			// Each role gets its own header and length-delimited block, so three roles produce
			// three separate field-1 entries in list order.
			using (List<core.RoleInfo.data>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					core.RoleInfo.data role = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					// The sub-item token brackets the nested Write so the writer can fix the
					// block's length prefix once the role's fields are written.
					SubItemToken token = ProtoWriter.StartSubItem(role, writer);
					ProtobufSerializer.Write(role, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		bool success = message.success;
		// False is the default and is omitted, so a reader that finds no field 2 keeps its own
		// default.
		if (success)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(success, writer);
		}
		// Re-emits fields that Read stored as extension data, after all known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	
	/// <summary>
	/// Reads repeated role entries from field 1 and the success flag from field 2, creating the
	/// message on demand.
	/// </summary>
	private static c2g.S_RoleList.data Read(c2g.S_RoleList.data message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (message == null)
					{
						c2g.S_RoleList.data created = new c2g.S_RoleList.data();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						c2g.S_RoleList.data created = new c2g.S_RoleList.data();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					bool success;
					// Each field-2 occurrence overwrites the flag, so when it appears twice the
					// last value wins.
					success = reader.ReadBoolean();
					message.success = success;
				}
			}
			else
			{
				if (message == null)
				{
					c2g.S_RoleList.data created = new c2g.S_RoleList.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<core.RoleInfo.data> roles = message.roles;
				if (roles == null)
				{
					roles = new List<core.RoleInfo.data>();
				}
				// The current field number is kept so that TryReadFieldHeader can consume adjacent
				// entries with the same number; for example, roles encoded as three consecutive
				// field-1 blocks are all read in this one pass of the outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<core.RoleInfo.data> target = roles;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Each element is read starting from null, so every entry becomes a fresh
					// object that is appended rather than merged into an existing one.
					core.RoleInfo.data item = ProtobufSerializer.Read(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (message == null)
		{
			c2g.S_RoleList.data created = new c2g.S_RoleList.data();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Writes the lst list as repeated field 1, one length-delimited block per rune in list order;
	/// nothing is written for a null or empty list.
	/// </summary>
	private static void Write(c2g.S_RuneList.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(c2g.S_RuneList.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RuneList.data), message.GetType());
		}
		List<core.RuneInfo.data> runes = message.lst;
		if (runes != null)
		{
			List<core.RuneInfo.data> items = runes;
			// The enumerator is disposed by the using block even if a nested Write throws partway
			// through the list.
			using (List<core.RuneInfo.data>.Enumerator enumerator = items.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					core.RuneInfo.data rune = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(rune, writer);
					ProtobufSerializer.Write(rune, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		// Appends any extension data stored on the message after the list entries.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	
	/// <summary>
	/// Reads repeated rune entries from field 1 and keeps every other field as extension data.
	/// </summary>
	private static c2g.S_RuneList.data Read(c2g.S_RuneList.data message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (message == null)
				{
					c2g.S_RuneList.data created = new c2g.S_RuneList.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				reader.AppendExtensionData(message);
			}
			else
			{
				if (message == null)
				{
					c2g.S_RuneList.data created = new c2g.S_RuneList.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				List<core.RuneInfo.data> runes = message.lst;
				if (runes == null)
				{
					runes = new List<core.RuneInfo.data>();
				}
				// Consecutive field-1 headers are handled in the inner do-while loop; a field-1
				// entry that appears after some other field re-enters this branch through the
				// outer loop.
				int fieldNumber = reader.FieldNumber;
				do
				{
					List<core.RuneInfo.data> target = runes;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Every rune entry starts from null, so each becomes a separate new object
					// added to the list.
					core.RuneInfo.data item = ProtobufSerializer.Read(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				}
				while (reader.TryReadFieldHeader(fieldNumber));
			}
		}
		if (message == null)
		{
			c2g.S_RuneList.data created = new c2g.S_RuneList.data();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Writes the nested sacrificeInfo as field 1 when present and the res result code as field 2.
	/// </summary>
	private static void Write(c2g.S_Sacrifice.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(c2g.S_Sacrifice.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_Sacrifice.data), message.GetType());
		}
		core.SacrificeInfo.data sacrificeInfo = message.sacrificeInfo;
		if (sacrificeInfo != null)
		{
			// Field 1 is skipped entirely when sacrificeInfo is null.
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(sacrificeInfo, writer);
			ProtobufSerializer.Write(sacrificeInfo, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		core.ProtoEnum.GeneralErrorResult result = message.res;
		// Unlike the boolean fields elsewhere, res is written on every call, even when it holds
		// its default member.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		// Each enum member is mapped to an explicit wire number, and the numbers have gaps: 17, 27
		// to 29 and 38 to 39 are not produced; for example, systemError is written as 18.
		switch (result)
		{
		case core.ProtoEnum.GeneralErrorResult.succeed:
			ProtoWriter.WriteInt32(1, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.error:
			ProtoWriter.WriteInt32(2, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidReq:
			ProtoWriter.WriteInt32(3, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidSta:
			ProtoWriter.WriteInt32(4, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidCtx:
			ProtoWriter.WriteInt32(5, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidParam:
			ProtoWriter.WriteInt32(6, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.checkRoleFailed:
			ProtoWriter.WriteInt32(7, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.insufficientResource:
			ProtoWriter.WriteInt32(8, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidOpt:
			ProtoWriter.WriteInt32(9, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidStaOrParam:
			ProtoWriter.WriteInt32(10, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.failed:
			ProtoWriter.WriteInt32(11, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.expired:
			ProtoWriter.WriteInt32(12, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.network:
			ProtoWriter.WriteInt32(13, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.maintain:
			ProtoWriter.WriteInt32(14, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidClt:
			ProtoWriter.WriteInt32(15, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.notEnoughCash:
			ProtoWriter.WriteInt32(16, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.systemError:
			ProtoWriter.WriteInt32(18, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.notElegibleToBet:
			ProtoWriter.WriteInt32(19, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.needRealName:
			ProtoWriter.WriteInt32(20, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.needAdult:
			ProtoWriter.WriteInt32(21, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.minorNotAllowed:
			ProtoWriter.WriteInt32(22, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.haveTaken:
			ProtoWriter.WriteInt32(23, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.cardExpired:
			ProtoWriter.WriteInt32(24, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.noRights:
			ProtoWriter.WriteInt32(25, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.reqFreeze:
			ProtoWriter.WriteInt32(26, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.noData:
			ProtoWriter.WriteInt32(30, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.foundData:
			ProtoWriter.WriteInt32(31, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.staLimited:
			ProtoWriter.WriteInt32(32, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.verLow:
			ProtoWriter.WriteInt32(33, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.noImpl:
			ProtoWriter.WriteInt32(34, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.roleFull:
			ProtoWriter.WriteInt32(35, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.unsupported:
			ProtoWriter.WriteInt32(36, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidSysCfg:
			ProtoWriter.WriteInt32(37, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.messageTooLong:
			ProtoWriter.WriteInt32(40, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.unexpect:
			ProtoWriter.WriteInt32(41, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.fiveMinutes:
			ProtoWriter.WriteInt32(42, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.channelNotOpen:
			ProtoWriter.WriteInt32(43, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.privateNotOpen:
			ProtoWriter.WriteInt32(44, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.blackName:
			ProtoWriter.WriteInt32(45, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.wordError:
			ProtoWriter.WriteInt32(46, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.invalidChannel:
			ProtoWriter.WriteInt32(47, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.insufficientInventory:
			ProtoWriter.WriteInt32(48, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.roleNameRepeated:
			ProtoWriter.WriteInt32(49, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.itemNotOwned:
			ProtoWriter.WriteInt32(50, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.itemNotExist:
			ProtoWriter.WriteInt32(51, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.itemNotFound:
			ProtoWriter.WriteInt32(52, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.itemNotEnough:
			ProtoWriter.WriteInt32(53, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.badGateway:
			ProtoWriter.WriteInt32(54, writer);
			break;
		default:
			// Any value that matches none of the listed members, such as an integer cast to the
			// enum, makes the writer throw instead of writing a number.
			ProtoWriter.ThrowEnumException(writer, result);
			break;
		}
		ProtoWriter.AppendExtensionData(message, writer);
	}
	
	/// <summary>
	/// Reads the nested sacrificeInfo from field 1 and the result code from field 2; if field 2 is
	/// absent, res keeps whatever value the message already had.
	/// </summary>
	private static c2g.S_Sacrifice.data Read(c2g.S_Sacrifice.data message, ProtoReader reader)
	{
		// The local holds the decoded enum value; every accepted wire number assigns it before it
		// is stored into message.res.
		core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (message == null)
					{
						c2g.S_Sacrifice.data created = new c2g.S_Sacrifice.data();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					reader.AppendExtensionData(message);
				}
				else
				{
					if (message == null)
					{
						c2g.S_Sacrifice.data created = new c2g.S_Sacrifice.data();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					// Translates the wire number back to the enum member using the reverse of
					// Write's table; for example, 30 becomes noData.
					int value = reader.ReadInt32();
					switch (value)
					{
					case 1:
						result = core.ProtoEnum.GeneralErrorResult.succeed;
						break;
					case 2:
						result = core.ProtoEnum.GeneralErrorResult.error;
						break;
					case 3:
						result = core.ProtoEnum.GeneralErrorResult.invalidReq;
						break;
					case 4:
						result = core.ProtoEnum.GeneralErrorResult.invalidSta;
						break;
					case 5:
						result = core.ProtoEnum.GeneralErrorResult.invalidCtx;
						break;
					case 6:
						result = core.ProtoEnum.GeneralErrorResult.invalidParam;
						break;
					case 7:
						result = core.ProtoEnum.GeneralErrorResult.checkRoleFailed;
						break;
					case 8:
						result = core.ProtoEnum.GeneralErrorResult.insufficientResource;
						break;
					case 9:
						result = core.ProtoEnum.GeneralErrorResult.invalidOpt;
						break;
					case 10:
						result = core.ProtoEnum.GeneralErrorResult.invalidStaOrParam;
						break;
					case 11:
						result = core.ProtoEnum.GeneralErrorResult.failed;
						break;
					case 12:
						result = core.ProtoEnum.GeneralErrorResult.expired;
						break;
					case 13:
						result = core.ProtoEnum.GeneralErrorResult.network;
						break;
					case 14:
						result = core.ProtoEnum.GeneralErrorResult.maintain;
						break;
					case 15:
						result = core.ProtoEnum.GeneralErrorResult.invalidClt;
						break;
					case 16:
						result = core.ProtoEnum.GeneralErrorResult.notEnoughCash;
						break;
					case 18:
						result = core.ProtoEnum.GeneralErrorResult.systemError;
						break;
					case 19:
						result = core.ProtoEnum.GeneralErrorResult.notElegibleToBet;
						break;
					case 20:
						result = core.ProtoEnum.GeneralErrorResult.needRealName;
						break;
					case 21:
						result = core.ProtoEnum.GeneralErrorResult.needAdult;
						break;
					case 22:
						result = core.ProtoEnum.GeneralErrorResult.minorNotAllowed;
						break;
					case 23:
						result = core.ProtoEnum.GeneralErrorResult.haveTaken;
						break;
					case 24:
						result = core.ProtoEnum.GeneralErrorResult.cardExpired;
						break;
					case 25:
						result = core.ProtoEnum.GeneralErrorResult.noRights;
						break;
					case 26:
						result = core.ProtoEnum.GeneralErrorResult.reqFreeze;
						break;
					case 30:
						result = core.ProtoEnum.GeneralErrorResult.noData;
						break;
					case 31:
						result = core.ProtoEnum.GeneralErrorResult.foundData;
						break;
					case 32:
						result = core.ProtoEnum.GeneralErrorResult.staLimited;
						break;
					case 33:
						result = core.ProtoEnum.GeneralErrorResult.verLow;
						break;
					case 34:
						result = core.ProtoEnum.GeneralErrorResult.noImpl;
						break;
					case 35:
						result = core.ProtoEnum.GeneralErrorResult.roleFull;
						break;
					case 36:
						result = core.ProtoEnum.GeneralErrorResult.unsupported;
						break;
					case 37:
						result = core.ProtoEnum.GeneralErrorResult.invalidSysCfg;
						break;
					case 40:
						result = core.ProtoEnum.GeneralErrorResult.messageTooLong;
						break;
					case 41:
						result = core.ProtoEnum.GeneralErrorResult.unexpect;
						break;
					case 42:
						result = core.ProtoEnum.GeneralErrorResult.fiveMinutes;
						break;
					case 43:
						result = core.ProtoEnum.GeneralErrorResult.channelNotOpen;
						break;
					case 44:
						result = core.ProtoEnum.GeneralErrorResult.privateNotOpen;
						break;
					case 45:
						result = core.ProtoEnum.GeneralErrorResult.blackName;
						break;
					case 46:
						result = core.ProtoEnum.GeneralErrorResult.wordError;
						break;
					case 47:
						result = core.ProtoEnum.GeneralErrorResult.invalidChannel;
						break;
					case 48:
						result = core.ProtoEnum.GeneralErrorResult.insufficientInventory;
						break;
					case 49:
						result = core.ProtoEnum.GeneralErrorResult.roleNameRepeated;
						break;
					case 50:
						result = core.ProtoEnum.GeneralErrorResult.itemNotOwned;
						break;
					case 51:
						result = core.ProtoEnum.GeneralErrorResult.itemNotExist;
						break;
					case 52:
						result = core.ProtoEnum.GeneralErrorResult.itemNotFound;
						break;
					case 53:
						result = core.ProtoEnum.GeneralErrorResult.itemNotEnough;
						break;
					case 54:
						result = core.ProtoEnum.GeneralErrorResult.badGateway;
						break;
					default:
						// A wire number missing from the table, such as 17 or 38, makes the reader
						// throw, so an unrecognised result code fails the read instead of being
						// stored.
						reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
						break;
					}
					// A repeated field 2 overwrites res, so the last occurrence wins.
					message.res = result;
				}
			}
			else
			{
				if (message == null)
				{
					c2g.S_Sacrifice.data created = new c2g.S_Sacrifice.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				// The existing sacrificeInfo is passed to the nested Read as its starting object,
				// as with the info field in the activity panel reader above.
				core.SacrificeInfo.data current = message.sacrificeInfo;
				SubItemToken token = ProtoReader.StartSubItem(reader);
				core.SacrificeInfo.data read = ProtobufSerializer.Read(current, reader);
				ProtoReader.EndSubItem(token, reader);
				core.SacrificeInfo.data sacrificeInfo = read;
				// A null result leaves any existing sacrificeInfo unchanged.
				if (sacrificeInfo != null)
				{
					message.sacrificeInfo = sacrificeInfo;
				}
			}
		}
		// Guarantees a non-null return when the payload contained no fields.
		if (message == null)
		{
			c2g.S_Sacrifice.data created = new c2g.S_Sacrifice.data();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Writes seven scalar fields with numbers 1 to 7 (fightId, success, addScore, addExp, addGold,
	/// rank, gcScore), each only when it is not zero or false; a review with only fightId 5 and
	/// rank 3 writes just fields 1 and 6.
	/// </summary>
	private static void Write(c2g.S_SaveArenaFightReview.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(c2g.S_SaveArenaFightReview.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SaveArenaFightReview.data), message.GetType());
		}
		long fightId = message.fightId;
		// fightId is written as a 64-bit varint to match the ReadInt64 call in Read.
		if (fightId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(fightId, writer);
		}
		bool success = message.success;
		if (success)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(success, writer);
		}
		int addScore = message.addScore;
		// Only zero is skipped, so a negative value such as -1 is still written.
		if (addScore != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addScore, writer);
		}
		int addExp = message.addExp;
		if (addExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addExp, writer);
		}
		int addGold = message.addGold;
		if (addGold != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addGold, writer);
		}
		int rank = message.rank;
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(rank, writer);
		}
		int gcScore = message.gcScore;
		if (gcScore != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(gcScore, writer);
		}
		// Extension data is appended after the seven known fields.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	
	/// <summary>
	/// Reads fields 1 to 7 into the matching members through a nested if chain; unknown numbers go
	/// to extension data, and members with no field on the wire keep the values the message already
	/// had.
	/// </summary>
	private static c2g.S_SaveArenaFightReview.data Read(c2g.S_SaveArenaFightReview.data message, ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			if (field != 1)
			{
				if (field != 2)
				{
					if (field != 3)
					{
						if (field != 4)
						{
							if (field != 5)
							{
								if (field != 6)
								{
									if (field != 7)
									{
										// Reached only for field numbers outside 1 to 7.
										if (message == null)
										{
											c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
											ProtoReader.NoteObject(created, reader);
											message = created;
										}
										reader.AppendExtensionData(message);
									}
									else
									{
										if (message == null)
										{
											c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
											ProtoReader.NoteObject(created, reader);
											message = created;
										}
										// Each scalar branch overwrites its member, so a field
										// repeated on the wire ends with its last value.
										int value;
										value = reader.ReadInt32();
										message.gcScore = value;
									}
								}
								else
								{
									if (message == null)
									{
										c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
										ProtoReader.NoteObject(created, reader);
										message = created;
									}
									int value;
									value = reader.ReadInt32();
									message.rank = value;
								}
							}
							else
							{
								if (message == null)
								{
									c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
									ProtoReader.NoteObject(created, reader);
									message = created;
								}
								int value;
								value = reader.ReadInt32();
								message.addGold = value;
							}
						}
						else
						{
							if (message == null)
							{
								c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
								ProtoReader.NoteObject(created, reader);
								message = created;
							}
							int value;
							value = reader.ReadInt32();
							message.addExp = value;
						}
					}
					else
					{
						if (message == null)
						{
							c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
							ProtoReader.NoteObject(created, reader);
							message = created;
						}
						int value;
						value = reader.ReadInt32();
						message.addScore = value;
					}
				}
				else
				{
					if (message == null)
					{
						c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
						ProtoReader.NoteObject(created, reader);
						message = created;
					}
					bool success;
					success = reader.ReadBoolean();
					message.success = success;
				}
			}
			else
			{
				if (message == null)
				{
					c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
					ProtoReader.NoteObject(created, reader);
					message = created;
				}
				long fightId;
				// Read as a 64-bit integer so that fightId values beyond the 32-bit range survive
				// the round trip.
				fightId = reader.ReadInt64();
				message.fightId = fightId;
			}
		}
		// An empty payload still returns a new instance with every member at its default.
		if (message == null)
		{
			c2g.S_SaveArenaFightReview.data created = new c2g.S_SaveArenaFightReview.data();
			ProtoReader.NoteObject(created, reader);
			message = created;
		}
		return message;
	}
	
	/// <summary>
	/// Writes only the success flag as field 1 when it is true; when it is false, the output holds
	/// nothing except any extension data.
	/// </summary>
	private static void Write(c2g.S_SaveClientGuide.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(c2g.S_SaveClientGuide.data))
		{
			// Any subclass instance is rejected before anything is written, as in the other Write
			// methods here.
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SaveClientGuide.data), message.GetType());
		}
		bool success = message.success;
		if (success)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(success, writer);
		}
		// Re-emits unknown fields stored by an earlier read, so they are not lost when the message
		// is written again.
		ProtoWriter.AppendExtensionData(message, writer);
	}
	
}
