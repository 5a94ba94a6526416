/*
 * Protobuf-net wire serialization for five c2g response messages: each message type has a Write
 * overload that emits its known fields in ascending field-number order, and a Read overload that
 * rebuilds an instance from a ProtoReader. Nested messages are framed with StartSubItem/EndSubItem
 * and handed to the Write or Read overload for the nested type, so these routines call one another
 * through overload resolution. Each Read takes an existing instance to fill, or null, and creates
 * and registers the instance with the reader on the first field or at the end. Unknown fields are
 * kept as extension data on read and appended after the known fields on write, so they survive a
 * round trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using c2g;

/// <summary>
/// Subclasses TypeModel for its ThrowUnexpectedSubtype helper; each method shown is a private
/// static Write or Read overload selected by the message type it takes.
/// </summary>
public sealed class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Emits field 1 (success) and field 2 (info), then any extension data held by the message.
	/// </summary>
	private static void Write(S_RequestConsumeActivity.data message, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance could carry fields this routine
		// doesn't know how to emit, so it throws rather than writing part of the message.
		if (message.GetType() != typeof(S_RequestConsumeActivity.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S_RequestConsumeActivity.data), message.GetType());
		}
		bool success = message.success;
		// False is omitted from the output, so a reader that finds no field 1 never assigns
		// success at all.
		if (success)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteBoolean(success, writer);
		}
		core.ConsumeActivityInfo.data data = message.info;
		if (data != null)
		{
			// Field 2 uses the length-delimited wire type; StartSubItem and EndSubItem must be
			// paired around the nested Write so the nested bytes are framed as one value.
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(data, writer);
			ProtobufSerializer.Write(data, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		// Runs after every known field, so for a message that came from Read below, field numbers
		// other than 1 and 2 are written back after them.
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}

	/// <summary>
	/// Loops until ReadFieldHeader returns 0, which marks the end of this message or sub-item, then
	/// returns the filled instance.
	/// </summary>
	private static S_RequestConsumeActivity.data Read(S_RequestConsumeActivity.data message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					// A field number other than 1 or 2 is stored as raw extension data on the
					// message instead of being discarded, so Write can reproduce it.
					if (message == null)
					{
						// Each branch creates the instance only when the first field arrives and
						// calls NoteObject at once, registering it with the reader before any
						// nested data is read.
						S_RequestConsumeActivity.data obj = (S_RequestConsumeActivity.data)(message = new S_RequestConsumeActivity.data());
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((IExtensible)message);
				}
				else
				{
					if (message == null)
					{
						S_RequestConsumeActivity.data obj2 = (S_RequestConsumeActivity.data)(message = new S_RequestConsumeActivity.data());
						ProtoReader.NoteObject(obj2, reader);
					}
					// The current info is passed in so the nested Read can fill that object; a
					// second occurrence of field 2 therefore merges into it, following protobuf's
					// rule for a repeated singular message field.
					core.ConsumeActivityInfo.data info = message.info;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					core.ConsumeActivityInfo.data value = ProtobufSerializer.Read(info, reader);
					ProtoReader.EndSubItem(token, reader);
					core.ConsumeActivityInfo.data data = value;
					// A null result leaves the existing info in place.
					if (data != null)
					{
						message.info = data;
					}
				}
			}
			else
			{
				if (message == null)
				{
					S_RequestConsumeActivity.data obj3 = (S_RequestConsumeActivity.data)(message = new S_RequestConsumeActivity.data());
					ProtoReader.NoteObject(obj3, reader);
				}
				// A later duplicate field 1 overwrites this value, so the last occurrence wins.
				bool success = reader.ReadBoolean();
				message.success = success;
			}
		}
		// Input with no fields before the end marker still produces a new, registered instance, so
		// the caller never gets null back.
		if (message == null)
		{
			S_RequestConsumeActivity.data obj4 = (S_RequestConsumeActivity.data)(message = new S_RequestConsumeActivity.data());
			ProtoReader.NoteObject(obj4, reader);
		}
		return message;
	}

	/// <summary>
	/// Emits field 1 (firstRecharge) and one field-2 entry per reward, then extension data.
	/// </summary>
	private static void Write(S_RequestFirstRecharge.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(S_RequestFirstRecharge.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S_RequestFirstRecharge.data), message.GetType());
		}
		int firstRecharge = message.firstRecharge;
		// Zero is omitted: firstRecharge = 5 writes a field-1 varint header followed by 5, while 0
		// writes nothing. A negative value still goes out as a standard int32 varint, which takes
		// ten bytes.
		if (firstRecharge != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(firstRecharge, writer);
		}
		System.Collections.Generic.List<core.UniformItem.data> reward = message.reward;
		// A null list and an empty list both write nothing; otherwise every element becomes its
		// own field-2 header plus sub-message, in list order, so two rewards produce two framed
		// entries.
		if (reward != null)
		{
			// List's enumerator checks for changes, so adding or removing rewards during the write
			// throws InvalidOperationException on the next MoveNext.
			System.Collections.Generic.List<core.UniformItem.data>.Enumerator enumerator = reward.GetEnumerator();
			while (enumerator.MoveNext())
			{
				core.UniformItem.data current= enumerator.Current;
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(current, writer);
				ProtobufSerializer.Write(current, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}

	/// <summary>
	/// Same field loop as the other Read overloads, but field 2 is repeated and is read as a run of
	/// entries.
	/// </summary>
	private static S_RequestFirstRecharge.data Read(S_RequestFirstRecharge.data message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (message == null)
					{
						S_RequestFirstRecharge.data obj = (S_RequestFirstRecharge.data)(message = new S_RequestFirstRecharge.data());
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((IExtensible)message);
				}
				else
				{
					if (message == null)
					{
						S_RequestFirstRecharge.data obj2 = (S_RequestFirstRecharge.data)(message = new S_RequestFirstRecharge.data());
						ProtoReader.NoteObject(obj2, reader);
					}
					// Entries already in the list are kept; decoded items are added after them.
					System.Collections.Generic.List<core.UniformItem.data> list = message.reward;
					if (list == null)
					{
						list = new System.Collections.Generic.List<core.UniformItem.data>();
					}
					// The field number is captured so TryReadFieldHeader continues only while the
					// next header is also field 2; any other header ends the do/while unconsumed
					// and the outer loop reads it again.
					fieldNumber = reader.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(reader);
						// Each element starts from null, so every entry becomes a new
						// UniformItem.data rather than merging into the previous one.
						core.UniformItem.data item = ProtobufSerializer.Read((core.UniformItem.data)null, reader);
						ProtoReader.EndSubItem(token, reader);
						list.Add(item);
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
			else
			{
				if (message == null)
				{
					S_RequestFirstRecharge.data obj3 = (S_RequestFirstRecharge.data)(message = new S_RequestFirstRecharge.data());
					ProtoReader.NoteObject(obj3, reader);
				}
				// Last occurrence of field 1 wins; a missing field 1 leaves firstRecharge
				// untouched.
				int firstRecharge = reader.ReadInt32();
				message.firstRecharge = firstRecharge;
			}
		}
		if (message == null)
		{
			S_RequestFirstRecharge.data obj4 = (S_RequestFirstRecharge.data)(message = new S_RequestFirstRecharge.data());
			ProtoReader.NoteObject(obj4, reader);
		}
		return message;
	}

	/// <summary>
	/// Emits field 1 (guildID) when non-zero; field 2 (result) is always written, even at its
	/// default.
	/// </summary>
	private static void Write(S_RequestJoinGuild.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(S_RequestJoinGuild.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S_RequestJoinGuild.data), message.GetType());
		}
		int guildID = message.guildID;
		if (guildID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(guildID, writer);
		}
		core.ProtoEnum.GuildJoinResult result;
		// Each named member maps to a fixed wire number, GUILD_JOIN_SUCCESS to 0 through
		// GUILD_JOIN_ERROR_LOCK to 5, so the bytes don't depend on the C# enum's underlying
		// values.
		switch (result = message.result)
		{
		// A value that isn't one of the six named members throws through ThrowEnumException; the
		// field header has already been emitted by then.
		default:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.ThrowEnumException(writer, (object)result);
			break;
		case core.ProtoEnum.GuildJoinResult.GUILD_JOIN_SUCCESS:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(0, writer);
			break;
		case core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_FULL:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(1, writer);
			break;
		case core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_GUILD_NOT_EXIST:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(2, writer);
			break;
		case core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_PLAYER_EXIST_GUILD:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(3, writer);
			break;
		case core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_PLAYER_NOT_EXIST_GUILD:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(4, writer);
			break;
		case core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_LOCK:
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(5, writer);
			break;
		}

		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}

	/// <summary>
	/// result lives outside the loop and starts at the enum default; it is assigned to message only
	/// when field 2 is actually present.
	/// </summary>
	private static S_RequestJoinGuild.data Read(S_RequestJoinGuild.data message, ProtoReader reader)
	{
		core.ProtoEnum.GuildJoinResult result = default(core.ProtoEnum.GuildJoinResult);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (message == null)
					{
						S_RequestJoinGuild.data obj = (S_RequestJoinGuild.data)(message = new S_RequestJoinGuild.data());
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((IExtensible)message);
				}
				else
				{
					if (message == null)
					{
						S_RequestJoinGuild.data obj2 = (S_RequestJoinGuild.data)(message = new S_RequestJoinGuild.data());
						ProtoReader.NoteObject(obj2, reader);
					}
					// The wire value is read into fieldNumber, reusing that variable; this is
					// harmless because the loop condition reads a fresh header before fieldNumber
					// is used again. For example, wire value 3 becomes
					// GUILD_JOIN_ERROR_PLAYER_EXIST_GUILD.
					switch (fieldNumber = reader.ReadInt32())
					{
					default:
						// Wire values outside 0 to 5 throw through the reader instead of storing a
						// value Write could not emit again.
						reader.ThrowEnumException(typeof(core.ProtoEnum.GuildJoinResult), fieldNumber);
						break;
					case 0:
						result = core.ProtoEnum.GuildJoinResult.GUILD_JOIN_SUCCESS;
						break;
					case 1:
						result = core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_FULL;
						break;
					case 2:
						result = core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_GUILD_NOT_EXIST;
						break;
					case 3:
						result = core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_PLAYER_EXIST_GUILD;
						break;
					case 4:
						result = core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_PLAYER_NOT_EXIST_GUILD;
						break;
					case 5:
						result = core.ProtoEnum.GuildJoinResult.GUILD_JOIN_ERROR_LOCK;
						break;
					}
					message.result = result;
				}
			}
			else
			{
				if (message == null)
				{
					S_RequestJoinGuild.data obj3 = (S_RequestJoinGuild.data)(message = new S_RequestJoinGuild.data());
					ProtoReader.NoteObject(obj3, reader);
				}
				// guildID is read as a plain int32; a repeated field 1 keeps the last value.
				int guildID = reader.ReadInt32();
				message.guildID = guildID;
			}
		}
		if (message == null)
		{
			S_RequestJoinGuild.data obj4 = (S_RequestJoinGuild.data)(message = new S_RequestJoinGuild.data());
			ProtoReader.NoteObject(obj4, reader);
		}
		return message;
	}

	/// <summary>
	/// Emits members unpacked: one varint header per element, so [3, 7] becomes a field-1 header,
	/// 3, a field-1 header, 7. A null or empty list writes nothing.
	/// </summary>
	private static void Write(S_ReserveTeam.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(S_ReserveTeam.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S_ReserveTeam.data), message.GetType());
		}
		System.Collections.Generic.List<int> members = message.members;
		if (members != null)
		{
			System.Collections.Generic.List<int>.Enumerator enumerator = members.GetEnumerator();
			while (enumerator.MoveNext())
			{
				int current= enumerator.Current;
				ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
				ProtoWriter.WriteInt32(current, writer);
			}
		}
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}

	/// <summary>
	/// Field 1 is the only known field; everything else goes to extension data.
	/// </summary>
	private static S_ReserveTeam.data Read(S_ReserveTeam.data message, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (message == null)
				{
					S_ReserveTeam.data obj = (S_ReserveTeam.data)(message = new S_ReserveTeam.data());
					ProtoReader.NoteObject(obj, reader);
				}
				reader.AppendExtensionData((IExtensible)message);
			}
			else
			{
				if (message == null)
				{
					S_ReserveTeam.data obj2 = (S_ReserveTeam.data)(message = new S_ReserveTeam.data());
					ProtoReader.NoteObject(obj2, reader);
				}
				// Values already in the list are kept; decoded values are added after them.
				System.Collections.Generic.List<int> list = message.members;
				if (list == null)
				{
					list = new System.Collections.Generic.List<int>();
				}
				// Both encodings of a repeated int32 are accepted. A length-delimited wire type
				// means a packed block of back-to-back varints, read until HasSubValue reports the
				// block is used up.
				if (reader.WireType == WireType.String)
				{
					SubItemToken token = ProtoReader.StartSubItem(reader);
					while (ProtoReader.HasSubValue(WireType.Varint, reader))
					{
						list.Add(reader.ReadInt32());
					}
					ProtoReader.EndSubItem(token, reader);
				}
				else
				{
					// Unpacked form: one value per header, continuing while the following headers
					// also carry field 1, which is the form Write above produces.
					fieldNumber = reader.FieldNumber;
					do
					{
						list.Add(reader.ReadInt32());
					}
					while (reader.TryReadFieldHeader(fieldNumber));
				}
			}
		}
		if (message == null)
		{
			S_ReserveTeam.data obj3 = (S_ReserveTeam.data)(message = new S_ReserveTeam.data());
			ProtoReader.NoteObject(obj3, reader);
		}
		return message;
	}

	/// <summary>
	/// Emits field 1 (res) always and field 2 (todayFightCount) when non-zero, then extension data.
	/// </summary>
	private static void Write(S_ResetArenaDailyFightCount.data message, ProtoWriter writer)
	{
		if (message.GetType() != typeof(S_ResetArenaDailyFightCount.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(S_ResetArenaDailyFightCount.data), message.GetType());
		}
		core.ProtoEnum.GeneralErrorResult res;
		// Each named member maps to a fixed wire number from 1 to 54. No member maps to 0, and 17,
		// 27 to 29 and 38 to 39 are never written.
		switch (res = message.res)
		{
		// Any other value of res throws after its header has been written, so the enum's value
		// list and this switch must change together.
		default:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.ThrowEnumException(writer, (object)res);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_INTERNAL:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(1, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(2, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_NOT_EXIST:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(3, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_STATE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(4, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_LIMIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(5, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PRIV:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(6, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_CONFIG:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(7, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PLATFORM:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(8, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_RPC:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(9, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOW:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(10, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_AUTH:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(11, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_EXPERIMENT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(12, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_LESS:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(13, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_MORE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(14, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_NOT_EXIST_CHARACTER:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(15, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_NOT_LEADER:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(16, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MULTI_LOGIN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(18, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_KICKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(19, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MULTI_LOGIN_OTHER_DEVICE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(20, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_LOCKED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(21, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SESSION_CLOSED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(22, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_NO_SPACE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(23, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(24, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAN_COUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(25, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_BAN_DAY:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(26, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_DATA_MIGRATION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(30, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_VERBOSE_KICK_MULTIPLE_DEVICE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(31, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_TUTORIAL_COMPLETED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(32, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_ROBOT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(33, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_COLLECT_GARBAGE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(34, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_STOP_CONNECT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(35, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_LEVEL_KICK:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(36, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_DENY_ACCOUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(37, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_WAIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(40, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_MULTI_LOGIN_NO_WAIT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(41, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PROGRESS_KICK:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(42, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_PLAYER_BAN:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(43, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_IMPROPER_ACCOUNT_BEHAVIOR:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(44, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_BOT_VALIDATION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(45, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_INVALID:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(46, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_USED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(47, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_FAKE:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(48, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_CHANGE_SESSION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(49, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SUCCESS_CHANGED_SESSION:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(50, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_LOAD_FAILED:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(51, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SYNC_MASTER_DATA:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(52, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_SCREENSHOT_DATA:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(53, writer);
			break;
		case core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN_ACCOUNT:
			ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
			ProtoWriter.WriteInt32(54, writer);
			break;
		}

		// Zero is omitted; for example, 3 writes a field-2 varint header followed by 3.
		int todayFightCount = message.todayFightCount;
		if (todayFightCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
			ProtoWriter.WriteInt32(todayFightCount, writer);
		}
		ProtoWriter.AppendExtensionData((IExtensible)message, writer);
	}

	/// <summary>
	/// res starts at the enum default and is assigned only when field 1 appears; without field 1,
	/// message.res keeps whatever it held.
	/// </summary>
	private static S_ResetArenaDailyFightCount.data Read(S_ResetArenaDailyFightCount.data message, ProtoReader reader)
	{
		core.ProtoEnum.GeneralErrorResult res = default(core.ProtoEnum.GeneralErrorResult);
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (message == null)
					{
						S_ResetArenaDailyFightCount.data obj = (S_ResetArenaDailyFightCount.data)(message = new S_ResetArenaDailyFightCount.data());
						ProtoReader.NoteObject(obj, reader);
					}
					reader.AppendExtensionData((IExtensible)message);
				}
				else
				{
					if (message == null)
					{
						S_ResetArenaDailyFightCount.data obj2 = (S_ResetArenaDailyFightCount.data)(message = new S_ResetArenaDailyFightCount.data());
						ProtoReader.NoteObject(obj2, reader);
					}
					// Last occurrence of field 2 wins.
					int todayFightCount = reader.ReadInt32();
					message.todayFightCount = todayFightCount;
				}
			}
			else
			{
				if (message == null)
				{
					S_ResetArenaDailyFightCount.data obj3 = (S_ResetArenaDailyFightCount.data)(message = new S_ResetArenaDailyFightCount.data());
					ProtoReader.NoteObject(obj3, reader);
				}
				// The accepted wire values are exactly the ones Write emits. 0, 17, 27 to 29, 38
				// to 39, anything above 54 and negative values fall to default and throw.
				switch (fieldNumber = reader.ReadInt32())
				{
				default:
					reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), fieldNumber);
					break;
				case 1:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_INTERNAL;
					break;
				case 2:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_EXIST;
					break;
				case 3:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_NOT_EXIST;
					break;
				case 4:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_STATE;
					break;
				case 5:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_LIMIT;
					break;
				case 6:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PRIV;
					break;
				case 7:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_CONFIG;
					break;
				case 8:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PLATFORM;
					break;
				case 9:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_RPC;
					break;
				case 10:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOW;
					break;
				case 11:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_AUTH;
					break;
				case 12:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_EXPERIMENT;
					break;
				case 13:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_LESS;
					break;
				case 14:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_MORE;
					break;
				case 15:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_NOT_EXIST_CHARACTER;
					break;
				case 16:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TEAM_MATCH_NOT_LEADER;
					break;
				case 18:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MULTI_LOGIN;
					break;
				case 19:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_KICKED;
					break;
				case 20:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MULTI_LOGIN_OTHER_DEVICE;
					break;
				case 21:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_LOCKED;
					break;
				case 22:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SESSION_CLOSED;
					break;
				case 23:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_NO_SPACE;
					break;
				case 24:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAN;
					break;
				case 25:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAN_COUNT;
					break;
				case 26:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_BAN_DAY;
					break;
				case 30:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_DATA_MIGRATION;
					break;
				case 31:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_VERBOSE_KICK_MULTIPLE_DEVICE;
					break;
				case 32:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_TUTORIAL_COMPLETED;
					break;
				case 33:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_ROBOT;
					break;
				case 34:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_COLLECT_GARBAGE;
					break;
				case 35:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_STOP_CONNECT;
					break;
				case 36:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_LEVEL_KICK;
					break;
				case 37:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_DENY_ACCOUNT;
					break;
				case 40:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_WAIT;
					break;
				case 41:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_MULTI_LOGIN_NO_WAIT;
					break;
				case 42:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PROGRESS_KICK;
					break;
				case 43:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_PLAYER_BAN;
					break;
				case 44:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_IMPROPER_ACCOUNT_BEHAVIOR;
					break;
				case 45:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_BOT_VALIDATION;
					break;
				case 46:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_INVALID;
					break;
				case 47:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_USED;
					break;
				case 48:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_RECHARGE_FAKE;
					break;
				case 49:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_CHANGE_SESSION;
					break;
				case 50:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SUCCESS_CHANGED_SESSION;
					break;
				case 51:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_LOAD_FAILED;
					break;
				case 52:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SYNC_MASTER_DATA;
					break;
				case 53:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_SCREENSHOT_DATA;
					break;
				case 54:
					res = core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN_ACCOUNT;
					break;
				}
				message.res = res;
			}
		}
		// As in the other Read overloads, empty input still returns a new, registered instance
		// instead of null.
		if (message == null)
		{
			S_ResetArenaDailyFightCount.data obj4 = (S_ResetArenaDailyFightCount.data)(message = new S_ResetArenaDailyFightCount.data());
			ProtoReader.NoteObject(obj4, reader);
		}
		return message;
	}
}
