/*
 * Converts four response payload types between their object fields and the protobuf wire format,
 * with one Write and one Read method for each type, as part of a partial TypeModel subclass. Each
 * Write first rejects any runtime type other than the exact payload class. It then emits fields in
 * field-number order and skips scalars that are zero or false and lists that are null. Last, it
 * re-emits the unknown fields that an earlier Read stored on the object. Each Read loops over
 * field headers until the reader reports the end, creates the instance lazily when the caller
 * passes null, dispatches on field number, and moves unrecognised fields into extension data. Each
 * Write/Read pair must agree on field numbers, wire types and the enum-to-integer table for data
 * to round-trip.
 */
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes one upgrade-skill result. Field 1 is the result enum, fields 2 and 3 are scalar
    /// IDs, and field 4 is a repeated ID list, all written as varints.
    /// </summary>
    private static void Write(c2g.S_CardUpgradeSkill.data obj, ProtoBuf.ProtoWriter writer)
    {
        // The exact runtime type is compared by reference, so an instance of a derived class
        // throws instead of being written with this layout. A null obj fails at GetType, so
        // callers must pass a real instance.
        if ((object) ((object) obj).GetType() != (object) typeof(c2g.S_CardUpgradeSkill.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_CardUpgradeSkill.data), ((object) obj).GetType());
        // Unlike every other field in this file, the result is never skipped when it holds a
        // default value: its header is always written before the value is looked up.
        core.ProtoEnum.GeneralErrorResult generalErrorResult = obj.res;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Each enum member is mapped by name to a fixed wire integer, so the bytes do not depend
        // on the enum's declared numeric values. For example, HistoryMaxBest goes out as header
        // byte 8 (field 1, varint) followed by 18. The table in Read below must keep exactly the
        // same pairs.
        switch (generalErrorResult)
        {
            case core.ProtoEnum.GeneralErrorResult.Nothing:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.RoleEmpty:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ArenaFirstError:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.EquipFull:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.GuideRequest:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.Guide:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.KungfuMoneyNotEnough:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.SomeItemNotEnough:
                ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.EquipNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.EquipUpNotTaken:
                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ExistInArenaTeam:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ExistInExplicitTeam:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.DiffRaceHeroTeam:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.KungfuPackageEmpty:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.EquipPackageEmpty:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.KungfuTreasureExist:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            // No member is mapped to 17 here, nor to 27–29 or 38–39, so those integers never
            // appear in output, and Read throws on them.
            case core.ProtoEnum.GeneralErrorResult.HistoryMaxBest:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.Mall:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.BagItemNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.DailyQuestZero:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.GetCardFail:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.MallBuyItemTypeError:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.MallBuyItemCountError:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.MallBuyItemNotEnoughMoney:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.MallBuyItemNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityDataError:
                ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityMallGoodsNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemNotEnoughMoney:
                ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemNotExist:
                ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemTypeError:
                ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemCountError:
                ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityTimymstoneError:
                ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ActivityCostHeroNotEnoughError:
                ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.Day7aRewardError:
                ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.DayALogoRewardError:
                ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.DoubleGoldComExpRewardError:
                ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.DayAQuestOverAccumulate:
                ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.DayAQuestHasComplete:
                ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.LsrlBattiFieldIsRun:
                ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.LsrlBattleExpired:
                ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.LsrlBattleNotStart:
                ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.LsrlForceNoEnough:
                ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.LsrlNotJoined:
                ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NotInTheSameHome:
                ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NotFindFriendRank:
                ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.FriendShipNotEnough:
                ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.CardLevelUpRewardIsNull:
                ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.CardLevelResetRewardIsNull:
                ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            // An enum value with no case, such as an arbitrary integer cast to the enum, reaches
            // ThrowEnumException after the field-1 header is already in the output.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) generalErrorResult);
                break;
        }
        int sId = obj.sId;
        // Zero is not written, which is the usual protobuf default-value omission. A reader then
        // leaves sId at whatever the target object already holds. For example, sId 300 is written
        // as tag 16 followed by varint bytes AC 02, while sId 0 adds no bytes at all.
        if (sId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(sId, writer);
        }
        int leaderSkillId = obj.leaderSkillId;
        // The same zero-omission rule holds for leaderSkillId on field 3.
        if (leaderSkillId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(leaderSkillId, writer);
        }
        // A null list and an empty list both produce no bytes, so a reader cannot tell the two
        // apart.
        List<int> passiveSkillIds = obj.passiveSkillID;
        if (passiveSkillIds != null)
        {
            // The struct enumerator is used directly, and the try/finally disposes it the same way
            // a foreach loop would.
            List<int>.Enumerator enumerator = passiveSkillIds.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    int skillId = enumerator.Current;
                    // Elements are written unpacked, with a separate field-4 header before each
                    // one. For example, [5, 7] becomes the bytes 32 5 32 7. Read also accepts the
                    // packed form.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(skillId, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Writes any unknown fields that Read's default branch stored on this object, after all
        // known fields. This lets fields this code does not recognise survive a read-then-write
        // cycle.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// obj may be null or an existing instance to merge into. Fields present on the wire overwrite
    /// scalars, and fields that are absent keep their previous values. The returned instance is the
    /// one that was filled.
    /// </summary>
    private static c2g.S_CardUpgradeSkill.data Read(c2g.S_CardUpgradeSkill.data obj, ProtoBuf.ProtoReader reader)
    {
        // Holds the most recently decoded result. It starts at the enum's default and is copied
        // into obj.res only after a successful table lookup.
        core.ProtoEnum.GeneralErrorResult generalErrorResult = new core.ProtoEnum.GeneralErrorResult();
        int field;
        // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields
        // may arrive in any order, and a scalar field seen twice keeps the last value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // This null check is repeated in every case so that an instance exists before
                    // the first assignment, whichever field comes first. NoteObject registers the
                    // new instance with the reader before any of its fields are filled.
                    if (obj == null)
                    {
                        c2g.S_CardUpgradeSkill.data data = new c2g.S_CardUpgradeSkill.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // The raw varint is mapped back through the same table that Write uses. For
                    // example, 18 becomes HistoryMaxBest and 1 becomes Nothing.
                    int rawValue = reader.ReadInt32();
                    switch (rawValue)
                    {
                        case 1:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.Nothing;
                            break;
                        case 2:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.RoleEmpty;
                            break;
                        case 3:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ArenaFirstError;
                            break;
                        case 4:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.EquipFull;
                            break;
                        case 5:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.GuideRequest;
                            break;
                        case 6:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.Guide;
                            break;
                        case 7:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.KungfuMoneyNotEnough;
                            break;
                        case 8:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.SomeItemNotEnough;
                            break;
                        case 9:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.EquipNotExist;
                            break;
                        case 10:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.EquipUpNotTaken;
                            break;
                        case 11:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ExistInArenaTeam;
                            break;
                        case 12:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ExistInExplicitTeam;
                            break;
                        case 13:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.DiffRaceHeroTeam;
                            break;
                        case 14:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.KungfuPackageEmpty;
                            break;
                        case 15:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.EquipPackageEmpty;
                            break;
                        case 16:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.KungfuTreasureExist;
                            break;
                        case 18:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.HistoryMaxBest;
                            break;
                        case 19:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.Mall;
                            break;
                        case 20:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.BagItemNotExist;
                            break;
                        case 21:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.DailyQuestZero;
                            break;
                        case 22:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.GetCardFail;
                            break;
                        case 23:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.MallBuyItemTypeError;
                            break;
                        case 24:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.MallBuyItemCountError;
                            break;
                        case 25:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.MallBuyItemNotEnoughMoney;
                            break;
                        case 26:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.MallBuyItemNotExist;
                            break;
                        case 30:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityDataError;
                            break;
                        case 31:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityMallGoodsNotExist;
                            break;
                        case 32:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemNotEnoughMoney;
                            break;
                        case 33:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemNotExist;
                            break;
                        case 34:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemTypeError;
                            break;
                        case 35:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityMallBuyItemCountError;
                            break;
                        case 36:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityTimymstoneError;
                            break;
                        case 37:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.ActivityCostHeroNotEnoughError;
                            break;
                        case 40:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.Day7aRewardError;
                            break;
                        case 41:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.DayALogoRewardError;
                            break;
                        case 42:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.DoubleGoldComExpRewardError;
                            break;
                        case 43:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.DayAQuestOverAccumulate;
                            break;
                        case 44:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.DayAQuestHasComplete;
                            break;
                        case 45:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.LsrlBattiFieldIsRun;
                            break;
                        case 46:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.LsrlBattleExpired;
                            break;
                        case 47:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.LsrlBattleNotStart;
                            break;
                        case 48:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.LsrlForceNoEnough;
                            break;
                        case 49:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.LsrlNotJoined;
                            break;
                        case 50:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.NotInTheSameHome;
                            break;
                        case 51:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.NotFindFriendRank;
                            break;
                        case 52:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.FriendShipNotEnough;
                            break;
                        case 53:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.CardLevelUpRewardIsNull;
                            break;
                        case 54:
                            generalErrorResult = core.ProtoEnum.GeneralErrorResult.CardLevelResetRewardIsNull;
                            break;
                        // Any integer missing from the table, for example 17 or 27, throws an enum
                        // exception that names GeneralErrorResult, instead of storing an unmapped
                        // value.
                        default:
                            reader.ThrowEnumException(typeof (core.ProtoEnum.GeneralErrorResult), rawValue);
                            break;
                    }
                    // Reached only after a case matched, so obj.res always holds one of the listed
                    // members. If field 1 appears twice, the later value wins.
                    obj.res = generalErrorResult;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        c2g.S_CardUpgradeSkill.data data = new c2g.S_CardUpgradeSkill.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    int sId = reader.ReadInt32();
                    obj.sId = sId;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        c2g.S_CardUpgradeSkill.data data = new c2g.S_CardUpgradeSkill.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    int leaderSkillId = reader.ReadInt32();
                    obj.leaderSkillId = leaderSkillId;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        c2g.S_CardUpgradeSkill.data data = new c2g.S_CardUpgradeSkill.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // When obj already carries a list, decoded IDs are appended to it rather than
                    // replacing it. Several runs of field 4 in one message therefore accumulate in
                    // arrival order.
                    List<int> passiveSkillIds = obj.passiveSkillID;
                    if (passiveSkillIds == null)
                        passiveSkillIds = new List<int>();
                    // A varint wire type means unpacked elements, each with its own header. A
                    // length-delimited (String) wire type means one packed block. Both forms are
                    // accepted whatever form Write emits.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // The current field number is captured so that TryReadFieldHeader consumes
                        // the next header only when it repeats field 4. For example, the bytes 32
                        // 5 32 7 40 … yield 5 and 7, and header 40 (field 5) is left in place for
                        // the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            passiveSkillIds.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    else
                    {
                        // Packed form: StartSubItem reads the length prefix and bounds reading to
                        // that many bytes. HasSubValue stays true while bytes remain inside the
                        // bound, and EndSubItem closes the region and returns to the outer
                        // message. For example, header 34, length 2, bytes 5 7 yields two IDs.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            passiveSkillIds.Add(reader.ReadInt32());
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    }
                // Field numbers this class does not recognise are not discarded:
                // AppendExtensionData copies the raw field into obj's extension storage so that
                // Write can re-emit it later. The cast to IExtensible is needed to reach that
                // storage.
                default:
                    if (obj == null)
                    {
                        c2g.S_CardUpgradeSkill.data data = new c2g.S_CardUpgradeSkill.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // When the input holds no fields at all and the caller passed null, a fresh instance is
        // still created and registered, so Read never returns null.
        if (obj == null)
        {
            c2g.S_CardUpgradeSkill.data data = new c2g.S_CardUpgradeSkill.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Serializes an arena team change result: a success flag on field 1 and team member IDs as
    /// repeated 64-bit varints on field 2.
    /// </summary>
    private static void Write(c2g.S_ChangeArenaCardTeam.data obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) ((object) obj).GetType() != (object) typeof(c2g.S_ChangeArenaCardTeam.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_ChangeArenaCardTeam.data), ((object) obj).GetType());
        // Only true is written. False is omitted, so a reader that receives no field 1 keeps the
        // target's existing value.
        bool success = obj.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        // As with the skill list above, a null list and an empty list both write nothing.
        List<long> teamMembers = obj.teamMembers;
        if (teamMembers != null)
        {
            List<long>.Enumerator enumerator = teamMembers.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long member = enumerator.Current;
                    // Each member ID gets its own field-2 header (tag byte 16) followed by its
                    // value written with WriteInt64, so IDs beyond the Int32 range are preserved.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(member, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Re-emits unknown fields captured by Read, after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Follows the same lazy-create, dispatch and extension-data pattern as the upgrade-skill Read,
    /// for the arena team payload.
    /// </summary>
    private static c2g.S_ChangeArenaCardTeam.data Read(c2g.S_ChangeArenaCardTeam.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        c2g.S_ChangeArenaCardTeam.data data = new c2g.S_ChangeArenaCardTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // A false value can arrive only from another writer, because Write here never
                    // sends false. Repeats keep the last value.
                    bool success = reader.ReadBoolean();
                    obj.success = success;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        c2g.S_ChangeArenaCardTeam.data data = new c2g.S_ChangeArenaCardTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // Member IDs are appended to any list already on obj, so repeated runs of
                    // field 2 in one message accumulate.
                    List<long> teamMembers = obj.teamMembers;
                    if (teamMembers == null)
                        teamMembers = new List<long>();
                    // Accepts both unpacked (varint) and packed (length-delimited) encodings of
                    // the member list.
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // Keeps reading while the next header is again field 2. Any other header
                        // is left for the outer loop to dispatch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            teamMembers.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    else
                    {
                        // The packed block is bounded by its length prefix, and each 64-bit varint
                        // inside it is added until the bound is reached.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            teamMembers.Add(reader.ReadInt64());
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    }
                // Unknown fields are stored as extension data rather than skipped, so Write can
                // emit them again.
                default:
                    if (obj == null)
                    {
                        c2g.S_ChangeArenaCardTeam.data data = new c2g.S_ChangeArenaCardTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // Guarantees a non-null, registered instance even for an empty message.
        if (obj == null)
        {
            c2g.S_ChangeArenaCardTeam.data data = new c2g.S_ChangeArenaCardTeam.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Serializes an endless-mode team: two lists of card IDs, one on field 1 and one on field 2.
    /// Because there are no scalars, an instance whose lists are both null or empty writes only its
    /// extension data.
    /// </summary>
    private static void Write(c2g.S_ChangeEndlessCardTeam.data obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) ((object) obj).GetType() != (object) typeof(c2g.S_ChangeEndlessCardTeam.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_ChangeEndlessCardTeam.data), ((object) obj).GetType());
        // All of battleTeam is written before any of reserveTeam, each element with its own
        // header. For example, battle [10] and reserve [11, 12] give 8 10 16 11 16 12.
        List<long> battleTeam = obj.battleTeam;
        if (battleTeam != null)
        {
            List<long>.Enumerator enumerator = battleTeam.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long cardId = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(cardId, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // The reserve list is written on field 2. Read accepts these entries even if they are
        // interleaved with field-1 entries from another writer.
        List<long> reserveTeam = obj.reserveTeam;
        if (reserveTeam != null)
        {
            List<long>.Enumerator enumerator = reserveTeam.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    long cardId = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt64(cardId, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // Unknown fields from an earlier Read are appended last.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes the two card-ID lists independently, each in unpacked or packed form, into an
    /// instance created lazily when obj is null.
    /// </summary>
    private static c2g.S_ChangeEndlessCardTeam.data Read(c2g.S_ChangeEndlessCardTeam.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        c2g.S_ChangeEndlessCardTeam.data data = new c2g.S_ChangeEndlessCardTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // New battle-team IDs are appended after any IDs already present on obj.
                    List<long> battleTeam = obj.battleTeam;
                    if (battleTeam == null)
                        battleTeam = new List<long>();
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // Captures field 1 so the do/while loop stops at the first header for a
                        // different field, such as a following field-2 run.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            battleTeam.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    else
                    {
                        // Packed block handling: reads 64-bit varints until the length prefix is
                        // exhausted, then leaves the sub-item.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            battleTeam.Add(reader.ReadInt64());
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    }
                case 2:
                    if (obj == null)
                    {
                        c2g.S_ChangeEndlessCardTeam.data data = new c2g.S_ChangeEndlessCardTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // Reserve IDs are decoded the same way on field 2, appending to any list
                    // already on obj.
                    List<long> reserveTeam = obj.reserveTeam;
                    if (reserveTeam == null)
                        reserveTeam = new List<long>();
                    if (reader.WireType != ProtoBuf.WireType.String)
                    {
                        // Consumes only consecutive field-2 headers. A later field-1 header goes
                        // back through the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            reserveTeam.Add(reader.ReadInt64());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                    else
                    {
                        // Packed reserve block, bounded by its length prefix.
                        ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                            reserveTeam.Add(reader.ReadInt64());
                        ProtoBuf.ProtoReader.EndSubItem(subItemToken, reader);
                        continue;
                    }
                // Unrecognised fields are kept as extension data for re-emission by Write.
                default:
                    if (obj == null)
                    {
                        c2g.S_ChangeEndlessCardTeam.data data = new c2g.S_ChangeEndlessCardTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // An empty message still yields a new registered instance rather than null.
        if (obj == null)
        {
            c2g.S_ChangeEndlessCardTeam.data data = new c2g.S_ChangeEndlessCardTeam.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Serializes a team reorder result made of four scalars: a success flag, a team type, and from
    /// and to positions. Each is omitted when it is false or zero, so an all-default instance
    /// produces no bytes beyond its extension data.
    /// </summary>
    private static void Write(c2g.S_ChangeOrderInTeam.data obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object) ((object) obj).GetType() != (object) typeof(c2g.S_ChangeOrderInTeam.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_ChangeOrderInTeam.data), ((object) obj).GetType());
        // Only a true flag is written, under tag byte 8.
        bool success = obj.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        // A zero type is not sent, so a reader keeps the value the target already holds.
        int teamType = obj.type;
        if (teamType != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(teamType, writer);
        }
        // A position of zero is omitted like any other zero. For example, from = 0 and to = 3
        // produce only tag 32 followed by 3 for field 4, and the receiver's from stays at its
        // existing value.
        int fromIndex = obj.from;
        if (fromIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(fromIndex, writer);
        }
        // to goes on field 4. Together with from, it is the last known field, and it comes before
        // the extension data.
        int toIndex = obj.to;
        if (toIndex != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(toIndex, writer);
        }
        // Appends unknown fields retained from a previous Read.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, writer);
    }

    /// <summary>
    /// Decodes the four scalars in any order into a lazily created instance. A scalar that appears
    /// more than once keeps the last value, and absent scalars keep the object's existing values.
    /// </summary>
    private static c2g.S_ChangeOrderInTeam.data Read(c2g.S_ChangeOrderInTeam.data obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if (obj == null)
                    {
                        c2g.S_ChangeOrderInTeam.data data = new c2g.S_ChangeOrderInTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // ReadBoolean decodes the varint on field 1 into the success flag.
                    bool success = reader.ReadBoolean();
                    obj.success = success;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        c2g.S_ChangeOrderInTeam.data data = new c2g.S_ChangeOrderInTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // Field 2 is read as a plain 32-bit varint into type, with no range check
                    // applied here.
                    int teamType = reader.ReadInt32();
                    obj.type = teamType;
                    continue;
                case 3:
                    if (obj == null)
                    {
                        c2g.S_ChangeOrderInTeam.data data = new c2g.S_ChangeOrderInTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // Field 3 becomes from. As with type, no bounds check against any team size is
                    // done here.
                    int fromIndex = reader.ReadInt32();
                    obj.from = fromIndex;
                    continue;
                case 4:
                    if (obj == null)
                    {
                        c2g.S_ChangeOrderInTeam.data data = new c2g.S_ChangeOrderInTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // Field 4 becomes to, which completes the known fields. Any other field number
                    // falls to the default branch.
                    int toIndex = reader.ReadInt32();
                    obj.to = toIndex;
                    continue;
                default:
                    if (obj == null)
                    {
                        c2g.S_ChangeOrderInTeam.data data = new c2g.S_ChangeOrderInTeam.data();
                        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
                        obj = data;
                    }
                    // Unknown fields are preserved on obj through its IExtensible storage.
                    reader.AppendExtensionData((ProtoBuf.IExtensible) obj);
                    continue;
            }
        }
        // Ensures a non-null, registered result even when the message has no fields.
        if (obj == null)
        {
            c2g.S_ChangeOrderInTeam.data data = new c2g.S_ChangeOrderInTeam.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            obj = data;
        }
        return obj;
    }
}
