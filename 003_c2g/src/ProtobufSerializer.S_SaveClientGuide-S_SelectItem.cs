/*
 * Converts five small response messages to and from the protobuf wire format. Each message has a
 * hand-written Write and Read pair, except the first, which has only Read here. Every Write
 * refuses any runtime type other than the exact declared one. It then emits known fields in
 * field-number order and appends any preserved unknown fields last. Every Read loops over field
 * headers and creates its target only when a field arrives or the input ends. It routes
 * unrecognized field numbers into the object's extension store, so a later Write can send them
 * back out. Booleans, integers and the result code use varint encoding; the prize list is a
 * repeated embedded message.
 */
using System;
using ProtoBuf.Meta;
using ProtoBuf;
using c2g;
using core;
using core.ProtoEnum;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills or creates an S_SaveClientGuide.data from the reader. Field 1 maps to success, and
    /// every other field number is kept as extension data. A caller may pass an existing instance
    /// to merge into, or null to get a fresh one.
    /// </summary>
    private static global::c2g.S_SaveClientGuide.data Read(global::c2g.S_SaveClientGuide.data a, ProtoReader b)
    {
        for (; ;)
        {
            int num;
            // ReadFieldHeader yields a field number above zero while fields remain, so zero or
            // less ends the message or the current sub-item.
            if ((num = b.ReadFieldHeader()) <= 0)
            {
                break;
            }
            // Any number other than 1 is unknown to this message and is not dropped silently.
            if (num != 1)
            {
                if (a == null)
                {
                    // The instance is built lazily on first use, and NoteObject registers it with
                    // the reader before any data is stored in it.
                    global::c2g.S_SaveClientGuide.data obj = new global::c2g.S_SaveClientGuide.data();
                    ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                // Copies the raw field into the object's extension store, created on demand
                // through IExtensible, so Write can emit it again unchanged.
                b.AppendExtensionData(a);
            }
            else
            {
                if (a == null)
                {
                    global::c2g.S_SaveClientGuide.data obj2 = new global::c2g.S_SaveClientGuide.data();
                    ProtoReader.NoteObject(obj2, b);
                    a = obj2;
                }
                // If field 1 repeats, the last value read wins because each read overwrites
                // success.
                bool flag = b.ReadBoolean();
                a.success = flag;
            }
        }
        // An empty input produces no fields, so the object is still null here; creating it now
        // guarantees the method never returns null.
        bool flag2 = a == null;
        if (flag2)
        {
            global::c2g.S_SaveClientGuide.data obj3 = new global::c2g.S_SaveClientGuide.data();
            ProtoReader.NoteObject(obj3, b);
            a = obj3;
        }
        return a;
    }

    /// <summary>
    /// S_SaveFightPower.data declares no members of its own, so the only output is whatever unknown
    /// fields were captured when it was read.
    /// </summary>
    private static void Write(global::c2g.S_SaveFightPower.data a, ProtoWriter b)
    {
        // Compares the exact runtime type rather than using an is-check, so anything other than
        // precisely this class is rejected before writing.
        bool flag = a.GetType() != typeof(global::c2g.S_SaveFightPower.data);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SaveFightPower.data), a.GetType());
        }
        // The preserved extension bytes are appended after the known fields; here there are no
        // known fields, so this is the whole body.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every field is unknown to this message, so each one is stored as extension data. An input
    /// with no fields still yields a new empty instance.
    /// </summary>
    private static global::c2g.S_SaveFightPower.data Read(global::c2g.S_SaveFightPower.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            bool flag = a == null;
            if (flag)
            {
                global::c2g.S_SaveFightPower.data obj = new global::c2g.S_SaveFightPower.data();
                ProtoReader.NoteObject(obj, b);
                a = obj;
            }
            b.AppendExtensionData(a);
        }
        bool flag2 = a == null;
        if (flag2)
        {
            global::c2g.S_SaveFightPower.data obj2 = new global::c2g.S_SaveFightPower.data();
            ProtoReader.NoteObject(obj2, b);
            a = obj2;
        }
        return a;
    }

    /// <summary>
    /// Emits field 1 (success) and then the preserved extension data.
    /// </summary>
    private static void Write(global::c2g.S_SelectElemLevelReward.data a, ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(global::c2g.S_SelectElemLevelReward.data);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SelectElemLevelReward.data), a.GetType());
        }
        bool success = a.success;
        // A false value writes nothing, so a message with success false has an empty body and
        // reads back as false through the property default.
        if (success)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Same field-1 handling as the S_SaveClientGuide reader. It is typed for
    /// S_SelectElemLevelReward.data, and other field numbers go to the extension store.
    /// </summary>
    private static global::c2g.S_SelectElemLevelReward.data Read(global::c2g.S_SelectElemLevelReward.data a, ProtoReader b)
    {
        for (; ;)
        {
            int num;
            if ((num = b.ReadFieldHeader()) <= 0)
            {
                break;
            }
            if (num != 1)
            {
                bool flag = a == null;
                if (flag)
                {
                    global::c2g.S_SelectElemLevelReward.data obj = new global::c2g.S_SelectElemLevelReward.data();
                    ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                b.AppendExtensionData(a);
            }
            else
            {
                bool flag = a == null;
                if (flag)
                {
                    global::c2g.S_SelectElemLevelReward.data obj = new global::c2g.S_SelectElemLevelReward.data();
                    ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                bool flag2 = b.ReadBoolean();
                a.success = flag2;
            }
        }
        bool flag3 = a == null;
        if (flag3)
        {
            global::c2g.S_SelectElemLevelReward.data obj2 = new global::c2g.S_SelectElemLevelReward.data();
            ProtoReader.NoteObject(obj2, b);
            a = obj2;
        }
        return a;
    }

    /// <summary>
    /// Emits success as field 1 and buffId as field 2, both varints, each only when it differs from
    /// its default. The extension data follows.
    /// </summary>
    private static void Write(global::c2g.S_SelectFightReward.data a, ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(global::c2g.S_SelectFightReward.data);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SelectFightReward.data), a.GetType());
        }
        bool success = a.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        int buffId = a.buffId;
        // A buffId of 0 is skipped, so the reader cannot tell zero from absent; both leave the
        // property at 0. For example, buffId 7 writes header 2 and then the varint 7.
        if (buffId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteInt32(buffId, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Dispatches on field number: 1 sets success, 2 sets buffId, anything else becomes extension
    /// data. Fields may arrive in any order, and later duplicates overwrite earlier ones.
    /// </summary>
    private static global::c2g.S_SelectFightReward.data Read(global::c2g.S_SelectFightReward.data a, ProtoReader b)
    {
        for (; ;)
        {
            int num;
            if ((num = b.ReadFieldHeader()) <= 0)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    bool flag = a == null;
                    if (flag)
                    {
                        global::c2g.S_SelectFightReward.data obj = new global::c2g.S_SelectFightReward.data();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    bool flag = a == null;
                    if (flag)
                    {
                        global::c2g.S_SelectFightReward.data obj = new global::c2g.S_SelectFightReward.data();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    // ReadInt32 decodes the varint written by WriteInt32 for field 2; a negative
                    // buffId round-trips as a ten-byte varint.
                    int num2 = b.ReadInt32();
                    a.buffId = num2;
                }
            }
            else
            {
                bool flag = a == null;
                if (flag)
                {
                    global::c2g.S_SelectFightReward.data obj = new global::c2g.S_SelectFightReward.data();
                    ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                bool flag2 = b.ReadBoolean();
                a.success = flag2;
            }
        }
        bool flag3 = a == null;
        if (flag3)
        {
            global::c2g.S_SelectFightReward.data obj2 = new global::c2g.S_SelectFightReward.data();
            ProtoReader.NoteObject(obj2, b);
            a = obj2;
        }
        return a;
    }

    /// <summary>
    /// Emits the result code as field 1, each prize as a separate field-2 sub-message, and then the
    /// extension data.
    /// </summary>
    private static void Write(global::c2g.S_SelectItem.data a, ProtoWriter b)
    {
        bool flag = a.GetType() != typeof(global::c2g.S_SelectItem.data);
        if (flag)
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SelectItem.data), a.GetType());
        }
        GeneralErrorResult res = a.res;
        // Unlike the boolean and integer fields above, the result code header is written whatever
        // its value, so field 1 is always present in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
        // Each named result maps to a fixed wire number rather than to its underlying enum value.
        // For example, ERR_MONEY is sent as 6 and ERR_STORAGE as 18. Changing any case changes
        // what the receiver sees.
        switch (res)
        {
            case GeneralErrorResult.SUCCESS:
                ProtoWriter.WriteInt32(1, b);
                break;
            case GeneralErrorResult.FAIL:
                ProtoWriter.WriteInt32(2, b);
                break;
            case GeneralErrorResult.ERR_NOT_LOGIN:
                ProtoWriter.WriteInt32(3, b);
                break;
            case GeneralErrorResult.ERR_CARD_COUNT:
                ProtoWriter.WriteInt32(4, b);
                break;
            case GeneralErrorResult.ERR_LEVEL:
                ProtoWriter.WriteInt32(5, b);
                break;
            case GeneralErrorResult.ERR_MONEY:
                ProtoWriter.WriteInt32(6, b);
                break;
            case GeneralErrorResult.ERR_FATE:
                ProtoWriter.WriteInt32(7, b);
                break;
            case GeneralErrorResult.ERR_GOLD:
                ProtoWriter.WriteInt32(8, b);
                break;
            case GeneralErrorResult.ERR_GEM:
                ProtoWriter.WriteInt32(9, b);
                break;
            case GeneralErrorResult.ERR_BACKPACK:
                ProtoWriter.WriteInt32(10, b);
                break;
            case GeneralErrorResult.ERR_CAN_NOT_DIVIDE:
                ProtoWriter.WriteInt32(11, b);
                break;
            case GeneralErrorResult.ERR_CAN_NOT_COMPOUND:
                ProtoWriter.WriteInt32(12, b);
                break;
            case GeneralErrorResult.ERR_INTEGRAL:
                ProtoWriter.WriteInt32(13, b);
                break;
            case GeneralErrorResult.ERR_CAN_NOT_SKIP_PIECE_COMPOUND:
                ProtoWriter.WriteInt32(14, b);
                break;
            case GeneralErrorResult.ERR_PIECE_BAG:
                ProtoWriter.WriteInt32(15, b);
                break;
            case GeneralErrorResult.ERR_CANT_USE_NOW:
                ProtoWriter.WriteInt32(16, b);
                break;
            // The numbering skips 17 here and later skips 27 to 29 and 38 to 39, so the wire
            // numbers are not a dense run.
            case GeneralErrorResult.ERR_STORAGE:
                ProtoWriter.WriteInt32(18, b);
                break;
            case GeneralErrorResult.ERR_KNIGHTS_COIN:
                ProtoWriter.WriteInt32(19, b);
                break;
            case GeneralErrorResult.ERR_FRIENDSHIP_POINT:
                ProtoWriter.WriteInt32(20, b);
                break;
            case GeneralErrorResult.ERR_NOT_RECORD_NOT_ESCORTED:
                ProtoWriter.WriteInt32(21, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_REFINED_LEVEL:
                ProtoWriter.WriteInt32(22, b);
                break;
            case GeneralErrorResult.ERR_TRIBE_CONTRIBUTION_POINTS:
                ProtoWriter.WriteInt32(23, b);
                break;
            case GeneralErrorResult.ERR_NOT_ENOUGH_GOLD:
                ProtoWriter.WriteInt32(24, b);
                break;
            case GeneralErrorResult.ERR_NOT_ENOUGH_DIAMOND:
                ProtoWriter.WriteInt32(25, b);
                break;
            case GeneralErrorResult.ERR_KNIGHT_FATE:
                ProtoWriter.WriteInt32(26, b);
                break;
            case GeneralErrorResult.ERR_DRAW_NAME:
                ProtoWriter.WriteInt32(30, b);
                break;
            case GeneralErrorResult.ERR_NICKNAME_ALREADY_EXIST:
                ProtoWriter.WriteInt32(31, b);
                break;
            case GeneralErrorResult.ERR_TITLE_NOT_EXIST:
                ProtoWriter.WriteInt32(32, b);
                break;
            case GeneralErrorResult.ERR_PERSONAL_MEDAL_MAX:
                ProtoWriter.WriteInt32(33, b);
                break;
            case GeneralErrorResult.ERR_CAN_NOT_CHANGE_YOUR_LAST_NICKNAME:
                ProtoWriter.WriteInt32(34, b);
                break;
            case GeneralErrorResult.ERR_CANNT_USE_SAME_TEXT:
                ProtoWriter.WriteInt32(35, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_HAVE_TIGER_HALF:
                ProtoWriter.WriteInt32(36, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_HAVE_FURY_HALF:
                ProtoWriter.WriteInt32(37, b);
                break;
            case GeneralErrorResult.ERR_ALLIANCE_CONTRIBUTION_POINTS:
                ProtoWriter.WriteInt32(40, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_CLICKED:
                ProtoWriter.WriteInt32(41, b);
                break;
            case GeneralErrorResult.ERR_UNFINISHED:
                ProtoWriter.WriteInt32(42, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_LIKED:
                ProtoWriter.WriteInt32(43, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_GAVED_LIKE:
                ProtoWriter.WriteInt32(44, b);
                break;
            case GeneralErrorResult.ERR_NOT_ON_THE_LIKED_LIST:
                ProtoWriter.WriteInt32(45, b);
                break;
            case GeneralErrorResult.ERR_SERVER_TIME_NOT_END:
                ProtoWriter.WriteInt32(46, b);
                break;
            case GeneralErrorResult.ERR_ALREADY_GAMBLED:
                ProtoWriter.WriteInt32(47, b);
                break;
            case GeneralErrorResult.ERR_NOT_ENOUGH_BRAVE:
                ProtoWriter.WriteInt32(48, b);
                break;
            case GeneralErrorResult.ERR_DOUBT_IS_CHEAT:
                ProtoWriter.WriteInt32(49, b);
                break;
            case GeneralErrorResult.ERR_TRY_TIMES_EMPTY:
                ProtoWriter.WriteInt32(50, b);
                break;
            case GeneralErrorResult.ERR_CLASS_SECTION_ALREADY_LOCKED:
                ProtoWriter.WriteInt32(51, b);
                break;
            case GeneralErrorResult.ERR_WORLD_BOSS_ALREADY_OPEN:
                ProtoWriter.WriteInt32(52, b);
                break;
            case GeneralErrorResult.ERR_NOT_ACTIVED:
                ProtoWriter.WriteInt32(53, b);
                break;
            case GeneralErrorResult.ERR_COULDNT_UPGRADE_ANYMORE:
                ProtoWriter.WriteInt32(54, b);
                break;
            // A value outside the listed members reaches ThrowEnumException with the header
            // already written, so the stream cannot be completed normally.
            default:
                ProtoWriter.ThrowEnumException(b, res);
                break;
        }
        List<FightPrize.data> prizeList = a.prizeList;
        // A null list writes no field-2 entries; an empty list does the same.
        bool flag2 = prizeList != null;
        if (flag2)
        {
            List<FightPrize.data> list = prizeList;
            foreach (FightPrize.data item in list)
            {
                // WireType.String marks a length-delimited payload, which is how each embedded
                // prize message is framed.
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // StartSubItem returns a token that must be passed to the matching EndSubItem
                // after the prize body is written, so the writer can fix up the length prefix. The
                // two calls must stay paired around the Write call.
                SubItemToken value = ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoWriter.EndSubItem(value, b);
            }
        }
        // Extension data comes last, after the repeated prize entries.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the result code from field 1 and appends prizes from every field-2 entry. Other fields
    /// are preserved as extension data.
    /// </summary>
    private static global::c2g.S_SelectItem.data Read(global::c2g.S_SelectItem.data a, ProtoReader b)
    {
        for (; ;)
        {
            int num;
            if ((num = b.ReadFieldHeader()) <= 0)
            {
                break;
            }
            if (num != 1)
            {
                if (num != 2)
                {
                    bool flag = a == null;
                    if (flag)
                    {
                        global::c2g.S_SelectItem.data obj = new global::c2g.S_SelectItem.data();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    b.AppendExtensionData(a);
                }
                else
                {
                    bool flag = a == null;
                    if (flag)
                    {
                        global::c2g.S_SelectItem.data obj = new global::c2g.S_SelectItem.data();
                        ProtoReader.NoteObject(obj, b);
                        a = obj;
                    }
                    // New prizes are added to the list already held by the instance, so reading
                    // into an existing object extends its prizes rather than replacing them.
                    List<FightPrize.data> prizeList = a.prizeList;
                    if (prizeList == null)
                    {
                        prizeList = new List<FightPrize.data>();
                    }
                    // Captures the current field number so that the loop below keeps consuming
                    // consecutive entries of that same field.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        SubItemToken value = ProtoReader.StartSubItem(b);
                        // Each prize is decoded by the FightPrize.data overload of Read, starting
                        // from default so that it builds a fresh instance. The sub-item token
                        // brackets it so that the inner read stops at the embedded length.
                        FightPrize.data item = Read(default(FightPrize.data), b);
                        ProtoReader.EndSubItem(value, b);
                        // TryReadFieldHeader consumes the next header only if it carries the same
                        // field number; otherwise the outer loop sees it. Prize entries split by
                        // other fields are still all appended, across separate passes.
                        prizeList.Add(item);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
            }
            else
            {
                bool flag = a == null;
                if (flag)
                {
                    global::c2g.S_SelectItem.data obj = new global::c2g.S_SelectItem.data();
                    ProtoReader.NoteObject(obj, b);
                    a = obj;
                }
                // The varint is cast straight to GeneralErrorResult, so the accepted values depend
                // on the enum's underlying numbers and not on the explicit numbers written by
                // Write.
                int num2 = b.ReadInt32();
                GeneralErrorResult res = (GeneralErrorResult)num2;
                // All listed members pass through unchanged; this switch only validates and does
                // not remap.
                switch (res)
                {
                    case GeneralErrorResult.SUCCESS:
                    case GeneralErrorResult.FAIL:
                    case GeneralErrorResult.ERR_NOT_LOGIN:
                    case GeneralErrorResult.ERR_CARD_COUNT:
                    case GeneralErrorResult.ERR_LEVEL:
                    case GeneralErrorResult.ERR_MONEY:
                    case GeneralErrorResult.ERR_FATE:
                    case GeneralErrorResult.ERR_GOLD:
                    case GeneralErrorResult.ERR_GEM:
                    case GeneralErrorResult.ERR_BACKPACK:
                    case GeneralErrorResult.ERR_CAN_NOT_DIVIDE:
                    case GeneralErrorResult.ERR_CAN_NOT_COMPOUND:
                    case GeneralErrorResult.ERR_INTEGRAL:
                    case GeneralErrorResult.ERR_CAN_NOT_SKIP_PIECE_COMPOUND:
                    case GeneralErrorResult.ERR_PIECE_BAG:
                    case GeneralErrorResult.ERR_CANT_USE_NOW:
                    case GeneralErrorResult.ERR_STORAGE:
                    case GeneralErrorResult.ERR_KNIGHTS_COIN:
                    case GeneralErrorResult.ERR_FRIENDSHIP_POINT:
                    case GeneralErrorResult.ERR_NOT_RECORD_NOT_ESCORTED:
                    case GeneralErrorResult.ERR_ALREADY_REFINED_LEVEL:
                    case GeneralErrorResult.ERR_TRIBE_CONTRIBUTION_POINTS:
                    case GeneralErrorResult.ERR_NOT_ENOUGH_GOLD:
                    case GeneralErrorResult.ERR_NOT_ENOUGH_DIAMOND:
                    case GeneralErrorResult.ERR_KNIGHT_FATE:
                    case GeneralErrorResult.ERR_DRAW_NAME:
                    case GeneralErrorResult.ERR_NICKNAME_ALREADY_EXIST:
                    case GeneralErrorResult.ERR_TITLE_NOT_EXIST:
                    case GeneralErrorResult.ERR_PERSONAL_MEDAL_MAX:
                    case GeneralErrorResult.ERR_CAN_NOT_CHANGE_YOUR_LAST_NICKNAME:
                    case GeneralErrorResult.ERR_CANNT_USE_SAME_TEXT:
                    case GeneralErrorResult.ERR_ALREADY_HAVE_TIGER_HALF:
                    case GeneralErrorResult.ERR_ALREADY_HAVE_FURY_HALF:
                    case GeneralErrorResult.ERR_ALLIANCE_CONTRIBUTION_POINTS:
                    case GeneralErrorResult.ERR_ALREADY_CLICKED:
                    case GeneralErrorResult.ERR_UNFINISHED:
                    case GeneralErrorResult.ERR_ALREADY_LIKED:
                    case GeneralErrorResult.ERR_ALREADY_GAVED_LIKE:
                    case GeneralErrorResult.ERR_NOT_ON_THE_LIKED_LIST:
                    case GeneralErrorResult.ERR_SERVER_TIME_NOT_END:
                    case GeneralErrorResult.ERR_ALREADY_GAMBLED:
                    case GeneralErrorResult.ERR_NOT_ENOUGH_BRAVE:
                    case GeneralErrorResult.ERR_DOUBT_IS_CHEAT:
                    case GeneralErrorResult.ERR_TRY_TIMES_EMPTY:
                    case GeneralErrorResult.ERR_CLASS_SECTION_ALREADY_LOCKED:
                    case GeneralErrorResult.ERR_WORLD_BOSS_ALREADY_OPEN:
                    case GeneralErrorResult.ERR_NOT_ACTIVED:
                    case GeneralErrorResult.ERR_COULDNT_UPGRADE_ANYMORE:
                        break;
                    // An integer that matches no listed member is passed to ThrowEnumException
                    // along with the enum type, which reports it as invalid for
                    // GeneralErrorResult.
                    default:
                        b.ThrowEnumException(typeof(GeneralErrorResult), num2);
                        break;
                }
                // Stores the validated code. If field 1 repeats, the last occurrence is kept.
                a.res = res;
            }
        }
        // As in the other readers, empty input still returns a constructed instance, whose prize
        // list starts empty through its field initializer.
        bool flag3 = a == null;
        if (flag3)
        {
            global::c2g.S_SelectItem.data obj = new global::c2g.S_SelectItem.data();
            ProtoReader.NoteObject(obj, b);
            a = obj;
        }
        return a;
    }
}
