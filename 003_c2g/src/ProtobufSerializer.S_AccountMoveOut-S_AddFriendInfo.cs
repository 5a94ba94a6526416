/*
 * Converts a set of c2g message types to and from the protobuf wire format by hand, using static
 * Write and Read overloads on a partial TypeModel subclass. Each Write rejects derived instances
 * and emits only fields that carry a value: references that are not null and ints that are not
 * zero. Nested messages are framed as length-delimited sub-items, and any stored extension data is
 * written last. Each Read loops over field headers until the reader reports none left, creates its
 * target lazily on the first field, and merges nested messages into instances already present.
 * Nested types go through the matching Write or Read overload, so each pair must agree on field
 * numbers and wire types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an S_AccountMoveOut.data. If the caller passes an existing obj, the fields are
    /// merged into it; otherwise a new object is built. Field 1 is a result code carried as an
    /// int32 enum, field 2 is a string, and field 3 is an int32.
    /// </summary>
    private static c2g.S_AccountMoveOut.data Read(c2g.S_AccountMoveOut.data obj, ProtoBuf.ProtoReader reader)
        {
            // result lives outside the loop and starts at the enum's default. A message without
            // field 1 therefore never assigns obj.ret, and if field 1 appears more than once, the
            // last value read is the one stored.
            core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
            int field;
            // ReadFieldHeader returns the next field number, or zero at the end of the current
            // message or sub-item, which ends the loop. The same loop shape drives every Read
            // overload here.
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                // value is shared by the int cases (1 and 3) and is overwritten on each use, so
                // nothing carries over between fields.
                int value;
                switch (field)
                {
                    case 1:
                        // The object is created only when the first field arrives, so an obj
                        // supplied by the caller is updated in place rather than replaced.
                        // NoteObject registers the new instance with the reader, as protobuf-net
                        // requires for objects it may need to reference later in the same read.
                        if (obj == null)
                        {
                            c2g.S_AccountMoveOut.data created = new c2g.S_AccountMoveOut.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The enum arrives as a plain varint int32 and is translated through
                        // explicit cases rather than a cast, so only listed numbers are accepted.
                        // For example, a wire value of 4 becomes WRONG_PWD, and 16 becomes
                        // ARENA_CD.
                        value = reader.ReadInt32();
                        switch (value)
                        {
                            case 1: result = core.ProtoEnum.GeneralErrorResult.ACCOUNT_NOT_EXIST; break;
                            case 2: result = core.ProtoEnum.GeneralErrorResult.INVILED_ID_OR_PWD; break;
                            case 3: result = core.ProtoEnum.GeneralErrorResult.REPEAT_INVOKE; break;
                            case 4: result = core.ProtoEnum.GeneralErrorResult.WRONG_PWD; break;
                            case 5: result = core.ProtoEnum.GeneralErrorResult.ACCOUNT_ALREADY_EXIST; break;
                            case 6: result = core.ProtoEnum.GeneralErrorResult.BEYOND_SYSTEM_MAX_ACCOUNT_BOUND; break;
                            case 7: result = core.ProtoEnum.GeneralErrorResult.BEYOND_SYSTEM_MAX_CASH_BOUND; break;
                            case 8: result = core.ProtoEnum.GeneralErrorResult.BEYOND_SYSTEM_MAX_VIP_LEVEL_UP_CASH_BOUND; break;
                            case 9: result = core.ProtoEnum.GeneralErrorResult.ALREADY_BE_VIP_USER; break;
                            case 10: result = core.ProtoEnum.GeneralErrorResult.ALREADY_BE_SENIOR_VIP_USER; break;
                            case 11: result = core.ProtoEnum.GeneralErrorResult.ALREADY_BE_SUPREME_VIP_USER; break;
                            case 12: result = core.ProtoEnum.GeneralErrorResult.DISART_NOT_OPEN; break;
                            case 13: result = core.ProtoEnum.GeneralErrorResult.DRAW_NOT_OPEN; break;
                            case 14: result = core.ProtoEnum.GeneralErrorResult.LOYALTY_NOT_ENOUGH; break;
                            case 15: result = core.ProtoEnum.GeneralErrorResult.ARENA_LOCKED; break;
                            case 16: result = core.ProtoEnum.GeneralErrorResult.ARENA_CD; break;
                            // The case list jumps from 16 to 18. A wire value of 17 therefore
                            // matches no case and goes to the default branch, like any other
                            // unlisted number.
                            case 18: result = core.ProtoEnum.GeneralErrorResult.ARENA_REWARD_RECEIVE; break;
                            case 19: result = core.ProtoEnum.GeneralErrorResult.CONTEND_NOT_EXIST; break;
                            case 20: result = core.ProtoEnum.GeneralErrorResult.RIVAL_NOT_EXIST; break;
                            case 21: result = core.ProtoEnum.GeneralErrorResult.CONTEND_BAR_DELETED; break;
                            case 22: result = core.ProtoEnum.GeneralErrorResult.BAR_BOARD_LOCKED; break;
                            case 23: result = core.ProtoEnum.GeneralErrorResult.BAR_CONTEND_CD; break;
                            case 24: result = core.ProtoEnum.GeneralErrorResult.BAR_TOO_MANY_CONTEND_BAR; break;
                            case 25: result = core.ProtoEnum.GeneralErrorResult.BAR_CONTEND_CONDITION_UNSATIFIED; break;
                            case 26: result = core.ProtoEnum.GeneralErrorResult.REACH_FRIENDS_LIMIT; break;
                            // The cases jump from 26 to 30, and later from 37 to 40. Values in
                            // those gaps, such as 28 or 38, are handled by the default branch
                            // below.
                            case 30: result = core.ProtoEnum.GeneralErrorResult.BAR_NOT_JOIN_ANY_BAR; break;
                            case 31: result = core.ProtoEnum.GeneralErrorResult.BAR_BATTLE_CD; break;
                            case 32: result = core.ProtoEnum.GeneralErrorResult.BAR_BATTLE_FINISH; break;
                            case 33: result = core.ProtoEnum.GeneralErrorResult.BAR_BATTLE_NOT_BEGIN; break;
                            case 34: result = core.ProtoEnum.GeneralErrorResult.BAR_BATTLE_LOSS; break;
                            case 35: result = core.ProtoEnum.GeneralErrorResult.BAR_BATTLE_NEED_MORE_POWER; break;
                            case 36: result = core.ProtoEnum.GeneralErrorResult.BAR_HAD_JOIN_ACTIVITY; break;
                            case 37: result = core.ProtoEnum.GeneralErrorResult.BAR_BATTLE_PASSED_ENTRY_TIME; break;
                            case 40: result = core.ProtoEnum.GeneralErrorResult.CHIPACTIVITY_ALREADY_RECEIVED; break;
                            case 41: result = core.ProtoEnum.GeneralErrorResult.CHIPACTIVITY_NOT_MEET_CONDITIONS; break;
                            case 42: result = core.ProtoEnum.GeneralErrorResult.CHIPACTIVITY_NOT_EXIST; break;
                            case 43: result = core.ProtoEnum.GeneralErrorResult.CHIP_NOT_ENOUGH; break;
                            case 44: result = core.ProtoEnum.GeneralErrorResult.CHIP_COMPOUND_FAILED; break;
                            case 45: result = core.ProtoEnum.GeneralErrorResult.AWAKENED_EQUIP_LEVEL_BEYOND_MAX; break;
                            case 46: result = core.ProtoEnum.GeneralErrorResult.AWAKENED_EQUIP_STAR_BEYOND_MAX; break;
                            case 47: result = core.ProtoEnum.GeneralErrorResult.EQUIP_NOT_ENOUGH; break;
                            case 48: result = core.ProtoEnum.GeneralErrorResult.HP_COST_FAILED; break;
                            case 49: result = core.ProtoEnum.GeneralErrorResult.BODYSTRENGTHEN_CHIP_NOT_ENOUGH; break;
                            case 50: result = core.ProtoEnum.GeneralErrorResult.AWAKENED_EQUIP_EXP_NOT_ENOUGH; break;
                            case 51: result = core.ProtoEnum.GeneralErrorResult.ACTIVEAWAKEN_EQUIP_NOT_EXIST; break;
                            case 52: result = core.ProtoEnum.GeneralErrorResult.AWAKENED_EQUIP_NOT_EXIST; break;
                            case 53: result = core.ProtoEnum.GeneralErrorResult.ACTIVEAWAKEN_LEVELAWAKEN_NOT_MATCH; break;
                            case 54: result = core.ProtoEnum.GeneralErrorResult.EXPCULTUREAWAKENED_FORBID_CHANGE; break;
                            // Any number without a case, including 0, negatives and the gaps noted
                            // above, goes to the reader's enum exception. In protobuf-net that
                            // call throws, so the read stops instead of the unknown code reaching
                            // obj.ret.
                            default: reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value); break;
                        }
                        // Assigned after the switch, so obj.ret changes only once a listed value
                        // has been mapped.
                        obj.ret = result;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            c2g.S_AccountMoveOut.data created = new c2g.S_AccountMoveOut.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A null from ReadString leaves the current pwd untouched. When merging
                        // into an existing object, the old pwd survives unless the stream carries
                        // a new one.
                        string pwd = reader.ReadString();
                        if (pwd != null)
                        {
                            obj.pwd = pwd;
                        }
                        break;
                    case 3:
                        if (obj == null)
                        {
                            c2g.S_AccountMoveOut.data created = new c2g.S_AccountMoveOut.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // remain is stored as the raw int32 with no range check, so negative wire
                        // values pass straight through.
                        value = reader.ReadInt32();
                        obj.remain = value;
                        break;
                    // Unknown field numbers are not dropped. AppendExtensionData keeps their raw
                    // bytes on obj, so a later ProtoWriter.AppendExtensionData call can write them
                    // out again unchanged.
                    default:
                        if (obj == null)
                        {
                            c2g.S_AccountMoveOut.data created = new c2g.S_AccountMoveOut.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty message yields no headers and never enters the switch, so this fallback
            // ensures a non-null result. When obj was passed in non-null, it is returned as it
            // was.
            if (obj == null)
            {
                c2g.S_AccountMoveOut.data created = new c2g.S_AccountMoveOut.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AccumRechargeCardPanel.data. Field 1 holds an info sub-message and field 2 a
    /// single award sub-message, and each is written only when it is not null.
    /// </summary>
    private static void Write(c2g.S_AccumRechargeCardPanel.data obj, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is allowed. A derived instance could hold members this fixed
            // layout does not know about, so ThrowUnexpectedSubtype reports it before any field of
            // this message is written.
            if (obj.GetType() != typeof(c2g.S_AccumRechargeCardPanel.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AccumRechargeCardPanel.data), obj.GetType());
            }
            // A null info skips field 1 entirely. The reader then never sees the field and leaves
            // whatever info the target object already has.
            core.ARActivityInfo.data info = obj.info;
            if (info != null)
            {
                // WireType.String marks a length-delimited payload. StartSubItem and EndSubItem
                // bracket the nested Write so the writer can put the payload's length in front of
                // it, and each token must be closed by the EndSubItem of the same token, in
                // nesting order.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                // Overload resolution on the static type selects the Write for
                // core.ARActivityInfo.data, which encodes the nested message's own fields inside
                // the frame opened just above.
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(infoToken, writer);
            }
            core.ARActivityAward.data award = obj.award;
            if (award != null)
            {
                // Field 2 uses the same framing as field 1, with award's own overload writing the
                // contents between the tokens.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken awardToken = ProtoBuf.ProtoWriter.StartSubItem(award, writer);
                Write(award, writer);
                ProtoBuf.ProtoWriter.EndSubItem(awardToken, writer);
            }

            // Written after the known fields, so unknown fields captured by Read are carried along
            // when the object is encoded again.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AccumRechargeCardPanel.data. Both fields are nested messages, read inside
    /// sub-item frames and merged into the instances already on obj.
    /// </summary>
    private static c2g.S_AccumRechargeCardPanel.data Read(c2g.S_AccumRechargeCardPanel.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AccumRechargeCardPanel.data created = new c2g.S_AccumRechargeCardPanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current info is handed to the nested Read so it can update that
                        // instance. If field 1 occurs twice, the second occurrence builds on the
                        // first rather than starting from nothing.
                        core.ARActivityInfo.data info = obj.info;
                        // StartSubItem reads the length prefix and limits the reader to that
                        // payload, so the nested loop's ReadFieldHeader returns zero at the
                        // sub-message's end. EndSubItem then restores the outer limit and must
                        // receive the same token.
                        ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.ARActivityInfo.data newInfo = Read(info, reader);
                        ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
                        // The assignment is guarded, so a null result from the nested Read cannot
                        // clear an info that was already set.
                        if (newInfo != null)
                        {
                            obj.info = newInfo;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            c2g.S_AccumRechargeCardPanel.data created = new c2g.S_AccumRechargeCardPanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Same merge pattern as field 1. Here award is a single object, so
                        // repeated field 2 entries update one instance instead of building a list.
                        core.ARActivityAward.data award = obj.award;
                        ProtoBuf.SubItemToken awardToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.ARActivityAward.data newAward = Read(award, reader);
                        ProtoBuf.ProtoReader.EndSubItem(awardToken, reader);
                        if (newAward != null)
                        {
                            obj.award = newAward;
                        }
                        break;
                    // Fields other than 1 and 2 are kept as extension data on obj. This is how
                    // newer fields survive a round trip through this code.
                    default:
                        if (obj == null)
                        {
                            c2g.S_AccumRechargeCardPanel.data created = new c2g.S_AccumRechargeCardPanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty panel message still returns an object, with info and award left at whatever
            // a freshly constructed instance holds.
            if (obj == null)
            {
                c2g.S_AccumRechargeCardPanel.data created = new c2g.S_AccumRechargeCardPanel.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AccumRechargePanel.data. Unlike the card panel, award here is a list, written
    /// as a repeated field 2. Each element gets its own header and its own length-delimited frame,
    /// so three awards produce three consecutive field 2 entries.
    /// </summary>
    private static void Write(c2g.S_AccumRechargePanel.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AccumRechargePanel.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AccumRechargePanel.data), obj.GetType());
            }
            // info is handled exactly as in the card panel: written as field 1 only when it is not
            // null.
            core.ARActivityInfo.data info = obj.info;
            if (info != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(infoToken, writer);
            }
            // A null list and an empty list both write nothing for field 2. On the wire these two
            // cases look the same.
            List<core.ARActivityAward.data> awards = obj.award;
            if (awards != null)
            {
                foreach (core.ARActivityAward.data award in awards)
                {
                    // The header is written inside the loop, once per element, which is the
                    // non-packed repeated form that the Read below expects for message elements.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken awardToken = ProtoBuf.ProtoWriter.StartSubItem(award, writer);
                    Write(award, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(awardToken, writer);
                }
            }

            // Extension data goes out after the last award, so unknown fields keep their place
            // after all known fields.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AccumRechargePanel.data. Field 1 is merged like a single nested message, while
    /// field 2 is gathered as a run of repeated award entries.
    /// </summary>
    private static c2g.S_AccumRechargePanel.data Read(c2g.S_AccumRechargePanel.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AccumRechargePanel.data created = new c2g.S_AccumRechargePanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        core.ARActivityInfo.data info = obj.info;
                        ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.ARActivityInfo.data newInfo = Read(info, reader);
                        ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
                        if (newInfo != null)
                        {
                            obj.info = newInfo;
                        }
                        break;
                    case 2:
                        if (obj == null)
                        {
                            c2g.S_AccumRechargePanel.data created = new c2g.S_AccumRechargePanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // awards starts from the list already on obj, or from a new empty list
                        // when obj.award is null.
                        List<core.ARActivityAward.data> awards = obj.award;
                        if (awards == null)
                        {
                            awards = new List<core.ARActivityAward.data>();
                        }
                        // reader.FieldNumber is the field just read, 2 in this case. It is kept so
                        // the loop below can consume every directly following entry with that
                        // number in one pass.
                        int awardField = reader.FieldNumber;
                        // TryReadFieldHeader moves forward only when the next header has the same
                        // field number. A stream with 2, 2, 2, 1 therefore reads three awards
                        // here, and the field 1 header is left for the outer ReadFieldHeader to
                        // pick up.
                        do
                        {
                            ProtoBuf.SubItemToken itemToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null means there is no existing element to merge into, so
                            // every entry is decoded as its own award object.
                            core.ARActivityAward.data item = Read((core.ARActivityAward.data)null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(itemToken, reader);
                            // Add keeps the entries in the order they appeared on the wire.
                            awards.Add(item);
                        }
                        while (reader.TryReadFieldHeader(awardField));
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AccumRechargePanel.data created = new c2g.S_AccumRechargePanel.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // With no fields at all, the result is a new object whose award member is whatever the
            // constructor sets.
            if (obj == null)
            {
                c2g.S_AccumRechargePanel.data created = new c2g.S_AccumRechargePanel.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AddBlackFriendInfo.data, which carries a single core.FriendInfo.data as field 1
    /// and nothing when info is null.
    /// </summary>
    private static void Write(c2g.S_AddBlackFriendInfo.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddBlackFriendInfo.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddBlackFriendInfo.data), obj.GetType());
            }
            // The friend payload is produced by the FriendInfo Write overload. Changing that
            // overload changes the bytes of every message in this set that embeds FriendInfo.
            core.FriendInfo.data info = obj.info;
            if (info != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(infoToken, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddBlackFriendInfo.data by merging field 1 into obj.info and keeping any other
    /// field as extension data.
    /// </summary>
    private static c2g.S_AddBlackFriendInfo.data Read(c2g.S_AddBlackFriendInfo.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddBlackFriendInfo.data created = new c2g.S_AddBlackFriendInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The existing info is passed in so the nested Read merges into it. A
                        // caller that reuses obj across reads keeps any FriendInfo members the new
                        // message does not carry.
                        core.FriendInfo.data info = obj.info;
                        ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.FriendInfo.data newInfo = Read(info, reader);
                        ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
                        // Only a non-null result replaces obj.info, so an existing value is never
                        // overwritten with null.
                        if (newInfo != null)
                        {
                            obj.info = newInfo;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddBlackFriendInfo.data created = new c2g.S_AddBlackFriendInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // The fallback makes even an empty message return an object, which keeps callers from
            // having to check for null.
            if (obj == null)
            {
                c2g.S_AddBlackFriendInfo.data created = new c2g.S_AddBlackFriendInfo.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AddCard.data: one core.CardInfo.data in field 1, framed as a length-delimited
    /// sub-item and skipped when card is null.
    /// </summary>
    private static void Write(c2g.S_AddCard.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddCard.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddCard.data), obj.GetType());
            }
            // card is read once into a local, so the null check and the write both use the same
            // reference.
            core.CardInfo.data card = obj.card;
            if (card != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken cardToken = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
                Write(card, writer);
                ProtoBuf.ProtoWriter.EndSubItem(cardToken, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddCard.data with the same merge-into-existing rule used for the other single
    /// nested messages.
    /// </summary>
    private static c2g.S_AddCard.data Read(c2g.S_AddCard.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddCard.data created = new c2g.S_AddCard.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The current card goes into the nested Read, so repeated field 1 entries
                        // update one CardInfo instance.
                        core.CardInfo.data card = obj.card;
                        ProtoBuf.SubItemToken cardToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.CardInfo.data newCard = Read(card, reader);
                        ProtoBuf.ProtoReader.EndSubItem(cardToken, reader);
                        // The guard keeps obj.card as it was when the nested Read yields null.
                        if (newCard != null)
                        {
                            obj.card = newCard;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddCard.data created = new c2g.S_AddCard.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                c2g.S_AddCard.data created = new c2g.S_AddCard.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AddCardchip.data as two int32 varints. A value of 0 is treated as unset and
    /// left out, so on reading back the target keeps whatever value it already had for that field.
    /// </summary>
    private static void Write(c2g.S_AddCardchip.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddCardchip.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddCardchip.data), obj.GetType());
            }
            // Example: chipId 7 and count 0 produce only the field 1 header with Variant wire type
            // followed by the varint 7. Field 2 does not appear at all.
            int chipId = obj.chipId;
            if (chipId != 0)
            {
                // Under the protobuf int32 rules, a negative value written this way takes a
                // ten-byte varint, while small positive values take one byte.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(chipId, writer);
            }

            // count follows the same zero-is-omitted rule as chipId, and its header is written
            // only after field 1.
            int count = obj.count;
            if (count != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddCardchip.data. Each int field is assigned directly, and other fields are
    /// kept as extension data.
    /// </summary>
    private static c2g.S_AddCardchip.data Read(c2g.S_AddCardchip.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddCardchip.data created = new c2g.S_AddCardchip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // There is no range check, so any int32 on the wire, including a negative
                        // one, is stored as given. If field 1 repeats, the last value wins.
                        value = reader.ReadInt32();
                        obj.chipId = value;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            c2g.S_AddCardchip.data created = new c2g.S_AddCardchip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // A missing field 2 leaves count untouched. Because Write omits zero, a
                        // count of 0 reaches the reader only as an absent field.
                        value = reader.ReadInt32();
                        obj.count = value;
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddCardchip.data created = new c2g.S_AddCardchip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // When both fields were zero at write time the payload is empty, and this fallback
            // returns a fresh object.
            if (obj == null)
            {
                c2g.S_AddCardchip.data created = new c2g.S_AddCardchip.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AddCustomMail.data, whose only known field is newMail, written through the
    /// MailInfo overload as field 1.
    /// </summary>
    private static void Write(c2g.S_AddCustomMail.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddCustomMail.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddCustomMail.data), obj.GetType());
            }
            // A null newMail writes no field 1 header, leaving only any extension data in the
            // message.
            core.MailInfo.data newMail = obj.newMail;
            if (newMail != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken mailToken = ProtoBuf.ProtoWriter.StartSubItem(newMail, writer);
                Write(newMail, writer);
                ProtoBuf.ProtoWriter.EndSubItem(mailToken, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddCustomMail.data, merging field 1 into obj.newMail.
    /// </summary>
    private static c2g.S_AddCustomMail.data Read(c2g.S_AddCustomMail.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddCustomMail.data created = new c2g.S_AddCustomMail.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The existing newMail is passed in, so fields missing from the incoming
                        // mail keep the values already on that object.
                        core.MailInfo.data mail = obj.newMail;
                        ProtoBuf.SubItemToken mailToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.MailInfo.data readMail = Read(mail, reader);
                        ProtoBuf.ProtoReader.EndSubItem(mailToken, reader);
                        // newMail is replaced only with a non-null result, so a null from the
                        // nested Read leaves it as it was.
                        if (readMail != null)
                        {
                            obj.newMail = readMail;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddCustomMail.data created = new c2g.S_AddCustomMail.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                c2g.S_AddCustomMail.data created = new c2g.S_AddCustomMail.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Encodes an S_AddEquip.data with a single core.EquipInfo.data in field 1, skipped when
    /// newEquip is null.
    /// </summary>
    private static void Write(c2g.S_AddEquip.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddEquip.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddEquip.data), obj.GetType());
            }
            // The nested equip body is produced entirely by the EquipInfo overload between the two
            // sub-item tokens.
            core.EquipInfo.data newEquip = obj.newEquip;
            if (newEquip != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken equipToken = ProtoBuf.ProtoWriter.StartSubItem(newEquip, writer);
                Write(newEquip, writer);
                ProtoBuf.ProtoWriter.EndSubItem(equipToken, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddEquip.data, merging field 1 into obj.newEquip and keeping other fields as
    /// extension data.
    /// </summary>
    private static c2g.S_AddEquip.data Read(c2g.S_AddEquip.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddEquip.data created = new c2g.S_AddEquip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // Passing the current newEquip lets a reused obj be updated in place
                        // across messages.
                        core.EquipInfo.data equip = obj.newEquip;
                        ProtoBuf.SubItemToken equipToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.EquipInfo.data readEquip = Read(equip, reader);
                        ProtoBuf.ProtoReader.EndSubItem(equipToken, reader);
                        // The guard keeps an existing newEquip when the nested Read returns null.
                        if (readEquip != null)
                        {
                            obj.newEquip = readEquip;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddEquip.data created = new c2g.S_AddEquip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            if (obj == null)
            {
                c2g.S_AddEquip.data created = new c2g.S_AddEquip.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Uses the same layout as S_AddCardchip: chipId as field 1 and count as field 2, both int32
    /// varints left out when zero.
    /// </summary>
    private static void Write(c2g.S_AddEquipchip.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddEquipchip.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddEquipchip.data), obj.GetType());
            }
            // Example: chipId 0 and count 5 write only field 2. On reading back, chipId keeps
            // whatever the target object held.
            int chipId = obj.chipId;
            if (chipId != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(chipId, writer);
            }

            // Fields are written in ascending number order, matching the order the Read switch
            // handles them in, though the reader accepts any order.
            int count = obj.count;
            if (count != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(count, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddEquipchip.data with direct int32 assignment, in the same way as
    /// S_AddCardchip.
    /// </summary>
    private static c2g.S_AddEquipchip.data Read(c2g.S_AddEquipchip.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddEquipchip.data created = new c2g.S_AddEquipchip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        // chipId is stored without any check against a known set of chip ids.
                        obj.chipId = value;
                        break;
                    case 2:
                        if (obj == null)
                        {
                            c2g.S_AddEquipchip.data created = new c2g.S_AddEquipchip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        value = reader.ReadInt32();
                        // count is stored as read, so a negative count on the wire reaches obj
                        // unchanged.
                        obj.count = value;
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddEquipchip.data created = new c2g.S_AddEquipchip.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // An empty payload, which is the case when both values were zero, still returns a
            // non-null object.
            if (obj == null)
            {
                c2g.S_AddEquipchip.data created = new c2g.S_AddEquipchip.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
    /// <summary>
    /// Uses the same layout as S_AddBlackFriendInfo: one core.FriendInfo.data in field 1. The two
    /// messages are byte-for-byte the same for equal contents.
    /// </summary>
    private static void Write(c2g.S_AddFriendInfo.data obj, ProtoBuf.ProtoWriter writer)
        {
            if (obj.GetType() != typeof(c2g.S_AddFriendInfo.data))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AddFriendInfo.data), obj.GetType());
            }
            // A null info writes no field 1, so only extension data, if any, goes out.
            core.FriendInfo.data info = obj.info;
            if (info != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
                Write(info, writer);
                ProtoBuf.ProtoWriter.EndSubItem(infoToken, writer);
            }

            ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
        }
    /// <summary>
    /// Decodes an S_AddFriendInfo.data, merging field 1 into obj.info through the FriendInfo Read
    /// overload.
    /// </summary>
    private static c2g.S_AddFriendInfo.data Read(c2g.S_AddFriendInfo.data obj, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                        if (obj == null)
                        {
                            c2g.S_AddFriendInfo.data created = new c2g.S_AddFriendInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        // The existing info is passed in so that repeated or partial friend data
                        // builds on one instance.
                        core.FriendInfo.data info = obj.info;
                        ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
                        core.FriendInfo.data newInfo = Read(info, reader);
                        ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
                        // obj.info is replaced only with a non-null result, keeping the previous
                        // value otherwise.
                        if (newInfo != null)
                        {
                            obj.info = newInfo;
                        }
                        break;
                    default:
                        if (obj == null)
                        {
                            c2g.S_AddFriendInfo.data created = new c2g.S_AddFriendInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            obj = created;
                        }
                        reader.AppendExtensionData(obj);
                        break;
                }
            }
            // The final fallback gives every Read in this set the same contract: it never returns
            // null, whether or not the message had any fields.
            if (obj == null)
            {
                c2g.S_AddFriendInfo.data created = new c2g.S_AddFriendInfo.data();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            return obj;
        }
}
