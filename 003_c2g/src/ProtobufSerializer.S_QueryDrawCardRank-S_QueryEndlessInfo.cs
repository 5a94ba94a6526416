/*
 * Serializes and deserializes three protobuf messages: a draw-card rank query result, an
 * element-level query result and an endless-mode query result. Each Write checks the exact runtime
 * type and then emits fields in ascending field-number order. It skips null members, and zero
 * integers where that applies. Nested messages are wrapped as length-delimited sub-items and
 * written by the matching Write overload. Any preserved unknown fields are appended last. Each
 * Read loops over field headers until none remain, creates the target lazily on the first field,
 * merges values into it and keeps unrecognised fields as extension data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Writes the result code as field 1 on every call, then one sub-message per rank entry as
	/// field 2. It writes myRank and myScore as fields 3 and 4 only when they are non-zero, so a
	/// reader of an omitted field keeps whatever value it already holds.
	/// </summary>
	private static void Write(c2g.S_QueryDrawCardRank.data data, global::ProtoBuf.ProtoWriter dest)
	{
		// This is an exact type comparison, so an instance of a subclass is rejected with an
		// exception rather than written with only the base-type fields.
		if (data.GetType() != typeof(c2g.S_QueryDrawCardRank.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryDrawCardRank.data), data.GetType());
		}
		core.ProtoEnum.GeneralErrorResult ret = data.ret;
		// The field-1 header is written before the switch and outside any default check, so even
		// Ok produces a header and a varint on the wire.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Each member has an explicit wire number, and the numbers are not contiguous. For
		// example, AccountNotActive is written as 18 and CantConnectOpenIDAPI as 30. Adding a
		// member therefore needs a case here and the inverse case in the Read switch, or that
		// member will throw.
		switch (ret)
		{
		case core.ProtoEnum.GeneralErrorResult.Ok:
			global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.VersionNotMatch:
			global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.Unknown:
			global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.SessionNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.InvalidSession:
			global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.LoginFail:
			global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.AccountNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameVersionNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameServerNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.SavingData:
			global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.LoadingData:
			global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.TemporarilyUnavailable:
			global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.AccountBlocked:
			global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.AccountAlreadyLogin:
			global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.AccountNotReadyForLogin:
			global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.IntervalServerError:
			global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.AccountNotActive:
			global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameUnavailable:
			global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameDuplicate:
			global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameDictionFilter:
			global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameFoulnessFilter:
			global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameOrHintDictionFilter:
			global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameOrHintFoulnessFilter:
			global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GameNicknameOrHintGameMasterFilter:
			global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.NoticeEntryNotAvailable:
			global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.CantConnectOpenIDAPI:
			global::ProtoBuf.ProtoWriter.WriteInt32(30, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.KakaoAlreadyLinked:
			global::ProtoBuf.ProtoWriter.WriteInt32(31, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.KakaoAlreadyDone:
			global::ProtoBuf.ProtoWriter.WriteInt32(32, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.KakaoInvalidEmail:
			global::ProtoBuf.ProtoWriter.WriteInt32(33, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.PackageReceived:
			global::ProtoBuf.ProtoWriter.WriteInt32(34, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.ExceedMaxPackageCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(35, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.ItemCreateFailed:
			global::ProtoBuf.ProtoWriter.WriteInt32(36, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.ExceedGuildCount:
			global::ProtoBuf.ProtoWriter.WriteInt32(37, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildIconNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(40, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildNameNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(41, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildDescNotFound:
			global::ProtoBuf.ProtoWriter.WriteInt32(42, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildCantRemovedRankMaster:
			global::ProtoBuf.ProtoWriter.WriteInt32(43, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildInvalidRank:
			global::ProtoBuf.ProtoWriter.WriteInt32(44, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildAlreadyRequested:
			global::ProtoBuf.ProtoWriter.WriteInt32(45, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildDeleted:
			global::ProtoBuf.ProtoWriter.WriteInt32(46, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildLimitLevelMinNotSatisfied:
			global::ProtoBuf.ProtoWriter.WriteInt32(47, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildAlreadyInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(48, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildNotInGuild:
			global::ProtoBuf.ProtoWriter.WriteInt32(49, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildMaximumMemberLimit:
			global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildSquareFull:
			global::ProtoBuf.ProtoWriter.WriteInt32(51, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildSquareAlreadyJoined:
			global::ProtoBuf.ProtoWriter.WriteInt32(52, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildSquareNotJoined:
			global::ProtoBuf.ProtoWriter.WriteInt32(53, dest);
			break;
		case core.ProtoEnum.GeneralErrorResult.GuildSquareNotExist:
			global::ProtoBuf.ProtoWriter.WriteInt32(54, dest);
			break;
		default:
			// Any value with no case, such as an integer cast to the enum that matches none of the
			// listed members, goes to ThrowEnumException instead of being written as a number.
			global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ret);
			break;
		}
		// A null list writes nothing, and so does an empty list, so the wire form does not
		// distinguish the two.
		List<core.TDCActivityRankInfo.data> ranks = data.ranks;
		if (ranks != null)
		{
			List<core.TDCActivityRankInfo.data>.Enumerator enumerator = ranks.GetEnumerator();
			while (enumerator.MoveNext())
			{
				core.TDCActivityRankInfo.data current = enumerator.Current;
				// Each entry gets its own field-2 header, because message items are never packed.
				// Entries are written in list order.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
				// StartSubItem and EndSubItem must be paired with the same token. Between them the
				// nested Write emits the rank entry, and the writer supplies the length prefix
				// that bounds it.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(current, dest);
				Write(current, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
			}
		}
		int myRank = data.myRank;
		// Zero counts as the default and is omitted. For example, myRank 0 writes no bytes, while
		// myRank 5 writes the field-3 header followed by varint 5.
		if (myRank != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(myRank, dest);
		}
		int myScore = data.myScore;
		if (myScore != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(myScore, dest);
		}
		// Unknown fields captured by an earlier Read on this object are re-emitted after all known
		// fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}
	/// <summary>
	/// Merges wire data into existingData, creating and registering a new instance on the first
	/// field if it is null. The method returns a non-null object even when the message has no
	/// fields.
	/// </summary>
	private static c2g.S_QueryDrawCardRank.data Read(c2g.S_QueryDrawCardRank.data existingData, global::ProtoBuf.ProtoReader source)
	{
		// Holds the decoded result code. It starts at the enum's default and is overwritten by
		// each field-1 occurrence before being stored.
		core.ProtoEnum.GeneralErrorResult generalErrorResult = default(core.ProtoEnum.GeneralErrorResult);
		// ReadFieldHeader returns 0 at the end of the message or the current sub-message, which
		// ends the loop. Each case must consume its value so the next header lines up.
		for (int field; (field = source.ReadFieldHeader()) > 0; )
		{
			switch (field)
			{
			case 1:
			{
				// The object is created and passed to NoteObject before any value is stored, so
				// the reader knows the instance under construction. Every case repeats this check
				// because the first field on the wire can be any of them.
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryDrawCardRank.data(), source);
				}
				// This is the inverse of the Write switch. For example, wire 18 becomes
				// AccountNotActive, while wire 17 has no case and goes to ThrowEnumException.
				int enumValue = source.ReadInt32();
				switch (enumValue)
				{
				default:
					source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), enumValue);
					break;
				case 1:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.Ok;
					break;
				case 2:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.VersionNotMatch;
					break;
				case 3:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.Unknown;
					break;
				case 4:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.SessionNotFound;
					break;
				case 5:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.InvalidSession;
					break;
				case 6:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.LoginFail;
					break;
				case 7:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.AccountNotFound;
					break;
				case 8:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameVersionNotFound;
					break;
				case 9:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameServerNotFound;
					break;
				case 10:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.SavingData;
					break;
				case 11:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.LoadingData;
					break;
				case 12:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.TemporarilyUnavailable;
					break;
				case 13:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.AccountBlocked;
					break;
				case 14:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.AccountAlreadyLogin;
					break;
				case 15:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.AccountNotReadyForLogin;
					break;
				case 16:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.IntervalServerError;
					break;
				case 18:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.AccountNotActive;
					break;
				case 19:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameUnavailable;
					break;
				case 20:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameDuplicate;
					break;
				case 21:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameDictionFilter;
					break;
				case 22:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameFoulnessFilter;
					break;
				case 23:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameOrHintDictionFilter;
					break;
				case 24:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameOrHintFoulnessFilter;
					break;
				case 25:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GameNicknameOrHintGameMasterFilter;
					break;
				case 26:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.NoticeEntryNotAvailable;
					break;
				case 30:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.CantConnectOpenIDAPI;
					break;
				case 31:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.KakaoAlreadyLinked;
					break;
				case 32:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.KakaoAlreadyDone;
					break;
				case 33:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.KakaoInvalidEmail;
					break;
				case 34:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.PackageReceived;
					break;
				case 35:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ExceedMaxPackageCount;
					break;
				case 36:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ItemCreateFailed;
					break;
				case 37:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.ExceedGuildCount;
					break;
				case 40:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildIconNotFound;
					break;
				case 41:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildNameNotFound;
					break;
				case 42:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildDescNotFound;
					break;
				case 43:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildCantRemovedRankMaster;
					break;
				case 44:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildInvalidRank;
					break;
				case 45:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildAlreadyRequested;
					break;
				case 46:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildDeleted;
					break;
				case 47:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildLimitLevelMinNotSatisfied;
					break;
				case 48:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildAlreadyInGuild;
					break;
				case 49:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildNotInGuild;
					break;
				case 50:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildMaximumMemberLimit;
					break;
				case 51:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildSquareFull;
					break;
				case 52:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildSquareAlreadyJoined;
					break;
				case 53:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildSquareNotJoined;
					break;
				case 54:
					generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuildSquareNotExist;
					break;
				}
				// If field 1 appears more than once, the last value wins.
				existingData.ret = generalErrorResult;
				break;
			}
			case 2:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryDrawCardRank.data(), source);
				}
				// Entries are appended to the instance's ranks list when one exists; otherwise
				// they go into a newly created list.
				List<core.TDCActivityRankInfo.data> rankList = existingData.ranks ?? new List<core.TDCActivityRankInfo.data>();
				// Saves the field number so the loop keeps consuming consecutive field-2 entries.
				// TryReadFieldHeader advances only when the next header carries the same number,
				// and leaves any other field for the outer loop.
				int rankField = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken rankToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					// Each rank entry is read into a fresh object rather than merged into an
					// existing one. The paired sub-item calls limit the nested Read to that
					// entry's length prefix.
					core.TDCActivityRankInfo.data rank = Read(default(core.TDCActivityRankInfo.data), source);
					global::ProtoBuf.ProtoReader.EndSubItem(rankToken, source);
					rankList.Add(rank);
				}
				while (source.TryReadFieldHeader(rankField));
				break;
			}
			case 3:
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryDrawCardRank.data(), source);
				}
				// A repeated field 3 or 4 overwrites earlier values, and fields absent from the
				// input leave the existing values untouched.
				existingData.myRank = source.ReadInt32();
				break;
			case 4:
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryDrawCardRank.data(), source);
				}
				existingData.myScore = source.ReadInt32();
				break;
			// Field numbers with no case are stored as extension data on the object, so the
			// matching Write can append them again unchanged.
			default:
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryDrawCardRank.data(), source);
				}
				source.AppendExtensionData(existingData);
				break;
			}
		}
		// Reached only when the input had no fields at all, so callers never receive null.
		if (existingData == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryDrawCardRank.data(), source);
		}
		return existingData;
	}
	/// <summary>
	/// Writes group as field 1 when it is non-zero. It then writes every entry of elements as field
	/// 2 and of toSelect as field 3, each as its own header plus varint rather than as a packed
	/// block.
	/// </summary>
	private static void Write(c2g.S_QueryElemLevelInfo.data data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(c2g.S_QueryElemLevelInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryElemLevelInfo.data), data.GetType());
		}
		int group = data.group;
		if (group != 0)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(group, dest);
		}
		List<int> elements = data.elements;
		if (elements != null)
		{
			// The for statement writes the header in its body and the value in its increment
			// clause, so each element comes out as a header followed by a varint. For example,
			// elements [4, 7] writes header 2, 4, header 2, 7.
			for (List<int>.Enumerator enumerator = elements.GetEnumerator(); enumerator.MoveNext(); global::ProtoBuf.ProtoWriter.WriteInt32(enumerator.Current, dest))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
			}
		}
		List<int> toSelect = data.toSelect;
		if (toSelect != null)
		{
			// Uses the same header-in-body, value-in-increment pattern as elements, but with field
			// number 3.
			for (List<int>.Enumerator enumerator = toSelect.GetEnumerator(); enumerator.MoveNext(); global::ProtoBuf.ProtoWriter.WriteInt32(enumerator.Current, dest))
			{
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}
	/// <summary>
	/// Merges group, elements and toSelect into existingData. For the two integer lists it accepts
	/// both the repeated encoding and the packed encoding.
	/// </summary>
	private static c2g.S_QueryElemLevelInfo.data Read(c2g.S_QueryElemLevelInfo.data existingData, global::ProtoBuf.ProtoReader source)
	{
		for (int field; (field = source.ReadFieldHeader()) > 0; )
		{
			switch (field)
			{
			case 1:
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryElemLevelInfo.data(), source);
				}
				existingData.group = source.ReadInt32();
				break;
			case 2:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryElemLevelInfo.data(), source);
				}
				// Values are appended to the instance's elements list when it exists, or otherwise
				// to a newly created list.
				List<int> elementList = existingData.elements ?? new List<int>();
				// Any wire type other than String means unpacked values, each with its own header.
				// String means one length-delimited block holding consecutive varints.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					// Reassigning field here is harmless: it already holds this number, and the
					// loop condition overwrites it at the next header.
					field = source.FieldNumber;
					do
					{
						elementList.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(field));
				}
				else
				{
					// In the packed form, values are read while the sub-item still has bytes left.
					// EndSubItem then closes the block, so a packed [4, 7] yields two appends from
					// one header.
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						elementList.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			case 3:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryElemLevelInfo.data(), source);
				}
				List<int> toSelectList = existingData.toSelect ?? new List<int>();
				// Uses the same two-encoding handling as field 2, for toSelect.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					field = source.FieldNumber;
					do
					{
						toSelectList.Add(source.ReadInt32());
					}
					while (source.TryReadFieldHeader(field));
				}
				else
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						toSelectList.Add(source.ReadInt32());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				}
				break;
			}
			default:
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryElemLevelInfo.data(), source);
				}
				source.AppendExtensionData(existingData);
				break;
			}
		}
		if (existingData == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryElemLevelInfo.data(), source);
		}
		return existingData;
	}
	/// <summary>
	/// Writes info as a nested message in field 1 when it is present. It then writes battleTeam and
	/// reserveTeam as repeated 64-bit varints in fields 2 and 3, and each cardInfos entry as a
	/// nested message in field 4.
	/// </summary>
	private static void Write(c2g.S_QueryEndlessInfo.data data, global::ProtoBuf.ProtoWriter dest)
	{
		if (data.GetType() != typeof(c2g.S_QueryEndlessInfo.data))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_QueryEndlessInfo.data), data.GetType());
		}
		core.EndlessLevelInfo.data info = data.info;
		if (info != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
			// The token from StartSubItem must go back to EndSubItem after the nested Write, so
			// that the length prefix for info is completed.
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(info, dest);
			Write(info, dest);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
		}
		List<long> battleTeam = data.battleTeam;
		if (battleTeam != null)
		{
			List<long>.Enumerator enumerator = battleTeam.GetEnumerator();
			while (enumerator.MoveNext())
			{
				long current = enumerator.Current;
				// Writes one header and one Int64 varint per id, in list order with duplicates
				// kept. A zero id is still written, because only the list reference is checked
				// here and not its values.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current, dest);
			}
		}
		List<long> reserveTeam = data.reserveTeam;
		if (reserveTeam != null)
		{
			List<long>.Enumerator enumerator2 = reserveTeam.GetEnumerator();
			while (enumerator2.MoveNext())
			{
				long current2 = enumerator2.Current;
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt64(current2, dest);
			}
		}
		List<core.EndlessCardInfo.data> cardInfos = data.cardInfos;
		if (cardInfos != null)
		{
			List<core.EndlessCardInfo.data>.Enumerator enumerator3 = cardInfos.GetEnumerator();
			while (enumerator3.MoveNext())
			{
				core.EndlessCardInfo.data current3 = enumerator3.Current;
				// Card entries are messages, so each one gets its own length-delimited field-4
				// header and sub-item pair.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(current3, dest);
				Write(current3, dest);
				global::ProtoBuf.ProtoWriter.EndSubItem(token2, dest);
			}
		}
		global::ProtoBuf.ProtoWriter.AppendExtensionData(data, dest);
	}
	/// <summary>
	/// Merges the four fields into existingData, creating it on the first field if it is null, and
	/// returns a non-null instance.
	/// </summary>
	private static c2g.S_QueryEndlessInfo.data Read(c2g.S_QueryEndlessInfo.data existingData, global::ProtoBuf.ProtoReader source)
	{
		for (int field; (field = source.ReadFieldHeader()) > 0; )
		{
			switch (field)
			{
			case 1:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryEndlessInfo.data(), source);
				}
				// The nested info is read by merging into the current info, if any, rather than
				// replacing it. The result is stored back only when it is non-null.
				global::ProtoBuf.SubItemToken infoToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
				core.EndlessLevelInfo.data info = Read(existingData.info, source);
				global::ProtoBuf.ProtoReader.EndSubItem(infoToken, source);
				if (info != null)
				{
					existingData.info = info;
				}
				break;
			}
			case 2:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryEndlessInfo.data(), source);
				}
				List<long> battleTeamList = existingData.battleTeam ?? new List<long>();
				// Accepts either one header per 64-bit varint or a packed length-delimited block,
				// so both encodings of the same ids produce the same appended values.
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					field = source.FieldNumber;
					do
					{
						battleTeamList.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(field));
				}
				else
				{
					global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						battleTeamList.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				break;
			}
			case 3:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryEndlessInfo.data(), source);
				}
				// Ids are appended to the instance's reserveTeam list when it exists, or otherwise
				// to a newly created list.
				List<long> reserveTeamList = existingData.reserveTeam ?? new List<long>();
				if (source.WireType != global::ProtoBuf.WireType.String)
				{
					field = source.FieldNumber;
					do
					{
						reserveTeamList.Add(source.ReadInt64());
					}
					while (source.TryReadFieldHeader(field));
				}
				else
				{
					global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(source);
					while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
					{
						reserveTeamList.Add(source.ReadInt64());
					}
					global::ProtoBuf.ProtoReader.EndSubItem(token2, source);
				}
				break;
			}
			case 4:
			{
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryEndlessInfo.data(), source);
				}
				List<core.EndlessCardInfo.data> cardInfoList = existingData.cardInfos ?? new List<core.EndlessCardInfo.data>();
				// Only the repeated length-delimited form is handled, because card infos are
				// messages. Consecutive field-4 entries are consumed in one pass, and each is read
				// into a new instance.
				field = source.FieldNumber;
				do
				{
					global::ProtoBuf.SubItemToken cardToken = global::ProtoBuf.ProtoReader.StartSubItem(source);
					core.EndlessCardInfo.data cardInfo = Read(default(core.EndlessCardInfo.data), source);
					global::ProtoBuf.ProtoReader.EndSubItem(cardToken, source);
					cardInfoList.Add(cardInfo);
				}
				while (source.TryReadFieldHeader(field));
				break;
			}
			default:
				if (existingData == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryEndlessInfo.data(), source);
				}
				source.AppendExtensionData(existingData);
				break;
			}
		}
		// Covers an input with no fields, so an empty message still yields a new registered
		// instance.
		if (existingData == null)
		{
			global::ProtoBuf.ProtoReader.NoteObject(existingData = new c2g.S_QueryEndlessInfo.data(), source);
		}
		return existingData;
	}
}
