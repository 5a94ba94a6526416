/*
 * Converts a set of server message classes to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write and Read overload
 * pair. Write rejects subclasses, emits known fields in ascending field-number order (mostly
 * skipping default values), frames nested messages by calling the matching overload, and finally
 * re-emits stored unknown fields. Read loops over field headers until the reader reports the end,
 * dispatches on field number, creates and notes the instance lazily, and keeps unrecognised fields
 * as extension data. Read always returns a non-null object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using c2g;
using core;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes the result code as field 1 and the optional new setting as field 2, then any
    /// extension data kept from an earlier read.
    /// </summary>
    private static void Write(S_ChangePlayerIcon.data message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact class is accepted. A derived instance makes ThrowUnexpectedSubtype throw
        // before any bytes are written, because the layout below covers only this class's own
        // members.
        if (message.GetType() != typeof(S_ChangePlayerIcon.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ChangePlayerIcon.data), message.GetType());
        core.ProtoEnum.SettingResult ret = message.ret;
        // Unlike every other scalar in this partial class, the result is written even when it is
        // OK, so field 1 is always present. For example, PlayerIconNotOwned produces tag byte 0x08
        // (field 1 shifted left three, wire type 0) followed by the varint 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
        switch (ret)
        {
            // Any enum value not listed below throws through ThrowEnumException instead of being
            // written as a raw number.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, (object) ret);
                break;
            // Each member has a fixed wire number from 0 to 9. This table must stay identical to
            // the one in Read, or a value will decode as a different result.
            case core.ProtoEnum.SettingResult.OK:
                ProtoBuf.ProtoWriter.WriteInt32(0, writer);
                break;
            case core.ProtoEnum.SettingResult.PlayerIconNotOwned:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case core.ProtoEnum.SettingResult.PlayerTitleNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case core.ProtoEnum.SettingResult.TvShowFanNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case core.ProtoEnum.SettingResult.ShowArrowNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case core.ProtoEnum.SettingResult.ShowFrameNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case core.ProtoEnum.SettingResult.GemCapsuleNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case core.ProtoEnum.SettingResult.BirthMonthNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            case core.ProtoEnum.SettingResult.IconShaped:
                ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case core.ProtoEnum.SettingResult.IconShapeNotSet:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
        }
        // A null setting writes nothing for field 2, and a reader then leaves newSetting as the
        // target instance already holds it.
        core.SettingEntry.data newSetting = message.newSetting;
        if (newSetting != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            // Wire type String is protobuf's length-delimited type. StartSubItem and EndSubItem
            // put a length prefix around the nested message, and EndSubItem must receive the token
            // from its own StartSubItem call.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) newSetting, writer);
            // Overload resolution on the static type selects the SettingEntry writer, which owns
            // the nested field layout.
            ProtobufSerializer.Write(newSetting, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Runs after all known fields so that unknown fields captured by Read are written back,
        // letting a message pass through this code without losing data it does not understand.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Fills the message passed in or, when that is null, a new instance, and returns it. Calling
    /// with an existing object therefore merges wire data into it.
    /// </summary>
    private static S_ChangePlayerIcon.data Read(S_ChangePlayerIcon.data message, ProtoBuf.ProtoReader reader)
    {
        // The decoded result is held in a local and copied to message.ret after each field-1
        // value. If field 1 never arrives, message.ret keeps its current value.
        core.ProtoEnum.SettingResult ret = default(core.ProtoEnum.SettingResult);
        // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
        // loop. Fields may arrive in any order, and a scalar that appears twice keeps the last
        // value.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (field == 2)
                {
                    // The instance is created only once a field needs it and is passed to
                    // NoteObject before being filled, so the reader's object tracking records it
                    // as the object under construction.
                    if (message == null)
                    {
                        S_ChangePlayerIcon.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChangePlayerIcon.data()), reader);
                        message = obj;
                    }
                    // The current setting is handed to the nested Read so it can be filled in
                    // place rather than replaced.
                    core.SettingEntry.data newSetting = message.newSetting;
                    // StartSubItem consumes the length prefix and limits the nested Read to that
                    // many bytes. EndSubItem then restores the outer limit, so both calls must
                    // stay paired around the nested read.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    core.SettingEntry.data data = ProtobufSerializer.Read(newSetting, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    core.SettingEntry.data item = data;
                    // The returned object replaces newSetting only when it is non-null.
                    if (item != null)
                        message.newSetting = item;
                }
                else
                {
                    if (message == null)
                    {
                        S_ChangePlayerIcon.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChangePlayerIcon.data()), reader);
                        message = obj;
                    }
                    // Any field number other than 1 or 2 is stored as extension data instead of
                    // being discarded. Write relies on this to re-emit it.
                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                }
            }
            else
            {
                if (message == null)
                {
                    S_ChangePlayerIcon.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChangePlayerIcon.data()), reader);
                    message = obj;
                }
                // The switch mirrors Write's table. For example, a raw value of 8 becomes
                // IconShaped and 0 becomes OK.
                int rawValue = reader.ReadInt32();
                switch (rawValue)
                {
                    case 0:
                        ret = core.ProtoEnum.SettingResult.OK;
                        break;
                    case 1:
                        ret = core.ProtoEnum.SettingResult.PlayerIconNotOwned;
                        break;
                    case 2:
                        ret = core.ProtoEnum.SettingResult.PlayerTitleNotSet;
                        break;
                    case 3:
                        ret = core.ProtoEnum.SettingResult.TvShowFanNotSet;
                        break;
                    case 4:
                        ret = core.ProtoEnum.SettingResult.ShowArrowNotSet;
                        break;
                    case 5:
                        ret = core.ProtoEnum.SettingResult.ShowFrameNotSet;
                        break;
                    case 6:
                        ret = core.ProtoEnum.SettingResult.GemCapsuleNotSet;
                        break;
                    case 7:
                        ret = core.ProtoEnum.SettingResult.BirthMonthNotSet;
                        break;
                    case 8:
                        ret = core.ProtoEnum.SettingResult.IconShaped;
                        break;
                    case 9:
                        ret = core.ProtoEnum.SettingResult.IconShapeNotSet;
                        break;
                    default:
                        // A number outside 0 to 9 throws. Adding a new result code therefore
                        // requires extending both switches.
                        reader.ThrowEnumException(typeof(core.ProtoEnum.SettingResult), rawValue);
                        break;
                }
                // ret is assigned here inside the field-1 branch. Repeated field-1 entries each
                // overwrite the previous result.
                message.ret = ret;
            }
        }
        // With empty input and a null argument, a fresh noted instance is still produced, so
        // callers never receive null.
        if (message == null)
        {
            S_ChangePlayerIcon.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChangePlayerIcon.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// One boolean field: success is written as field 1 only when true, so a false value adds no
    /// bytes apart from extension data.
    /// </summary>
    private static void Write(S_Chat.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_Chat.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_Chat.data), message.GetType());
        // Skipping false follows protobuf's default-omission rule. A reader that sees no field 1
        // keeps whatever success value its target instance already had.
        bool success = message.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        // Unknown fields captured during Read are appended after success, preserving them on the
        // way back out.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Field 1 sets success and every other field goes to extension data. The message is created
    /// lazily, and an empty instance is returned if nothing was read.
    /// </summary>
    private static S_Chat.data Read(S_Chat.data message, ProtoBuf.ProtoReader reader)
    {
        // The loop stops when ReadFieldHeader yields 0, which also happens at the end of an
        // enclosing sub-item's length.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (message == null)
                {
                    S_Chat.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_Chat.data()), reader);
                    message = obj;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
            else
            {
                if (message == null)
                {
                    S_Chat.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_Chat.data()), reader);
                    message = obj;
                }
                // The boolean is read from the varint written by WriteBoolean, and a later field-1
                // entry overwrites this one.
                bool flag = reader.ReadBoolean();
                message.success = flag;
            }
        }
        // This covers a zero-length message: the caller still gets a noted instance rather than
        // null.
        if (message == null)
        {
            S_Chat.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_Chat.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Carries a single nested chat record as field 1. A null chatInfo writes nothing except
    /// extension data.
    /// </summary>
    private static void Write(S_ChatNotify.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_ChatNotify.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ChatNotify.data), message.GetType());
        // The chat record's own layout is handled by its Write overload. This method only frames
        // it as a length-delimited field.
        core.ChatInfo.data chatInfo = message.chatInfo;
        if (chatInfo != null)
        {
            // Field 1 uses wire type String because the nested message is length-prefixed, not
            // because it holds text.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) chatInfo, writer);
            ProtobufSerializer.Write(chatInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Reads field 1 into chatInfo through the nested reader and keeps every other field as
    /// extension data.
    /// </summary>
    private static S_ChatNotify.data Read(S_ChatNotify.data message, ProtoBuf.ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (message == null)
                {
                    S_ChatNotify.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChatNotify.data()), reader);
                    message = obj;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
            else
            {
                if (message == null)
                {
                    S_ChatNotify.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChatNotify.data()), reader);
                    message = obj;
                }
                // The existing chatInfo is passed in so that repeated field-1 entries merge into
                // one record instead of the last one replacing it outright.
                core.ChatInfo.data chatInfo = message.chatInfo;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                core.ChatInfo.data data = ProtobufSerializer.Read(chatInfo, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                core.ChatInfo.data item = data;
                // The assignment is made only when the nested reader returns non-null, leaving an
                // existing chatInfo otherwise.
                if (item != null)
                    message.chatInfo = item;
            }
        }
        // A message with no fields still yields a new noted instance.
        if (message == null)
        {
            S_ChatNotify.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChatNotify.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Same single-boolean layout as the chat reply: success becomes field 1 only when true.
    /// </summary>
    private static void Write(S_ChgGuildDesc.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_ChgGuildDesc.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ChgGuildDesc.data), message.GetType());
        // A false value is omitted, so readers cannot tell it apart from a message that never set
        // the field.
        bool success = message.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes field 1 into success and preserves every other field in extension data. It returns
    /// the argument when one was given, otherwise a newly created instance.
    /// </summary>
    private static S_ChgGuildDesc.data Read(S_ChgGuildDesc.data message, ProtoBuf.ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (message == null)
                {
                    S_ChgGuildDesc.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgGuildDesc.data()), reader);
                    message = obj;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
            else
            {
                if (message == null)
                {
                    S_ChgGuildDesc.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgGuildDesc.data()), reader);
                    message = obj;
                }
                // Each field-1 occurrence overwrites success, so the last value on the wire wins.
                bool flag = reader.ReadBoolean();
                message.success = flag;
            }
        }
        if (message == null)
        {
            S_ChgGuildDesc.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgGuildDesc.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Writes success as field 1 only when true, then appends any extension data.
    /// </summary>
    private static void Write(S_ChgGuildIcon.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_ChgGuildIcon.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ChgGuildIcon.data), message.GetType());
        bool success = message.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Mirrors the other single-boolean readers: field 1 goes to success, other numbers go to
    /// extension data, and a null argument is replaced lazily.
    /// </summary>
    private static S_ChgGuildIcon.data Read(S_ChgGuildIcon.data message, ProtoBuf.ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (message == null)
                {
                    S_ChgGuildIcon.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgGuildIcon.data()), reader);
                    message = obj;
                }
                reader.AppendExtensionData((ProtoBuf.IExtensible) message);
            }
            else
            {
                if (message == null)
                {
                    S_ChgGuildIcon.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgGuildIcon.data()), reader);
                    message = obj;
                }
                bool flag = reader.ReadBoolean();
                message.success = flag;
            }
        }
        // No fields read and no argument given means a brand-new instance is created and
        // registered here.
        if (message == null)
        {
            S_ChgGuildIcon.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgGuildIcon.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Writes up to three fields, each only when it differs from its default. For example, success
    /// true, cid 5 and destJob 0 encode as bytes 08 01 10 05, and field 3 is omitted.
    /// </summary>
    private static void Write(S_ChgMemberJob.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_ChgMemberJob.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ChgMemberJob.data), message.GetType());
        bool success = message.success;
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        // cid is skipped when 0. A negative cid is still written, and as an int32 varint it is
        // sign-extended to ten bytes on the wire.
        int cid = message.cid;
        if (cid != 0)
        {
            // Tag for field 2 with wire type Varint is (2 << 3) | 0, which is 0x10.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(cid, writer);
        }
        // destJob is omitted when 0, so a reader keeps its previous destJob in that case.
        int destJob = message.destJob;
        if (destJob != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(destJob, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// A nested if chain dispatches field 1 to success, 2 to cid and 3 to destJob, and sends
    /// everything else to extension data.
    /// </summary>
    private static S_ChgMemberJob.data Read(S_ChgMemberJob.data message, ProtoBuf.ProtoReader reader)
    {
        // Each branch creates and notes the message first, because the first field seen may be any
        // of them.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (message == null)
                        {
                            S_ChgMemberJob.data obj;
                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgMemberJob.data()), reader);
                            message = obj;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            S_ChgMemberJob.data obj;
                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgMemberJob.data()), reader);
                            message = obj;
                        }
                        // Absence of field 3 on the wire means destJob was 0 when written, since
                        // Write skips zero. A reused instance keeps its old destJob in that case.
                        int destJob = reader.ReadInt32();
                        message.destJob = destJob;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        S_ChgMemberJob.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgMemberJob.data()), reader);
                        message = obj;
                    }
                    // cid is decoded as a plain int32 varint, matching WriteInt32 on the writing
                    // side.
                    int cid = reader.ReadInt32();
                    message.cid = cid;
                }
            }
            else
            {
                if (message == null)
                {
                    S_ChgMemberJob.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgMemberJob.data()), reader);
                    message = obj;
                }
                // success is set from field 1, and a false value only arrives when some other
                // writer emitted it explicitly.
                bool flag = reader.ReadBoolean();
                message.success = flag;
            }
        }
        // Empty input produces a new noted instance instead of null.
        if (message == null)
        {
            S_ChgMemberJob.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ChgMemberJob.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Writes five scalar fields, each skipped at its default, followed by two repeated
    /// nested-message fields. Each list element becomes its own tagged record rather than a packed
    /// array.
    /// </summary>
    private static void Write(S_CleanSweeping.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_CleanSweeping.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_CleanSweeping.data), message.GetType());
        // The flag is named sucess in this message class and is written as field 1 only when true.
        bool sucess = message.sucess;
        if (sucess)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(sucess, writer);
        }
        // activity, levelID, addExp and attempts follow the same rule: each is omitted when 0,
        // using field numbers 2 to 5 in that order.
        int activity = message.activity;
        if (activity != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(activity, writer);
        }
        int levelID = message.levelID;
        if (levelID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(levelID, writer);
        }
        int addExp = message.addExp;
        if (addExp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(addExp, writer);
        }
        int attempts = message.attempts;
        if (attempts != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(attempts, writer);
        }
        // A null list writes nothing. An empty list writes nothing as well, so the two cannot be
        // distinguished after a round trip.
        List<core.CleanSweepingPrize.data> sweepPrizeList = message.sweepPrizeList;
        if (sweepPrizeList != null)
        {
            // The list's struct enumerator is disposed in finally. Changing the list while this
            // loop runs would make MoveNext throw.
            List<core.CleanSweepingPrize.data>.Enumerator enumerator = sweepPrizeList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    core.CleanSweepingPrize.data current = enumerator.Current;
                    // Every element repeats the field-6 header. For example, three prizes produce
                    // three separate length-delimited field-6 records in list order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable) enumerator).Dispose();
            }
        }
        // Card entries follow the prize list as field 7, using the same per-element framing.
        List<core.CardTeamUpdateInfo.msg> cardInfos = message.cardInfos;
        if (cardInfos != null)
        {
            List<core.CardTeamUpdateInfo.msg>.Enumerator enumerator = cardInfos.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    core.CardTeamUpdateInfo.msg current = enumerator.Current;
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) current, writer);
                    ProtobufSerializer.Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                ((IDisposable) enumerator).Dispose();
            }
        }
        // Extension data is appended after both repeated fields.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 7 through a nested if chain. Scalars overwrite, repeated fields
    /// accumulate elements, and unknown numbers become extension data.
    /// </summary>
    private static S_CleanSweeping.data Read(S_CleanSweeping.data message, ProtoBuf.ProtoReader reader)
    {
        // Records of a repeated field that are separated by other fields are picked up again on
        // later passes of this loop.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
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
                                        if (message == null)
                                        {
                                            S_CleanSweeping.data obj;
                                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                                            message = obj;
                                        }
                                        reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                                    }
                                    else
                                    {
                                        if (message == null)
                                        {
                                            S_CleanSweeping.data obj;
                                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                                            message = obj;
                                        }
                                        List<core.CardTeamUpdateInfo.msg> cardInfos = message.cardInfos;
                                        if (cardInfos == null)
                                            cardInfos = new List<core.CardTeamUpdateInfo.msg>();
                                        // FieldNumber is the header just consumed.
                                        // TryReadFieldHeader reads the next header only if it
                                        // carries this same number, so a consecutive run of
                                        // field-7 records is read in one pass.
                                        int fieldNumber = reader.FieldNumber;
                                        do
                                        {
                                            List<core.CardTeamUpdateInfo.msg> target = cardInfos;
                                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                            // Each element is read into a fresh instance (null
                                            // argument), so elements never share an object.
                                            core.CardTeamUpdateInfo.msg data = ProtobufSerializer.Read((core.CardTeamUpdateInfo.msg) null, reader);
                                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                            target.Add(data);
                                        }
                                        while (reader.TryReadFieldHeader(fieldNumber));
                                    }
                                }
                                else
                                {
                                    if (message == null)
                                    {
                                        S_CleanSweeping.data obj;
                                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                                        message = obj;
                                    }
                                    List<core.CleanSweepingPrize.data> sweepPrizeList = message.sweepPrizeList;
                                    if (sweepPrizeList == null)
                                        sweepPrizeList = new List<core.CleanSweepingPrize.data>();
                                    // Same run-reading scheme for field 6: the loop ends at the
                                    // first header with a different number, which the outer loop
                                    // then handles.
                                    int fieldNumber = reader.FieldNumber;
                                    do
                                    {
                                        List<core.CleanSweepingPrize.data> target = sweepPrizeList;
                                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                        // Each length-prefixed prize record is bounded by
                                        // StartSubItem and EndSubItem, so a malformed element
                                        // cannot read into the next one.
                                        core.CleanSweepingPrize.data data = ProtobufSerializer.Read((core.CleanSweepingPrize.data) null, reader);
                                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                                        target.Add(data);
                                    }
                                    while (reader.TryReadFieldHeader(fieldNumber));
                                }
                            }
                            else
                            {
                                if (message == null)
                                {
                                    S_CleanSweeping.data obj;
                                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                                    message = obj;
                                }
                                // attempts is read as int32. Since Write omits 0, a missing field
                                // 5 leaves the previous value on a reused instance.
                                int attempts = reader.ReadInt32();
                                message.attempts = attempts;
                            }
                        }
                        else
                        {
                            if (message == null)
                            {
                                S_CleanSweeping.data obj;
                                ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                                message = obj;
                            }
                            int addExp = reader.ReadInt32();
                            message.addExp = addExp;
                        }
                    }
                    else
                    {
                        if (message == null)
                        {
                            S_CleanSweeping.data obj;
                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                            message = obj;
                        }
                        int levelID = reader.ReadInt32();
                        message.levelID = levelID;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        S_CleanSweeping.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                        message = obj;
                    }
                    int activity = reader.ReadInt32();
                    message.activity = activity;
                }
            }
            else
            {
                if (message == null)
                {
                    S_CleanSweeping.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
                    message = obj;
                }
                bool flag = reader.ReadBoolean();
                message.sucess = flag;
            }
        }
        // With no input fields and no argument, an empty instance is returned.
        if (message == null)
        {
            S_CleanSweeping.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_CleanSweeping.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Writes cId as a 64-bit varint in field 1, idx as field 2 and value as the string field 3,
    /// each skipped at its default.
    /// </summary>
    private static void Write(S_ClientData.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_ClientData.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ClientData.data), message.GetType());
        // The 0L comparison matches the long type. A negative cId is still written as a ten-byte
        // varint.
        long cId = message.cId;
        if (cId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt64(cId, writer);
        }
        int idx = message.idx;
        if (idx != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(idx, writer);
        }
        // value is written only when it is neither null nor empty, so both cases look the same to
        // a reader.
        string str = message.value;
        if (str != null && str != "")
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // WriteString emits the text as length-prefixed UTF-8, protobuf's string encoding.
            ProtoBuf.ProtoWriter.WriteString(str, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Dispatches field 1 to cId, 2 to idx and 3 to value, and stores any other field as extension
    /// data.
    /// </summary>
    private static S_ClientData.data Read(S_ClientData.data message, ProtoBuf.ProtoReader reader)
    {
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (message == null)
                        {
                            S_ClientData.data obj;
                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientData.data()), reader);
                            message = obj;
                        }
                        reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                    }
                    else
                    {
                        if (message == null)
                        {
                            S_ClientData.data obj;
                            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientData.data()), reader);
                            message = obj;
                        }
                        // The result replaces value only when non-null, so an existing value
                        // survives if nothing usable is read.
                        string str = reader.ReadString();
                        if (str != null)
                            message.value = str;
                    }
                }
                else
                {
                    if (message == null)
                    {
                        S_ClientData.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientData.data()), reader);
                        message = obj;
                    }
                    int idx = reader.ReadInt32();
                    message.idx = idx;
                }
            }
            else
            {
                if (message == null)
                {
                    S_ClientData.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientData.data()), reader);
                    message = obj;
                }
                // ReadInt64 decodes the varint written by WriteInt64, keeping the full 64-bit
                // range.
                long cId = reader.ReadInt64();
                message.cId = cId;
            }
        }
        // Zero-length input still returns a new noted instance.
        if (message == null)
        {
            S_ClientData.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientData.data()), reader);
            return obj;
        }
        return message;
    }

    /// <summary>
    /// Writes two independent optional nested messages: info as field 1 and award as field 2.
    /// Either or both may be absent.
    /// </summary>
    private static void Write(S_ClientUpdatePanle.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(S_ClientUpdatePanle.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(S_ClientUpdatePanle.data), message.GetType());
        // A null info is skipped entirely. Otherwise it is length-framed and written by the
        // CUActivityInfo overload.
        core.CUActivityInfo.data info = message.info;
        if (info != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) info, writer);
            ProtobufSerializer.Write(info, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // award is framed the same way under field 2, after info, keeping field numbers ascending.
        core.CUActivityAward.data award = message.award;
        if (award != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) award, writer);
            ProtobufSerializer.Write(award, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) message, writer);
    }

    /// <summary>
    /// Reads info from field 1 and award from field 2 through their nested readers, merging into
    /// existing values. Any other field becomes extension data.
    /// </summary>
    private static S_ClientUpdatePanle.data Read(S_ClientUpdatePanle.data message, ProtoBuf.ProtoReader reader)
    {
        // Both nested fields may appear in either order or more than once, and each occurrence
        // merges into the object already present.
        for (int field; (field = reader.ReadFieldHeader()) > 0;)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (message == null)
                    {
                        S_ClientUpdatePanle.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientUpdatePanle.data()), reader);
                        message = obj;
                    }
                    reader.AppendExtensionData((ProtoBuf.IExtensible) message);
                }
                else
                {
                    if (message == null)
                    {
                        S_ClientUpdatePanle.data obj;
                        ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientUpdatePanle.data()), reader);
                        message = obj;
                    }
                    // The existing award is passed to the nested reader and replaced only by a
                    // non-null result.
                    core.CUActivityAward.data award = message.award;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    core.CUActivityAward.data data = ProtobufSerializer.Read(award, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    core.CUActivityAward.data item = data;
                    if (item != null)
                        message.award = item;
                }
            }
            else
            {
                if (message == null)
                {
                    S_ClientUpdatePanle.data obj;
                    ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientUpdatePanle.data()), reader);
                    message = obj;
                }
                // Same merge pattern for info: the current value goes in, and a non-null result
                // comes back out.
                core.CUActivityInfo.data info = message.info;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                core.CUActivityInfo.data data = ProtobufSerializer.Read(info, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                core.CUActivityInfo.data item = data;
                if (item != null)
                    message.info = item;
            }
        }
        // If no field arrived and no instance was supplied, a new noted instance is returned, so
        // the result is never null.
        if (message == null)
        {
            S_ClientUpdatePanle.data obj;
            ProtoBuf.ProtoReader.NoteObject((object) (obj = new S_ClientUpdatePanle.data()), reader);
            return obj;
        }
        return message;
    }
}
