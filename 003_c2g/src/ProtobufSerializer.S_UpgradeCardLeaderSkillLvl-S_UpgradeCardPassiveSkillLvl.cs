/*
 * Encodes the upgrade-leader-skill and upgrade-passive-skill response messages into protobuf wire
 * format, and decodes the leader-skill response back, using protobuf-net's low-level ProtoWriter
 * and ProtoReader calls. Both message types share the same layout: field 1 carries the res result
 * code, field 2 carries sId, and field 3 carries either a single leaderSkillLvl or the repeated
 * passiveSkillLvls. The Write methods emit fields in ascending field-number order and then append
 * any extension data the object holds. The Read method loops over field headers until the reader
 * reports the end of the message. Read creates the target object on demand, keeps unknown fields
 * as extension data so a later Write passes them through, and never returns null.
 */
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes one S_UpgradeCardLeaderSkillLvl.data as a flat sequence of tagged varint fields: res
    /// is always written, while sId and leaderSkillLvl are written only when non-zero. A reader
    /// that finds no field 2 or 3 leaves those members at whatever value its object already held,
    /// which is 0 on a freshly created object.
    /// </summary>
    private static void Write(c2g.S_UpgradeCardLeaderSkillLvl.data data, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted; an instance of a subclass throws instead of
        // being written as the base type, so members added by a subclass are never silently
        // dropped.
        if (data.GetType() != typeof(c2g.S_UpgradeCardLeaderSkillLvl.data))
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpgradeCardLeaderSkillLvl.data), data.GetType());
        // Maps each result enum member to an explicit wire number rather than writing its
        // underlying value, so the numbers on the wire stay fixed even if the enum's own numbering
        // differs. For example, res = NotEnoughGold writes the header byte 0x08 (field 1, wire
        // type 0) and then 44 as the single varint byte 0x2C. Unlike the other fields, res is
        // written even for Success, so the result code is always present on the wire.
        switch(data.res){
			// Success is wire value 1, so there is no case for wire value 0, which is protobuf's
			// default for a field that was left out.
			case core.ProtoEnum.GeneralErrorResult.Success:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.RealUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.GameUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.GameUserDataNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.OpositGameUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.OpositGameUserDataNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.OpositUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.RoomInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.CardDeckInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UserCardNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.CardNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.SkinCardNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ScenarioReceiveException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.BattleLogicException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ExceptionBattleCommand:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			// Wire numbers are not contiguous: there is no case for 17, so InvalidParam follows
			// ExceptionBattleCommand at 18. This table must match the one in Read case by case, or
			// a round trip would change the result code.
			case core.ProtoEnum.GeneralErrorResult.InvalidParam:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistScenario:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistRoomInfo:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistRoomUserInfo:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistRange:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistCardService:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistBattleCommand:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotPrevEvocationCard:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnknownGameMode:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			// The numbering jumps from 26 to 30 here; wire values 27 to 29 appear in neither this
			// table nor Read.
			case core.ProtoEnum.GeneralErrorResult.NotMatchingPassiveSkillEnumlatorName:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UseAlreadySkill:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UseAlreadySpecialAbility:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.DefaultException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistMasteringLeaderSkillCardGrade:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistMasteringPassiveSkillCardGrade:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.BrokenStreamException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.DuplicationError:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			// The numbering jumps again, from 37 to 40, so wire values 38 and 39 map to nothing.
			case core.ProtoEnum.GeneralErrorResult.NotExistOwner:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistCard:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnmatchedUserer:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnExpectedPhase:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotEnoughGold:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ModeIdNotFoundException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.CannotUpdateTransactionModelFailed:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnsuitableUserRank:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnsuitableUserLvl:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.BuyFailed:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotEnoughSkillPoint:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnknownLeaderSkill:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistOpponentUserWave:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.AlreadyTouchedPhase:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.InaccessibleTOT:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			// Any res value not listed above, including a numeric value cast into the enum, stops
			// serialization with an enum exception instead of writing a number that Read would
			// reject.
			default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, data.res);
                break;
        }
        // Omitting a zero sId keeps the message shorter. For sId = 300 the output is header 0x10
        // (field 2, varint) followed by the two-byte varint 0xAC 0x02. A negative value is still
        // written, and as a varint it takes ten bytes.
        if(data.sId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(data.sId, writer);
        }
        // Same zero-skipping rule as sId, under field 3: for leaderSkillLvl = 5 the bytes are 0x18
        // 0x05.
        if(data.leaderSkillLvl != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(data.leaderSkillLvl, writer);
        }
        // Writes back any unknown fields that Read stored on this object, so data received from a
        // peer that has extra fields keeps those fields when it is sent on. This call comes last,
        // after all known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(data, writer);
    }

    /// <summary>
    /// Decodes an S_UpgradeCardLeaderSkillLvl.data from the reader. It either merges into the data
    /// instance passed in or, when data is null, creates a new instance the first time it needs
    /// one. Fields may arrive in any order. If a field repeats, the last value read wins, because
    /// each case simply overwrites the member.
    /// </summary>
    private static c2g.S_UpgradeCardLeaderSkillLvl.data Read(c2g.S_UpgradeCardLeaderSkillLvl.data data, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns the next field number and returns 0 at the end of the message or
        // sub-message, so the loop runs once per field on the wire.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
				case 1:
					// The object is created lazily inside each case and registered with
					// NoteObject, so the reader can track it, for example for reference tracking.
					// The same null check appears in every case because any field can come first.
					if(data == null) ProtoBuf.ProtoReader.NoteObject(data = new c2g.S_UpgradeCardLeaderSkillLvl.data(), reader);
					int x1 = reader.ReadInt32();
					// Reverse of the table in Write. For example, a varint of 44 becomes
					// NotEnoughGold, and a varint of 1 becomes Success.
					switch (x1)
					{
						case 1: data.res = core.ProtoEnum.GeneralErrorResult.Success; break;
						case 2: data.res = core.ProtoEnum.GeneralErrorResult.RealUserInfoNotFound; break;
						case 3: data.res = core.ProtoEnum.GeneralErrorResult.GameUserInfoNotFound; break;
						case 4: data.res = core.ProtoEnum.GeneralErrorResult.GameUserDataNotFound; break;
						case 5: data.res = core.ProtoEnum.GeneralErrorResult.UserInfoNotFound; break;
						case 6: data.res = core.ProtoEnum.GeneralErrorResult.OpositGameUserInfoNotFound; break;
						case 7: data.res = core.ProtoEnum.GeneralErrorResult.OpositGameUserDataNotFound; break;
						case 8: data.res = core.ProtoEnum.GeneralErrorResult.OpositUserInfoNotFound; break;
						case 9: data.res = core.ProtoEnum.GeneralErrorResult.RoomInfoNotFound; break;
						case 10: data.res = core.ProtoEnum.GeneralErrorResult.CardDeckInfoNotFound; break;
						case 11: data.res = core.ProtoEnum.GeneralErrorResult.UserCardNotFound; break;
						case 12: data.res = core.ProtoEnum.GeneralErrorResult.CardNotFound; break;
						case 13: data.res = core.ProtoEnum.GeneralErrorResult.SkinCardNotFound; break;
						case 14: data.res = core.ProtoEnum.GeneralErrorResult.ScenarioReceiveException; break;
						case 15: data.res = core.ProtoEnum.GeneralErrorResult.BattleLogicException; break;
						case 16: data.res = core.ProtoEnum.GeneralErrorResult.ExceptionBattleCommand; break;
						case 18: data.res = core.ProtoEnum.GeneralErrorResult.InvalidParam; break;
						case 19: data.res = core.ProtoEnum.GeneralErrorResult.NotExistScenario; break;
						case 20: data.res = core.ProtoEnum.GeneralErrorResult.NotExistRoomInfo; break;
						case 21: data.res = core.ProtoEnum.GeneralErrorResult.NotExistRoomUserInfo; break;
						case 22: data.res = core.ProtoEnum.GeneralErrorResult.NotExistRange; break;
						case 23: data.res = core.ProtoEnum.GeneralErrorResult.NotExistCardService; break;
						case 24: data.res = core.ProtoEnum.GeneralErrorResult.NotExistBattleCommand; break;
						case 25: data.res = core.ProtoEnum.GeneralErrorResult.NotPrevEvocationCard; break;
						case 26: data.res = core.ProtoEnum.GeneralErrorResult.UnknownGameMode; break;
						case 30: data.res = core.ProtoEnum.GeneralErrorResult.NotMatchingPassiveSkillEnumlatorName; break;
						case 31: data.res = core.ProtoEnum.GeneralErrorResult.UseAlreadySkill; break;
						case 32: data.res = core.ProtoEnum.GeneralErrorResult.UseAlreadySpecialAbility; break;
						case 33: data.res = core.ProtoEnum.GeneralErrorResult.DefaultException; break;
						case 34: data.res = core.ProtoEnum.GeneralErrorResult.NotExistMasteringLeaderSkillCardGrade; break;
						case 35: data.res = core.ProtoEnum.GeneralErrorResult.NotExistMasteringPassiveSkillCardGrade; break;
						case 36: data.res = core.ProtoEnum.GeneralErrorResult.BrokenStreamException; break;
						case 37: data.res = core.ProtoEnum.GeneralErrorResult.DuplicationError; break;
						case 40: data.res = core.ProtoEnum.GeneralErrorResult.NotExistOwner; break;
						case 41: data.res = core.ProtoEnum.GeneralErrorResult.NotExistCard; break;
						case 42: data.res = core.ProtoEnum.GeneralErrorResult.UnmatchedUserer; break;
						case 43: data.res = core.ProtoEnum.GeneralErrorResult.UnExpectedPhase; break;
						case 44: data.res = core.ProtoEnum.GeneralErrorResult.NotEnoughGold; break;
						case 45: data.res = core.ProtoEnum.GeneralErrorResult.ModeIdNotFoundException; break;
						case 46: data.res = core.ProtoEnum.GeneralErrorResult.CannotUpdateTransactionModelFailed; break;
						case 47: data.res = core.ProtoEnum.GeneralErrorResult.UnsuitableUserRank; break;
						case 48: data.res = core.ProtoEnum.GeneralErrorResult.UnsuitableUserLvl; break;
						case 49: data.res = core.ProtoEnum.GeneralErrorResult.BuyFailed; break;
						case 50: data.res = core.ProtoEnum.GeneralErrorResult.NotEnoughSkillPoint; break;
						case 51: data.res = core.ProtoEnum.GeneralErrorResult.UnknownLeaderSkill; break;
						case 52: data.res = core.ProtoEnum.GeneralErrorResult.NotExistOpponentUserWave; break;
						case 53: data.res = core.ProtoEnum.GeneralErrorResult.AlreadyTouchedPhase; break;
						case 54: data.res = core.ProtoEnum.GeneralErrorResult.InaccessibleTOT; break;
						// Any wire number not in the table, such as 0, 17 or 27, throws rather
						// than leaving res at its previous value. An unrecognised result code
						// therefore fails the whole read.
						default:
						reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), x1);
						break;
					}
					break;
				// sId is read as a plain int32. A value sent with a ten-byte negative varint
				// decodes back to the same negative number.
				case 2:
					if(data == null) ProtoBuf.ProtoReader.NoteObject(data = new c2g.S_UpgradeCardLeaderSkillLvl.data(), reader);
						int x2 = reader.ReadInt32();
						data.sId = x2;
					break;
				// Field 3 is a single leaderSkillLvl in this message, not a list, so each
				// occurrence replaces the previous one.
				case 3:
					if(data == null) ProtoBuf.ProtoReader.NoteObject(data = new c2g.S_UpgradeCardLeaderSkillLvl.data(), reader);
						int x3 = reader.ReadInt32();
						data.leaderSkillLvl = x3;
					break;
                // Unknown field numbers are not skipped. Their raw data is stored on the object
                // through AppendExtensionData, which is what lets the Write method above reproduce
                // them.
                default:
                    if (data == null)
                        ProtoBuf.ProtoReader.NoteObject(data = new c2g.S_UpgradeCardLeaderSkillLvl.data(), reader);
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        // An empty message has no field headers and never enters a case, so the object is created
        // here. Callers therefore always receive an instance with default values instead of null.
        if (data == null) ProtoBuf.ProtoReader.NoteObject(data = new c2g.S_UpgradeCardLeaderSkillLvl.data(), reader);
        return data;
    }
    /// <summary>
    /// Writes one S_UpgradeCardPassiveSkillLvl.data using the same rules as the leader-skill writer
    /// for res and sId. Field 3 here is a repeated list of passive skill levels instead of a single
    /// int.
    /// </summary>
    private static void Write(c2g.S_UpgradeCardPassiveSkillLvl.data data, ProtoBuf.ProtoWriter writer)
    {
        // As in the leader-skill writer, only the exact type is accepted, and any subclass
        // instance throws.
        if (data.GetType() != typeof(c2g.S_UpgradeCardPassiveSkillLvl.data))
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpgradeCardPassiveSkillLvl.data), data.GetType());
        // This result-code table is the same as the one in the leader-skill writer. A change to
        // the numbering must be made in every such table and in the matching Read, or the two
        // sides will disagree.
        switch(data.res){
			case core.ProtoEnum.GeneralErrorResult.Success:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(1, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.RealUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(2, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.GameUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(3, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.GameUserDataNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(4, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(5, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.OpositGameUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(6, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.OpositGameUserDataNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(7, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.OpositUserInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(8, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.RoomInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(9, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.CardDeckInfoNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(10, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UserCardNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(11, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.CardNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(12, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.SkinCardNotFound:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(13, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ScenarioReceiveException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(14, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.BattleLogicException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(15, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ExceptionBattleCommand:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(16, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.InvalidParam:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(18, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistScenario:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(19, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistRoomInfo:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(20, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistRoomUserInfo:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(21, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistRange:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(22, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistCardService:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(23, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistBattleCommand:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(24, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotPrevEvocationCard:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(25, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnknownGameMode:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(26, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotMatchingPassiveSkillEnumlatorName:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(30, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UseAlreadySkill:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(31, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UseAlreadySpecialAbility:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(32, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.DefaultException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(33, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistMasteringLeaderSkillCardGrade:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(34, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistMasteringPassiveSkillCardGrade:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(35, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.BrokenStreamException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(36, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.DuplicationError:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(37, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistOwner:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(40, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistCard:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(41, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnmatchedUserer:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(42, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnExpectedPhase:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(43, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotEnoughGold:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(44, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.ModeIdNotFoundException:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(45, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.CannotUpdateTransactionModelFailed:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(46, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnsuitableUserRank:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(47, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnsuitableUserLvl:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(48, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.BuyFailed:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(49, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotEnoughSkillPoint:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(50, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.UnknownLeaderSkill:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(51, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.NotExistOpponentUserWave:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(52, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.AlreadyTouchedPhase:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(53, writer);
				break;
			case core.ProtoEnum.GeneralErrorResult.InaccessibleTOT:
				ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
				ProtoBuf.ProtoWriter.WriteInt32(54, writer);
				break;
			default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, data.res);
                break;
        }
        // sId is omitted when zero, exactly as in the leader-skill message, so a reader sees 0
        // whether the sender wrote nothing or an explicit zero.
        if(data.sId != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
			ProtoBuf.ProtoWriter.WriteInt32(data.sId, writer);
        }
        // A null list and an empty list both produce no field-3 bytes, so a reader cannot tell
        // them apart.
        if(data.passiveSkillLvls != null)
        {
                List<int> list3 = data.passiveSkillLvls;
                if (list3 != null)
                {
                    // Elements are written in list order, and duplicates and zeros are kept,
                    // because each element is written without any check.
                    foreach (int val3 in list3)
                    {
                        // The list is written unpacked: every element gets its own field-3 header
                        // rather than one length-prefixed block. For example, the list [1, 3, 2]
                        // becomes 0x18 0x01 0x18 0x03 0x18 0x02. A reader must therefore append
                        // each field-3 value to the list, not overwrite it.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(val3, writer);
                    }
                }
        }
        // Any unknown fields kept on this object are written after the known fields, matching the
        // order used by the leader-skill writer.
        ProtoBuf.ProtoWriter.AppendExtensionData(data, writer);
    }

}
