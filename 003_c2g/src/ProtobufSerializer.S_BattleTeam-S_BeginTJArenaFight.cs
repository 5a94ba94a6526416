/*
 * Converts three message payloads to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Read method loops over field headers until ReadFieldHeader
 * returns zero or less and dispatches on the field number. It creates the instance the first time
 * anything is read and registers it with NoteObject. Unknown fields are kept through
 * AppendExtensionData. Each Write method accepts only the exact data type, always emits field 1 as
 * a result enum mapped to fixed wire numbers, emits int64 fields only when they are nonzero, and
 * finishes with the stored extension data. The enum-to-number table in each Write must match the
 * one in Read, or a value written by one side cannot be read by the other.
 */
using ProtoBuf.Meta;  
public sealed partial class ProtobufSerializer : TypeModel
{
	/// <summary>
	/// Merges a protobuf stream into an existing S_BattleTeam.data, or into a new one when instance
	/// is null. Field 1 is a repeated int32 and is accepted both packed and unpacked, as protobuf
	/// requires of readers. The method never returns null.
	/// </summary>
	private static c2g.S_BattleTeam.data Read(c2g.S_BattleTeam.data instance, ProtoBuf.ProtoReader source)
	{
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch (tag)
		{
			case 1:
			{
				// The instance is created lazily so that a caller-supplied object is filled in
				// place. NoteObject registers a newly created object with the reader before any of
				// its fields are consumed.
				if(instance == null) { instance = new c2g.S_BattleTeam.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// When members already holds a list, values are appended to it rather than
				// replacing it, so several field-1 entries in one message accumulate.
				System.Collections.Generic.List<System.Int32> tmp = instance.members;
				if(tmp == null) tmp = new System.Collections.Generic.List<System.Int32>();
				// WireType.String here means packed encoding: one header followed by a
				// length-prefixed run of varints. For example, members 3 and 5 packed arrive as
				// header byte 0x0A ((1 << 3) | 2), length 2, then bytes 03 05.
				if(source.WireType == ProtoBuf.WireType.String)
				{
					// StartSubItem limits reading to the packed block, so HasSubValue turns false
					// at its end. EndSubItem must always pair with it to hand the reader back to
					// the outer message; skipping it would misread every following field.
					ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
					while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source)) tmp.Add(source.ReadInt32());
					ProtoBuf.ProtoReader.EndSubItem(token, source);
				}
				else
				{
					// For unpacked encoding each value carries its own header. TryReadFieldHeader
					// consumes the next header only when it has the same field number, and
					// otherwise leaves it for the outer while loop. Three consecutive unpacked
					// values are therefore taken in one pass of this do-while.
					int fieldNum = source.FieldNumber;
					do { tmp.Add(source.ReadInt32()); } while (source.TryReadFieldHeader(fieldNum));
				}
				break;
			}
			// Any other field number is not decoded.
			default:
			{
				// The raw field is stored on the instance as extension data instead of being
				// dropped, so the information survives the read.
				if(instance == null) { instance = new c2g.S_BattleTeam.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				source.AppendExtensionData(instance);
				break;
			}
		}
		// An empty stream, or one at its end, never enters the loop, so the instance is created
		// here and callers always receive a non-null object.
		if (instance == null) { instance = new c2g.S_BattleTeam.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes S_BeginArenaFight.data as field 1 (result enum), then fields 2 to 5 as int64 varints
	/// in ascending order, then any extension data.
	/// </summary>
	private static void Write(c2g.S_BeginArenaFight.data instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance throws through
		// ThrowUnexpectedSubtype rather than being written with only the base fields.
		if(instance.GetType() != typeof(c2g.S_BeginArenaFight.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BeginArenaFight.data), instance.GetType());
		core.ProtoEnum.GeneralErrorResult tmp = instance.res;
		// Unlike fields 2 to 5, field 1 has its header written unconditionally, so the result is
		// always present on the wire, even for the first enum member.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		// Each result is written as a fixed wire number rather than its underlying enum value. For
		// example, NotCostEnough becomes 5 and TeamMemberNumLimit becomes 30. The numbers 17, 27
		// to 29, 38 and 39 are not produced by any case.
		switch (tmp)
		{
			case core.ProtoEnum.GeneralErrorResult.Success:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SourceNotExist:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TargetNotExist:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.FightNotFound:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotCostEnough:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TableNotFound:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CfgTableError:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SaveFailed:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BanTalk:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TalkFull:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.InDB:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.InBlockList:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ReadyToPk:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RankPageErr:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.StrictTime:
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeCountOver:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeTimeOut:
				ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeDelay:
				ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeCdIng:
				ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeRunning:
				ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeLost:
				ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PckChallengeOk:
				ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkCountZero:
				ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnachievedCondition:
				ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BackLevelMax:
				ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TeamMemberNumLimit:
				ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.FightingState:
				ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.IllegalState:
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TeamNotFound:
				ProtoBuf.ProtoWriter.WriteInt32(33, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDPrepare:
				ProtoBuf.ProtoWriter.WriteInt32(34, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDLose:
				ProtoBuf.ProtoWriter.WriteInt32(35, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDWin:
				ProtoBuf.ProtoWriter.WriteInt32(36, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDDraw:
				ProtoBuf.ProtoWriter.WriteInt32(37, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDOK:
				ProtoBuf.ProtoWriter.WriteInt32(40, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCLoading:
				ProtoBuf.ProtoWriter.WriteInt32(41, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCWinnerTimes:
				ProtoBuf.ProtoWriter.WriteInt32(42, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCLoserTimes:
				ProtoBuf.ProtoWriter.WriteInt32(43, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCSelfLvLimit:
				ProtoBuf.ProtoWriter.WriteInt32(44, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCOtherLvLimit:
				ProtoBuf.ProtoWriter.WriteInt32(45, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCVipAllowed:
				ProtoBuf.ProtoWriter.WriteInt32(46, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDCancel:
				ProtoBuf.ProtoWriter.WriteInt32(47, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtLose:
				ProtoBuf.ProtoWriter.WriteInt32(48, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtResultUnconfirmed:
				ProtoBuf.ProtoWriter.WriteInt32(49, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtUnderWay:
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtLvNotMatch:
				ProtoBuf.ProtoWriter.WriteInt32(51, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CompetitionIsRunning:
				ProtoBuf.ProtoWriter.WriteInt32(52, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CompetitionNotRunning:
				ProtoBuf.ProtoWriter.WriteInt32(53, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CompetitionLoseBecauseSelfNotPrepared:
				ProtoBuf.ProtoWriter.WriteInt32(54, dest);
				break;
			// An enum value with no case above, such as an integer cast to the enum type, makes
			// ThrowEnumException raise instead of writing a number.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
				break;
		}

		// A zero int64 is omitted entirely. A reader that starts from a fresh instance sees 0
		// anyway, but Read merging into an existing instance leaves that member at its earlier
		// value.
		long field0 = instance.defenderCid;
		if(field0 != (long)0)
		{
			// Int64 values use plain varint encoding, so a negative defenderCid takes the full ten
			// varint bytes.
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field0, dest);
		}

		// The fightId field follows the same omit-when-zero rule, under field number 3.
		long field1 = instance.fightId;
		if(field1 != (long)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field1, dest);
		}

		// The fightCount field follows the same rule, under field number 4.
		long field2 = instance.fightCount;
		if(field2 != (long)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field2, dest);
		}

		// The cdtime field follows the same rule, under field number 5.
		long field3 = instance.cdtime;
		if(field3 != (long)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field3, dest);
		}

		// Extension data gathered by Read is written after all known fields, so fields this code
		// does not know about are passed on unchanged.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

	/// <summary>
	/// Reads S_BeginArenaFight.data, merging into the given instance or a new one. Fields appear in
	/// any order, and a repeated field overwrites the earlier value.
	/// </summary>
	private static c2g.S_BeginArenaFight.data Read(c2g.S_BeginArenaFight.data instance, ProtoBuf.ProtoReader source)
	{
		// The decoded result is assigned to res only when field 1 is present, so a message without
		// field 1 leaves res as it was rather than setting it to this default.
		core.ProtoEnum.GeneralErrorResult tmp = default(core.ProtoEnum.GeneralErrorResult);
		int tag;
		while ((tag = source.ReadFieldHeader()) > 0)
		switch (tag)
		{
			case 1:
			{
				if(instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The wire number is mapped back through the same table used by Write. For
				// example, 30 gives TeamMemberNumLimit, while 17 or 27 falls to the default case.
				int tmpValue = source.ReadInt32();
				switch (tmpValue)
				{
					case 1:
						tmp = core.ProtoEnum.GeneralErrorResult.Success;
						break;
					case 2:
						tmp = core.ProtoEnum.GeneralErrorResult.SourceNotExist;
						break;
					case 3:
						tmp = core.ProtoEnum.GeneralErrorResult.TargetNotExist;
						break;
					case 4:
						tmp = core.ProtoEnum.GeneralErrorResult.FightNotFound;
						break;
					case 5:
						tmp = core.ProtoEnum.GeneralErrorResult.NotCostEnough;
						break;
					case 6:
						tmp = core.ProtoEnum.GeneralErrorResult.TableNotFound;
						break;
					case 7:
						tmp = core.ProtoEnum.GeneralErrorResult.CfgTableError;
						break;
					case 8:
						tmp = core.ProtoEnum.GeneralErrorResult.SaveFailed;
						break;
					case 9:
						tmp = core.ProtoEnum.GeneralErrorResult.BanTalk;
						break;
					case 10:
						tmp = core.ProtoEnum.GeneralErrorResult.TalkFull;
						break;
					case 11:
						tmp = core.ProtoEnum.GeneralErrorResult.InDB;
						break;
					case 12:
						tmp = core.ProtoEnum.GeneralErrorResult.InBlockList;
						break;
					case 13:
						tmp = core.ProtoEnum.GeneralErrorResult.ReadyToPk;
						break;
					case 14:
						tmp = core.ProtoEnum.GeneralErrorResult.RankPageErr;
						break;
					case 15:
						tmp = core.ProtoEnum.GeneralErrorResult.StrictTime;
						break;
					case 16:
						tmp = core.ProtoEnum.GeneralErrorResult.PkChallengeCountOver;
						break;
					case 18:
						tmp = core.ProtoEnum.GeneralErrorResult.PkChallengeTimeOut;
						break;
					case 19:
						tmp = core.ProtoEnum.GeneralErrorResult.PkChallengeDelay;
						break;
					case 20:
						tmp = core.ProtoEnum.GeneralErrorResult.PkChallengeCdIng;
						break;
					case 21:
						tmp = core.ProtoEnum.GeneralErrorResult.PkChallengeRunning;
						break;
					case 22:
						tmp = core.ProtoEnum.GeneralErrorResult.PkChallengeLost;
						break;
					case 23:
						tmp = core.ProtoEnum.GeneralErrorResult.PckChallengeOk;
						break;
					case 24:
						tmp = core.ProtoEnum.GeneralErrorResult.PkCountZero;
						break;
					case 25:
						tmp = core.ProtoEnum.GeneralErrorResult.UnachievedCondition;
						break;
					case 26:
						tmp = core.ProtoEnum.GeneralErrorResult.BackLevelMax;
						break;
					case 30:
						tmp = core.ProtoEnum.GeneralErrorResult.TeamMemberNumLimit;
						break;
					case 31:
						tmp = core.ProtoEnum.GeneralErrorResult.FightingState;
						break;
					case 32:
						tmp = core.ProtoEnum.GeneralErrorResult.IllegalState;
						break;
					case 33:
						tmp = core.ProtoEnum.GeneralErrorResult.TeamNotFound;
						break;
					case 34:
						tmp = core.ProtoEnum.GeneralErrorResult.CPDPrepare;
						break;
					case 35:
						tmp = core.ProtoEnum.GeneralErrorResult.CPDLose;
						break;
					case 36:
						tmp = core.ProtoEnum.GeneralErrorResult.CPDWin;
						break;
					case 37:
						tmp = core.ProtoEnum.GeneralErrorResult.CPDDraw;
						break;
					case 40:
						tmp = core.ProtoEnum.GeneralErrorResult.CPDOK;
						break;
					case 41:
						tmp = core.ProtoEnum.GeneralErrorResult.TCCLoading;
						break;
					case 42:
						tmp = core.ProtoEnum.GeneralErrorResult.TCCWinnerTimes;
						break;
					case 43:
						tmp = core.ProtoEnum.GeneralErrorResult.TCCLoserTimes;
						break;
					case 44:
						tmp = core.ProtoEnum.GeneralErrorResult.TCCSelfLvLimit;
						break;
					case 45:
						tmp = core.ProtoEnum.GeneralErrorResult.TCCOtherLvLimit;
						break;
					case 46:
						tmp = core.ProtoEnum.GeneralErrorResult.TCCVipAllowed;
						break;
					case 47:
						tmp = core.ProtoEnum.GeneralErrorResult.CPDCancel;
						break;
					case 48:
						tmp = core.ProtoEnum.GeneralErrorResult.TvtLose;
						break;
					case 49:
						tmp = core.ProtoEnum.GeneralErrorResult.TvtResultUnconfirmed;
						break;
					case 50:
						tmp = core.ProtoEnum.GeneralErrorResult.TvtUnderWay;
						break;
					case 51:
						tmp = core.ProtoEnum.GeneralErrorResult.TvtLvNotMatch;
						break;
					case 52:
						tmp = core.ProtoEnum.GeneralErrorResult.CompetitionIsRunning;
						break;
					case 53:
						tmp = core.ProtoEnum.GeneralErrorResult.CompetitionNotRunning;
						break;
					case 54:
						tmp = core.ProtoEnum.GeneralErrorResult.CompetitionLoseBecauseSelfNotPrepared;
						break;
					default:
						// An unrecognised result number aborts the whole read with an exception
						// instead of being kept as extension data, so any new result code must be
						// added both here and in Write.
						source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), tmpValue);
						break;
				}
				// The decoded value is stored only after the switch succeeds. A later field-1
				// entry in the same message replaces it.
				instance.res = tmp;
				break;
			}
			case 2:
			{
				if(instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The value is read as a varint int64, matching the encoding WriteInt64 uses for
				// field 2.
				instance.defenderCid = source.ReadInt64();
				break;
			}
			case 3:
			{
				if(instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The fightId member is filled from field 3. A later field-3 entry overwrites this
				// one.
				instance.fightId = source.ReadInt64();
				break;
			}
			case 4:
			{
				if(instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The fightCount member is filled from field 4, with the same last-one-wins rule.
				instance.fightCount = source.ReadInt64();
				break;
			}
			case 5:
			{
				if(instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The cdtime member is filled from field 5, with the same last-one-wins rule.
				instance.cdtime = source.ReadInt64();
				break;
			}
			// Any other field number, including fields added by a newer sender, goes to this case.
			default:
			{
				if(instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
				// The unknown field is stored raw so that Write can emit it again through
				// AppendExtensionData.
				source.AppendExtensionData(instance);
				break;
			}
		}
		// When the stream has no fields the loop never runs, so the instance is created here and
		// the result is never null.
		if (instance == null) { instance = new c2g.S_BeginArenaFight.data(); ProtoBuf.ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes S_BeginTJArenaFight.data with the same field-1 result table as the arena message. The
	/// result is taken from ret rather than res, and only int64 fields 2 and 3 follow it.
	/// </summary>
	private static void Write(c2g.S_BeginTJArenaFight.data instance, ProtoBuf.ProtoWriter dest)
	{
		// Subtypes are rejected here just as in the arena writer, since only the exact type's
		// members are emitted.
		if(instance.GetType() != typeof(c2g.S_BeginTJArenaFight.data)) TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BeginTJArenaFight.data), instance.GetType());
		core.ProtoEnum.GeneralErrorResult tmp = instance.ret;
		// The header is emitted before the switch runs, so field 1 is written whatever the result
		// value.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		switch (tmp)
		{
			case core.ProtoEnum.GeneralErrorResult.Success:
				ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SourceNotExist:
				ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TargetNotExist:
				ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.FightNotFound:
				ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotCostEnough:
				ProtoBuf.ProtoWriter.WriteInt32(5, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TableNotFound:
				ProtoBuf.ProtoWriter.WriteInt32(6, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CfgTableError:
				ProtoBuf.ProtoWriter.WriteInt32(7, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.SaveFailed:
				ProtoBuf.ProtoWriter.WriteInt32(8, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BanTalk:
				ProtoBuf.ProtoWriter.WriteInt32(9, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TalkFull:
				ProtoBuf.ProtoWriter.WriteInt32(10, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.InDB:
				ProtoBuf.ProtoWriter.WriteInt32(11, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.InBlockList:
				ProtoBuf.ProtoWriter.WriteInt32(12, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.ReadyToPk:
				ProtoBuf.ProtoWriter.WriteInt32(13, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.RankPageErr:
				ProtoBuf.ProtoWriter.WriteInt32(14, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.StrictTime:
				ProtoBuf.ProtoWriter.WriteInt32(15, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeCountOver:
				ProtoBuf.ProtoWriter.WriteInt32(16, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeTimeOut:
				ProtoBuf.ProtoWriter.WriteInt32(18, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeDelay:
				ProtoBuf.ProtoWriter.WriteInt32(19, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeCdIng:
				ProtoBuf.ProtoWriter.WriteInt32(20, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeRunning:
				ProtoBuf.ProtoWriter.WriteInt32(21, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkChallengeLost:
				ProtoBuf.ProtoWriter.WriteInt32(22, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PckChallengeOk:
				ProtoBuf.ProtoWriter.WriteInt32(23, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.PkCountZero:
				ProtoBuf.ProtoWriter.WriteInt32(24, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnachievedCondition:
				ProtoBuf.ProtoWriter.WriteInt32(25, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.BackLevelMax:
				ProtoBuf.ProtoWriter.WriteInt32(26, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TeamMemberNumLimit:
				ProtoBuf.ProtoWriter.WriteInt32(30, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.FightingState:
				ProtoBuf.ProtoWriter.WriteInt32(31, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.IllegalState:
				ProtoBuf.ProtoWriter.WriteInt32(32, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TeamNotFound:
				ProtoBuf.ProtoWriter.WriteInt32(33, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDPrepare:
				ProtoBuf.ProtoWriter.WriteInt32(34, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDLose:
				ProtoBuf.ProtoWriter.WriteInt32(35, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDWin:
				ProtoBuf.ProtoWriter.WriteInt32(36, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDDraw:
				ProtoBuf.ProtoWriter.WriteInt32(37, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDOK:
				ProtoBuf.ProtoWriter.WriteInt32(40, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCLoading:
				ProtoBuf.ProtoWriter.WriteInt32(41, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCWinnerTimes:
				ProtoBuf.ProtoWriter.WriteInt32(42, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCLoserTimes:
				ProtoBuf.ProtoWriter.WriteInt32(43, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCSelfLvLimit:
				ProtoBuf.ProtoWriter.WriteInt32(44, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCOtherLvLimit:
				ProtoBuf.ProtoWriter.WriteInt32(45, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TCCVipAllowed:
				ProtoBuf.ProtoWriter.WriteInt32(46, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CPDCancel:
				ProtoBuf.ProtoWriter.WriteInt32(47, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtLose:
				ProtoBuf.ProtoWriter.WriteInt32(48, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtResultUnconfirmed:
				ProtoBuf.ProtoWriter.WriteInt32(49, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtUnderWay:
				ProtoBuf.ProtoWriter.WriteInt32(50, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.TvtLvNotMatch:
				ProtoBuf.ProtoWriter.WriteInt32(51, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CompetitionIsRunning:
				ProtoBuf.ProtoWriter.WriteInt32(52, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CompetitionNotRunning:
				ProtoBuf.ProtoWriter.WriteInt32(53, dest);
				break;
			case core.ProtoEnum.GeneralErrorResult.CompetitionLoseBecauseSelfNotPrepared:
				ProtoBuf.ProtoWriter.WriteInt32(54, dest);
				break;
			// Result values outside the table throw here rather than producing a wire number.
			default:
				ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp);
				break;
		}

		// The defenderCid field is written only when nonzero, as field 2.
		long field0 = instance.defenderCid;
		if(field0 != (long)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field0, dest);
		}

		// The fightId field is written only when nonzero, as field 3.
		long field1 = instance.fightId;
		if(field1 != (long)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(field1, dest);
		}

		// Stored unknown fields are re-emitted last, after the known fields.
		ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
	}

}
