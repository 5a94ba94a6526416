/*
 * Converts a series of c2g reply messages between objects and the protobuf wire format, with one
 * static Write and one static Read per message type, chosen by overload on the parameter type.
 * Each Write first rejects subclasses. It then writes scalar fields only when they differ from
 * their default, always writes enum fields after mapping them to fixed wire numbers, and ends by
 * re-emitting unknown fields kept from an earlier read. Each Read walks field headers until the
 * reader reports zero. It creates and registers the target object the first time it is needed,
 * maps enum numbers back, and stores unrecognised fields as extension data. Nested messages travel
 * as length-delimited sub-items, bracketed by StartSubItem and EndSubItem around a call to the
 * matching overload.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Fills a passed-in S_ResetDrawRandomCardCooldown.data, or builds a new one when obj is null.
    /// Fields present on the wire overwrite current values, and fields absent leave them untouched.
    /// </summary>
    private static c2g.S_ResetDrawRandomCardCooldown.data Read(c2g.S_ResetDrawRandomCardCooldown.data obj, ProtoReader source) {
        // Declared outside the loop so that a repeated field 1 simply overwrites it. The last
        // occurrence on the wire is the one that lands in obj.res.
        var result = default(core.ProtoEnum.GeneralErrorResult);
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the message or
        // sub-item, which ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created lazily on the first field, and NoteObject registers
                    // the new instance with the reader before any of its fields are set.
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetDrawRandomCardCooldown.data(), source);}
                    int value = source.ReadInt32();
                    // Wire numbers here start at 1 and skip 17, 27 to 29 and 38 to 39. For
                    // example, 3 maps to ARGUMENT_ERROR and 54 to COMPLETE_REWARD_DRAWED, while 0
                    // or 17 falls through to the default branch.
                    switch (value)
                    {
                        case 1: result = core.ProtoEnum.GeneralErrorResult.SUCCESS; break;
                        case 2: result = core.ProtoEnum.GeneralErrorResult.OPERATE_FAIL; break;
                        case 3: result = core.ProtoEnum.GeneralErrorResult.ARGUMENT_ERROR; break;
                        case 4: result = core.ProtoEnum.GeneralErrorResult.SYSTEM_BUSY; break;
                        case 5: result = core.ProtoEnum.GeneralErrorResult.DATA_ERROR; break;
                        case 6: result = core.ProtoEnum.GeneralErrorResult.PLAYER_NOT_EXIST; break;
                        case 7: result = core.ProtoEnum.GeneralErrorResult.PLAYER_NOT_ONLINE; break;
                        case 8: result = core.ProtoEnum.GeneralErrorResult.DB_ERROR; break;
                        case 9: result = core.ProtoEnum.GeneralErrorResult.CLIENT_TOO_OLD; break;
                        case 10: result = core.ProtoEnum.GeneralErrorResult.LACK_GOLD; break;
                        case 11: result = core.ProtoEnum.GeneralErrorResult.LACK_STONE; break;
                        case 12: result = core.ProtoEnum.GeneralErrorResult.LACK_ITEM; break;
                        case 13: result = core.ProtoEnum.GeneralErrorResult.LACK_TI; break;
                        case 14: result = core.ProtoEnum.GeneralErrorResult.LACK_MATERIAL; break;
                        case 15: result = core.ProtoEnum.GeneralErrorResult.LEVEL_NOT_EXIST; break;
                        case 16: result = core.ProtoEnum.GeneralErrorResult.LEVEL_NOT_PASS; break;
                        case 18: result = core.ProtoEnum.GeneralErrorResult.WIN_TIME_OVER; break;
                        case 19: result = core.ProtoEnum.GeneralErrorResult.GUILD_EXIST; break;
                        case 20: result = core.ProtoEnum.GeneralErrorResult.GUILD_NOT_EXIST; break;
                        case 21: result = core.ProtoEnum.GeneralErrorResult.HAVE_GUILD; break;
                        case 22: result = core.ProtoEnum.GeneralErrorResult.NO_GUILD; break;
                        case 23: result = core.ProtoEnum.GeneralErrorResult.GUILD_GLORY_OUT_OF_RANGE; break;
                        case 24: result = core.ProtoEnum.GeneralErrorResult.GUILD_AUTHORITY_OUT_OF_RANGE; break;
                        case 25: result = core.ProtoEnum.GeneralErrorResult.NEED_AGREE; break;
                        case 26: result = core.ProtoEnum.GeneralErrorResult.PLAYER_HAVE_NO_GUILD; break;
                        case 30: result = core.ProtoEnum.GeneralErrorResult.ALLIANCE_EXIST; break;
                        case 31: result = core.ProtoEnum.GeneralErrorResult.REJECT_IN_ALLIANCE; break;
                        case 32: result = core.ProtoEnum.GeneralErrorResult.ALLIANCE_FULL; break;
                        case 33: result = core.ProtoEnum.GeneralErrorResult.ALLIANCE_NULL; break;
                        case 34: result = core.ProtoEnum.GeneralErrorResult.TEMPLE_NULL; break;
                        case 35: result = core.ProtoEnum.GeneralErrorResult.TEMPLE_FULL; break;
                        case 36: result = core.ProtoEnum.GeneralErrorResult.TEMPLE_FORBID_INVITE; break;
                        case 37: result = core.ProtoEnum.GeneralErrorResult.PLAYER_HAVE_CREATE_TEMPLE; break;
                        case 40: result = core.ProtoEnum.GeneralErrorResult.MARKET_ITEM_OFF_SOLD; break;
                        case 41: result = core.ProtoEnum.GeneralErrorResult.MARKET_OVER_COUNT; break;
                        case 42: result = core.ProtoEnum.GeneralErrorResult.NOT_SAME_GUILD; break;
                        case 43: result = core.ProtoEnum.GeneralErrorResult.COST_EXPLOIT_NOT_ENOUGH; break;
                        case 44: result = core.ProtoEnum.GeneralErrorResult.ITEM_NOT_ENOUGH; break;
                        case 45: result = core.ProtoEnum.GeneralErrorResult.ASSISTANCE_LV_MAX; break;
                        case 46: result = core.ProtoEnum.GeneralErrorResult.HAVE_APPLY_GUILD; break;
                        case 47: result = core.ProtoEnum.GeneralErrorResult.HAVE_NOT_UPDATE_CHEST; break;
                        case 48: result = core.ProtoEnum.GeneralErrorResult.HAVE_NOT_UPDATE_TICKET; break;
                        case 49: result = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_NEED; break;
                        case 50: result = core.ProtoEnum.GeneralErrorResult.ZS_LACK_GOD_MATERIAL; break;
                        case 51: result = core.ProtoEnum.GeneralErrorResult.NO_MORE_ITEM; break;
                        case 52: result = core.ProtoEnum.GeneralErrorResult.NOT_DAY_FIRST_WIN; break;
                        case 53: result = core.ProtoEnum.GeneralErrorResult.PVP_RESULT_ERROR; break;
                        case 54: result = core.ProtoEnum.GeneralErrorResult.COMPLETE_REWARD_DRAWED; break;
                        // Any number without a case, such as 0, 17 or 55, is reported through
                        // ThrowEnumException instead of being stored as a raw cast value.
                        default: source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value); break;
                    }
                    // Assigned only after the switch, so only a value that matched one of the
                    // listed cases reaches obj.res.
                    obj.res = result;
                    break;
                case 2:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetDrawRandomCardCooldown.data(), source);}
                    // Taken as a plain Int32 with no range check, so zero and negative values are
                    // stored as they arrive.
                    obj.type = source.ReadInt32();
                    break;
                // Unknown field numbers are kept, not dropped. AppendExtensionData stores their
                // raw bytes on obj, so a Write method that calls ProtoWriter.AppendExtensionData
                // can emit them again.
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetDrawRandomCardCooldown.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        // Covers a message with no fields at all. The caller still receives a new, registered
        // instance with its default values rather than null.
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetDrawRandomCardCooldown.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes the single success flag. When it is false no bytes are produced for it, so a default
    /// object serialises to its extension data alone, which may be nothing.
    /// </summary>
    private static void Write(c2g.S_ResetEndlessLevel.data obj, ProtoWriter dest) {
        // Only the exact message type is accepted, because only that type's field layout is
        // written below. A derived object raises through ThrowUnexpectedSubtype.
        if(obj.GetType() != typeof(c2g.S_ResetEndlessLevel.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ResetEndlessLevel.data), obj.GetType());}
        bool field1 = obj.success;
        // Default omission: false is not written, and the matching Read leaves success untouched
        // when field 1 is missing.
        if (field1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteBoolean(field1, dest);
        }
        // Appends any unknown fields that a previous Read captured, after the known fields.
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 sets success, any other field number is kept as extension data, and an empty message
    /// still yields a fresh registered instance.
    /// </summary>
    private static c2g.S_ResetEndlessLevel.data Read(c2g.S_ResetEndlessLevel.data obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetEndlessLevel.data(), source);}
                    obj.success = source.ReadBoolean();
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetEndlessLevel.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetEndlessLevel.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes success and levelID, each only when not default. For example, success false with
    /// levelID 0 writes nothing but extension data. Success true with levelID 5 writes field 1 as
    /// varint 1, then field 2 as varint 5.
    /// </summary>
    private static void Write(c2g.S_ResetLevelChallengeCount.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ResetLevelChallengeCount.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ResetLevelChallengeCount.data), obj.GetType());}
        bool field1 = obj.success;
        if (field1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteBoolean(field1, dest);
        }
        int field2 = obj.levelID;
        // Zero is skipped, so after a round trip a level ID of 0 looks the same as one that was
        // never set.
        if (field2 != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteInt32(field2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Accepts the two fields in whatever order the wire gives them. Any field missing from the
    /// wire keeps the value already on a passed-in obj.
    /// </summary>
    private static c2g.S_ResetLevelChallengeCount.data Read(c2g.S_ResetLevelChallengeCount.data obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetLevelChallengeCount.data(), source);}
                    obj.success = source.ReadBoolean();
                    break;
                case 2:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetLevelChallengeCount.data(), source);}
                    obj.levelID = source.ReadInt32();
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetLevelChallengeCount.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetLevelChallengeCount.data(), source);}
        return obj;
    }
    /// <summary>
    /// Same single-flag layout as S_ResetEndlessLevel: success goes out as field 1 only when it is
    /// true.
    /// </summary>
    private static void Write(c2g.S_ResetWorldChatFreeTimes.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ResetWorldChatFreeTimes.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ResetWorldChatFreeTimes.data), obj.GetType());}
        bool field1 = obj.success;
        if (field1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteBoolean(field1, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 sets success and every other field number is preserved as extension data. An empty
    /// message still returns a new instance.
    /// </summary>
    private static c2g.S_ResetWorldChatFreeTimes.data Read(c2g.S_ResetWorldChatFreeTimes.data obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetWorldChatFreeTimes.data(), source);}
                    obj.success = source.ReadBoolean();
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetWorldChatFreeTimes.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResetWorldChatFreeTimes.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes the friend reply. The res enum is always written, even for its first member, while
    /// name and type are skipped when empty or zero.
    /// </summary>
    private static void Write(c2g.S_ResponseAddFriend.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ResponseAddFriend.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ResponseAddFriend.data), obj.GetType());}
        var field1 = obj.res;
        // The header is written unconditionally because the enum has no default omission. For
        // example, HAD_FRIEND goes out as varint 2 and REJECT as varint 6.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
        switch (field1)
        {
            case core.ProtoEnum.FriendResult.SUCCESS: ProtoWriter.WriteInt32(0, dest); break;
            case core.ProtoEnum.FriendResult.ERROR: ProtoWriter.WriteInt32(1, dest); break;
            case core.ProtoEnum.FriendResult.HAD_FRIEND: ProtoWriter.WriteInt32(2, dest); break;
            case core.ProtoEnum.FriendResult.CAN_NOT_FIND: ProtoWriter.WriteInt32(3, dest); break;
            case core.ProtoEnum.FriendResult.SEND_SELF: ProtoWriter.WriteInt32(4, dest); break;
            case core.ProtoEnum.FriendResult.MAX_FRIEND: ProtoWriter.WriteInt32(5, dest); break;
            case core.ProtoEnum.FriendResult.REJECT: ProtoWriter.WriteInt32(6, dest); break;
            // A value outside the seven listed members is reported through ThrowEnumException
            // rather than written as a raw number.
            default: ProtoWriter.ThrowEnumException(dest, field1); break;
        }
        string field2 = obj.name;
        // Both null and the empty string count as absent, so no field 2 is sent and the reader
        // keeps its own name value.
        if (field2 != null && field2 != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(field2, dest);
        }
        int field3 = obj.type;
        if (field3 != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, dest);
            ProtoWriter.WriteInt32(field3, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// FriendResult wire numbers run from 0 to 6 with no gaps, the inverse of the mapping in the
    /// Write above. For example, 0 becomes SUCCESS.
    /// </summary>
    private static c2g.S_ResponseAddFriend.data Read(c2g.S_ResponseAddFriend.data obj, ProtoReader source) {
        var result = default(core.ProtoEnum.FriendResult);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResponseAddFriend.data(), source);}
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0: result = core.ProtoEnum.FriendResult.SUCCESS; break;
                        case 1: result = core.ProtoEnum.FriendResult.ERROR; break;
                        case 2: result = core.ProtoEnum.FriendResult.HAD_FRIEND; break;
                        case 3: result = core.ProtoEnum.FriendResult.CAN_NOT_FIND; break;
                        case 4: result = core.ProtoEnum.FriendResult.SEND_SELF; break;
                        case 5: result = core.ProtoEnum.FriendResult.MAX_FRIEND; break;
                        case 6: result = core.ProtoEnum.FriendResult.REJECT; break;
                        // A number outside 0 to 6 is reported through ThrowEnumException, so res
                        // is never set from it.
                        default: source.ThrowEnumException(typeof(core.ProtoEnum.FriendResult), value); break;
                    }
                    obj.res = result;
                    break;
                case 2:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResponseAddFriend.data(), source);}
                    string field2 = source.ReadString();
                    // If the reader returns null, the existing name is left as it is rather than
                    // cleared.
                    if (field2 != null) { obj.name = field2; }
                    break;
                case 3:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResponseAddFriend.data(), source);}
                    obj.type = source.ReadInt32();
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResponseAddFriend.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ResponseAddFriend.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes open and hasPrize as fields 1 and 2, each only when true. An object with both flags
    /// false produces only its extension data.
    /// </summary>
    private static void Write(c2g.S_ReturnPlayerActivity.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ReturnPlayerActivity.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReturnPlayerActivity.data), obj.GetType());}
        bool field1 = obj.open;
        if (field1) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteBoolean(field1, dest);
        }
        bool field2 = obj.hasPrize;
        if (field2) {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
            ProtoWriter.WriteBoolean(field2, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Each flag is set only when its field appears on the wire. A missing field leaves that
    /// property as it was on the object being filled.
    /// </summary>
    private static c2g.S_ReturnPlayerActivity.data Read(c2g.S_ReturnPlayerActivity.data obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivity.data(), source);}
                    obj.open = source.ReadBoolean();
                    break;
                case 2:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivity.data(), source);}
                    obj.hasPrize = source.ReadBoolean();
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivity.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivity.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes refid only when it is non-zero, then always writes result under its fixed wire
    /// number. For example, ACTIVITY_END goes out as 3 and PLAYER_GM as 6.
    /// </summary>
    private static void Write(c2g.S_ReturnPlayerActivityAcceptPrize.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ReturnPlayerActivityAcceptPrize.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReturnPlayerActivityAcceptPrize.data), obj.GetType());}
        int field1 = obj.refid;
        if (field1 != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, dest);
            ProtoWriter.WriteInt32(field1, dest);
        }
        var field2 = obj.result;
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, dest);
        switch (field2)
        {
            case core.ProtoEnum.ReturnPlayerPrizeResult.SUCCESS: ProtoWriter.WriteInt32(0, dest); break;
            case core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_PRIZE_AREADY_USE: ProtoWriter.WriteInt32(1, dest); break;
            case core.ProtoEnum.ReturnPlayerPrizeResult.ERROR: ProtoWriter.WriteInt32(2, dest); break;
            case core.ProtoEnum.ReturnPlayerPrizeResult.ACTIVITY_END: ProtoWriter.WriteInt32(3, dest); break;
            case core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_NOT_EXIST: ProtoWriter.WriteInt32(4, dest); break;
            case core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_LV_NOT_ENOUGH: ProtoWriter.WriteInt32(5, dest); break;
            case core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_GM: ProtoWriter.WriteInt32(6, dest); break;
            // A result outside the seven listed members is reported through ThrowEnumException
            // rather than being written.
            default: ProtoWriter.ThrowEnumException(dest, field2); break;
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 2 maps 0 to 6 back to ReturnPlayerPrizeResult. Because the mapped value sits outside
    /// the loop, a repeated field 2 leaves the last value in obj.result.
    /// </summary>
    private static c2g.S_ReturnPlayerActivityAcceptPrize.data Read(c2g.S_ReturnPlayerActivityAcceptPrize.data obj, ProtoReader source) {
        var result = default(core.ProtoEnum.ReturnPlayerPrizeResult);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityAcceptPrize.data(), source);}
                    obj.refid = source.ReadInt32();
                    break;
                case 2:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityAcceptPrize.data(), source);}
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 0: result = core.ProtoEnum.ReturnPlayerPrizeResult.SUCCESS; break;
                        case 1: result = core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_PRIZE_AREADY_USE; break;
                        case 2: result = core.ProtoEnum.ReturnPlayerPrizeResult.ERROR; break;
                        case 3: result = core.ProtoEnum.ReturnPlayerPrizeResult.ACTIVITY_END; break;
                        case 4: result = core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_NOT_EXIST; break;
                        case 5: result = core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_LV_NOT_ENOUGH; break;
                        case 6: result = core.ProtoEnum.ReturnPlayerPrizeResult.PLAYER_GM; break;
                        default: source.ThrowEnumException(typeof(core.ProtoEnum.ReturnPlayerPrizeResult), value); break;
                    }
                    obj.result = result;
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityAcceptPrize.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityAcceptPrize.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes prizeList as a repeated message field. Each element gets its own field-1 header and
    /// length-delimited body, while a null or empty list writes no field 1 at all.
    /// </summary>
    private static void Write(c2g.S_ReturnPlayerActivityInfo.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ReturnPlayerActivityInfo.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReturnPlayerActivityInfo.data), obj.GetType());}
        var field1 = obj.prizeList;
        if (field1 != null)
        {
            foreach (var item in field1)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                // StartSubItem and EndSubItem bracket each nested write so the writer can supply
                // the element's length prefix. The pair must stay matched around every element,
                // and the inner Write call resolves to the overload for the element's type.
                var tok = ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                ProtoWriter.EndSubItem(tok, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Field 1 may appear many times; every consecutive run is read in one pass by the inner loop,
    /// and any other field number is kept as extension data.
    /// </summary>
    private static c2g.S_ReturnPlayerActivityInfo.data Read(c2g.S_ReturnPlayerActivityInfo.data obj, ProtoReader source) {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityInfo.data(), source);}
                    var arr1 = obj.prizeList;
                    if (arr1 is null) {arr1 = new System.Collections.Generic.List<core.PrizeGroup.data>();}
                    // Remembers the current field number so the inner loop can keep consuming
                    // adjacent entries with the same number without going back to the outer
                    // switch.
                    int field = source.FieldNumber;
                    do
                    {
                        // Each element is its own sub-message. Passing a null start object makes
                        // the PrizeGroup Read build a new instance for every entry instead of
                        // reusing one.
                        var tok = ProtoReader.StartSubItem(source);
                        var item = Read((core.PrizeGroup.data)null, source);
                        ProtoReader.EndSubItem(tok, source);
                        arr1.Add(item);
                    } while (source.TryReadFieldHeader(field));
                    break;
                default:
                    if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityInfo.data(), source);}
                    source.AppendExtensionData(obj);
                    break;
            }
        }
        if(obj is null) {ProtoReader.NoteObject(obj = new c2g.S_ReturnPlayerActivityInfo.data(), source);}
        return obj;
    }
    /// <summary>
    /// Writes the nested info message as field 1 only when it is present, using the overload for
    /// its type between a matched StartSubItem and EndSubItem. A null info yields only extension
    /// data.
    /// </summary>
    private static void Write(c2g.S_ReturnPlayerActivityPannel.data obj, ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_ReturnPlayerActivityPannel.data)) {TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReturnPlayerActivityPannel.data), obj.GetType());}
        var field1 = obj.info;
        if (field1 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            var tok = ProtoWriter.StartSubItem(field1, dest);
            Write(field1, dest);
            ProtoWriter.EndSubItem(tok, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
