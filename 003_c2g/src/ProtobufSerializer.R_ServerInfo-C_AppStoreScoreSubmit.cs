/*
 * Reads and writes a set of protobuf messages with hand-written protobuf-net routines, one Read
 * and one Write per message type, all static members of a partial TypeModel. Each Write checks the
 * exact runtime type, emits only fields that differ from their zero value, and then replays any
 * unknown fields kept from an earlier read. Each Read loops over field headers until the reader
 * reports the end of the current message. It creates the target object on demand and registers it
 * with the reader. Fields it does not recognise are stored as extension data, so a read-then-write
 * round trip preserves them. Nested messages are bracketed by StartSubItem/EndSubItem token pairs,
 * which must be matched in order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills an existing instance, or builds a new one when a is null, so the caller can merge into
    /// an object it already holds. The returned reference is never null.
    /// </summary>
    private static c2a.R_ServerInfo.data Read(c2a.R_ServerInfo.data a, ProtoReader b)
    {
        int num;
        // ReadFieldHeader returns 0 when the current message or the stream ends, which stops the
        // loop; any positive value is the field number of the next field.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives. NoteObject
                        // registers it with the reader so reference-tracked data can resolve to
                        // this object.
                        if (a == null)
                        {
                            a = new c2a.R_ServerInfo.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        // The current nested value is passed to the inner Read, so a repeated
                        // field 1 merges into the same object instead of replacing it.
                        core.ServerInfo.data result = a.result;
                        // StartSubItem limits the reader to the length-prefixed nested message,
                        // and EndSubItem with the same token moves back to the outer message.
                        // Skipping EndSubItem would leave the reader positioned inside the nested
                        // bytes.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        core.ServerInfo.data x = Read(result, b);
                        ProtoReader.EndSubItem(token, b);
                        core.ServerInfo.data info2 = x;
                        // The result is assigned only when it is non-null, so an existing value is
                        // never cleared here.
                        if (info2 != null)
                        {
                            a.result = info2;
                        }
                        break;
                    }
                // Any field number without its own case goes here, so a newer sender's fields are
                // kept rather than dropped or rejected.
                default:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerInfo.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        // AppendExtensionData consumes the field's payload, so `continue` can go
                        // straight to the next header.
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        // An input with no fields at all, such as a zero-length nested message, still yields a
        // fresh registered instance and not null.
        if (a == null)
        {
            a = new c2a.R_ServerInfo.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Each server entry is written as its own length-delimited field 1, which is how protobuf
    /// encodes an unpacked repeated message.
    /// </summary>
    private static void Write(c2a.R_ServerList.data a, ProtoWriter b)
    {
        // Only the exact declared type is accepted. A subclass throws, because its extra members
        // would have no field numbers in this routine.
        if (a.GetType() != typeof(c2a.R_ServerList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2a.R_ServerList.data), a.GetType());
        }
        if (a.servers != null)
        {
            List<core.ServerInfo.data> list = a.servers;
            if (list != null)
            {
                foreach (core.ServerInfo.data current in list)
                {
                    // The header is written once for every element. For three servers, the output
                    // holds three field-1 entries, each followed by its own length-prefixed body.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                    // StartSubItem reserves space for the length prefix, and EndSubItem writes the
                    // final length once the nested Write has finished.
                    SubItemToken token = ProtoWriter.StartSubItem(current, b);
                    Write(current, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
        }
        // This replays unknown fields that were captured when the object was read, after the known
        // fields.
        ProtoWriter.AppendExtensionData(a, b);
    }
    #region Read & Write Methods
    /// <summary>
    /// Decodes the repeated server field, adding one new element to a working list for each field-1
    /// entry it reads.
    /// </summary>
    private static c2a.R_ServerList.data Read(c2a.R_ServerList.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerList.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        List<core.ServerInfo.data> servers = a.servers;
                        // A missing list is replaced with an empty one, so the loop below always
                        // has a list to add to.
                        if (servers == null)
                        {
                            servers = new List<core.ServerInfo.data>();
                        }
                        // The field number is kept so that TryReadFieldHeader can check whether
                        // the next header repeats the same field.
                        int fieldNumber = b.FieldNumber;
                        // Each field-1 entry in a consecutive run is read inside this do-while.
                        // TryReadFieldHeader consumes the next header only if it matches, so a run
                        // of four entries takes one switch visit and four iterations.
                        do
                        {
                            List<core.ServerInfo.data> list2 = servers;
                            SubItemToken token = ProtoReader.StartSubItem(b);
                            // Passing null makes the inner Read build a fresh element for every
                            // entry, instead of merging into a previous one.
                            core.ServerInfo.data x = Read(null, b);
                            ProtoReader.EndSubItem(token, b);
                            list2.Add(x);
                        }
                        while (b.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerList.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2a.R_ServerList.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes up to ten scalar fields. Each is skipped when it holds its zero value, so a message
    /// with every field at zero produces only the extension data.
    /// </summary>
    private static void Write(c2a.R_ServerVersion.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2a.R_ServerVersion.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2a.R_ServerVersion.data), a.GetType());
        }
        // rev is unsigned and written as a varint. For example, 300 is encoded as the two bytes
        // 0xAC 0x02.
        if (a.rev != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteUInt32(a.rev, b);
        }
        // Both null and the empty string are left out, so a reader cannot tell which one the
        // sender held.
        if (a.strVer != null && a.strVer != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(a.strVer, b);
        }
        if (a.local != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.local, b);
        }
        if (a.type != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.type, b);
        }
        if (a.serverId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.serverId, b);
        }
        // The four 64-bit fields use plain Int64 varints rather than zigzag encoding. A negative
        // value such as a negative timezone offset therefore always takes ten bytes.
        if (a.time != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt64(a.time, b);
        }
        if (a.uptime != 0L)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt64(a.uptime, b);
        }
        if (a.timezoneRawOffset != 0L)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt64(a.timezoneRawOffset, b);
        }
        if (a.dstOffset != 0L)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt64(a.dstOffset, b);
        }
        if (a.locale != null && a.locale != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, b);
            ProtoWriter.WriteString(a.locale, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Maps field numbers 1 to 10 back onto the same members that Write emits. A field that appears
    /// more than once ends up with its last value.
    /// </summary>
    private static c2a.R_ServerVersion.data Read(c2a.R_ServerVersion.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        // ReadUInt32 must match the unsigned WriteUInt32 on the write side.
                        // Reading the field as a signed Int32 would change values above
                        // int.MaxValue.
                        uint num2 = b.ReadUInt32();
                        a.rev = num2;
                        break;
                    }
                case 2:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        // The string is assigned only when non-null, so an absent value never
                        // clears a string the instance already holds.
                        string str = b.ReadString();
                        if (str != null)
                        {
                            a.strVer = str;
                        }
                        break;
                    }
                case 3:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        int local = b.ReadInt32();
                        a.local = local;
                        break;
                    }
                case 4:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        int type = b.ReadInt32();
                        a.type = type;
                        break;
                    }
                case 5:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        int serverId = b.ReadInt32();
                        a.serverId = serverId;
                        break;
                    }
                case 6:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        long num4 = b.ReadInt64();
                        a.time = num4;
                        break;
                    }
                case 7:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        long num5 = b.ReadInt64();
                        a.uptime = num5;
                        break;
                    }
                case 8:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        long num6 = b.ReadInt64();
                        a.timezoneRawOffset = num6;
                        break;
                    }
                case 9:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        long num7 = b.ReadInt64();
                        a.dstOffset = num7;
                        break;
                    }
                case 10:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        // This is the same non-null guard as for field 2, here applied to the
                        // locale string.
                        string str = b.ReadString();
                        if (str != null)
                        {
                            a.locale = str;
                        }
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_ServerVersion.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2a.R_ServerVersion.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes a message id and its text. An id of 0 and an empty or null text are both omitted from
    /// the output.
    /// </summary>
    private static void Write(c2a.R_SystemMessage.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2a.R_SystemMessage.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2a.R_SystemMessage.data), a.GetType());
        }
        if (a.msgId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.msgId, b);
        }
        if (a.message != null && a.message != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(a.message, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the id and text. Unknown fields go to extension data, as in the other readers.
    /// </summary>
    private static c2a.R_SystemMessage.data Read(c2a.R_SystemMessage.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_SystemMessage.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        int msgId = b.ReadInt32();
                        a.msgId = msgId;
                        break;
                    }
                case 2:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_SystemMessage.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        string str = b.ReadString();
                        if (str != null)
                        {
                            a.message = str;
                        }
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_SystemMessage.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2a.R_SystemMessage.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// A bool is written only when it is true. A false result leaves the message body empty, and
    /// the reader then keeps whatever value the instance already had.
    /// </summary>
    private static void Write(c2a.R_UsernameCheck.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2a.R_UsernameCheck.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2a.R_UsernameCheck.data), a.GetType());
        }
        if (a.available)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.available, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Sets the flag from field 1. ReadBoolean treats any non-zero varint as true.
    /// </summary>
    private static c2a.R_UsernameCheck.data Read(c2a.R_UsernameCheck.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_UsernameCheck.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        bool available = b.ReadBoolean();
                        a.available = available;
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_UsernameCheck.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2a.R_UsernameCheck.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Unlike the scalar writers, this one always writes field 1, even when the enum holds its
    /// default value, because there is no zero-value skip.
    /// </summary>
    private static void Write(c2a.R_UserRegistration.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2a.R_UserRegistration.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2a.R_UserRegistration.data), a.GetType());
        }
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // Each enum member is mapped to an explicit wire number. The numbers are 1, 2, 3, 4, 6 and
        // 9, with gaps. For example, EXIST_EMAIL is sent as 6 and BAD_EMAIL as 9.
        switch (a.result)
        {
            case core.ProtoEnum.RegUserResult.OK:
                ProtoWriter.WriteInt32(1, b);
                break;

            case core.ProtoEnum.RegUserResult.INVALID_NAME:
                ProtoWriter.WriteInt32(2, b);
                break;

            case core.ProtoEnum.RegUserResult.EXIST_NAME:
                ProtoWriter.WriteInt32(3, b);
                break;

            case core.ProtoEnum.RegUserResult.BAD_REQUEST:
                ProtoWriter.WriteInt32(4, b);
                break;

            case core.ProtoEnum.RegUserResult.EXIST_EMAIL:
                ProtoWriter.WriteInt32(6, b);
                break;

            case core.ProtoEnum.RegUserResult.BAD_EMAIL:
                ProtoWriter.WriteInt32(9, b);
                break;

            // Any enum value without a case, including an undefined numeric value, makes
            // ThrowEnumException throw. The break after it is never reached.
            default:
                ProtoWriter.ThrowEnumException(b, a.result);
                break;
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// result starts at 0 but is copied into the instance only when field 1 is read. Without that
    /// field, the instance's own result is left unchanged.
    /// </summary>
    private static c2a.R_UserRegistration.data Read(c2a.R_UserRegistration.data a, ProtoReader b)
    {
        core.ProtoEnum.RegUserResult result = 0;
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_UserRegistration.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        // The wire number is mapped back through the same table that Write uses. A
                        // received 6 becomes EXIST_EMAIL.
                        int value = b.ReadInt32();
                        switch (value)
                        {
                            case 1:
                                result = core.ProtoEnum.RegUserResult.OK;
                                break;

                            case 2:
                                result = core.ProtoEnum.RegUserResult.INVALID_NAME;
                                break;

                            case 3:
                                result = core.ProtoEnum.RegUserResult.EXIST_NAME;
                                break;

                            case 4:
                                result = core.ProtoEnum.RegUserResult.BAD_REQUEST;
                                break;

                            case 6:
                                result = core.ProtoEnum.RegUserResult.EXIST_EMAIL;
                                break;

                            case 9:
                                result = core.ProtoEnum.RegUserResult.BAD_EMAIL;
                                break;

                            // Wire values outside the table, such as 5, 7 or 8, throw here instead
                            // of being stored as unnamed enum values.
                            default:
                                b.ThrowEnumException(typeof(core.ProtoEnum.RegUserResult), value);
                                break;
                        }
                        // The local variable carries the decoded value into the instance, after
                        // the inner switch has checked it.
                        a.result = result;
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2a.R_UserRegistration.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2a.R_UserRegistration.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes a single reference id as field 1 and omits it when it is 0.
    /// </summary>
    private static void Write(c2g.C_AcceptEntertainPrize.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AcceptEntertainPrize.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AcceptEntertainPrize.data), a.GetType());
        }
        if (a.refId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.refId, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the reference id from field 1. With no fields present, a new default instance is
    /// returned.
    /// </summary>
    private static c2g.C_AcceptEntertainPrize.data Read(c2g.C_AcceptEntertainPrize.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AcceptEntertainPrize.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        int num2 = b.ReadInt32();
                        a.refId = num2;
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AcceptEntertainPrize.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2g.C_AcceptEntertainPrize.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes an id in field 1 and an accept flag in field 2. An id of 0 and a flag of false are
    /// each omitted.
    /// </summary>
    private static void Write(c2g.C_AcceptRequest.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AcceptRequest.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AcceptRequest.data), a.GetType());
        }
        if (a.cid != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(a.cid, b);
        }
        if (a.isAccept)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(a.isAccept, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the two fields independently, so either one may be missing and keep its prior value.
    /// </summary>
    private static c2g.C_AcceptRequest.data Read(c2g.C_AcceptRequest.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AcceptRequest.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        int num2 = b.ReadInt32();
                        a.cid = num2;
                        break;
                    }
                case 2:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AcceptRequest.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        bool isAccept = b.ReadBoolean();
                        a.isAccept = isAccept;
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AcceptRequest.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2g.C_AcceptRequest.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// This message has no fields of its own, so only previously captured extension data is
    /// written.
    /// </summary>
    private static void Write(c2g.C_AccountMoveOut.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AccountMoveOut.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AccountMoveOut.data), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// The loop has no switch because no field number is known. Every field read is stored as
    /// extension data, and the loop still consumes the whole message.
    /// </summary>
    private static c2g.C_AccountMoveOut.data Read(c2g.C_AccountMoveOut.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new c2g.C_AccountMoveOut.data();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new c2g.C_AccountMoveOut.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes a name string as field 1 and omits it when it is null or empty.
    /// </summary>
    private static void Write(c2g.C_AddToBlacklist.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AddToBlacklist.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AddToBlacklist.data), a.GetType());
        }
        if (a.name != null && a.name != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(a.name, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads the name. A null string from the reader leaves any existing name unchanged.
    /// </summary>
    private static c2g.C_AddToBlacklist.data Read(c2g.C_AddToBlacklist.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AddToBlacklist.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        string str = b.ReadString();
                        if (str != null)
                        {
                            a.name = str;
                        }
                        break;
                    }
                default:
                    {
                        if (a == null)
                        {
                            a = new c2g.C_AddToBlacklist.data();
                            ProtoReader.NoteObject(a, b);
                        }
                        b.AppendExtensionData(a);
                        continue;
                    }
            }
        }
        if (a == null)
        {
            a = new c2g.C_AddToBlacklist.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// This is a fieldless message. The exact-type check and the extension-data replay are the only
    /// work done.
    /// </summary>
    private static void Write(c2g.C_AllRefreshDailyValue.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AllRefreshDailyValue.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AllRefreshDailyValue.data), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Every incoming field is stored as extension data, and the loop ends at the end of the
    /// message.
    /// </summary>
    private static c2g.C_AllRefreshDailyValue.data Read(c2g.C_AllRefreshDailyValue.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new c2g.C_AllRefreshDailyValue.data();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new c2g.C_AllRefreshDailyValue.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// This is a fieldless message like the others above, so only the type check and the extension
    /// replay apply.
    /// </summary>
    private static void Write(c2g.C_AppStoreScoreRequest.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AppStoreScoreRequest.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AppStoreScoreRequest.data), a.GetType());
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Unknown fields are all stored, so the message can be re-sent unchanged. A zero-length input
    /// yields a new default instance.
    /// </summary>
    private static c2g.C_AppStoreScoreRequest.data Read(c2g.C_AppStoreScoreRequest.data a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            if (a == null)
            {
                a = new c2g.C_AppStoreScoreRequest.data();
                ProtoReader.NoteObject(a, b);
            }
            b.AppendExtensionData(a);
        }
        if (a == null)
        {
            a = new c2g.C_AppStoreScoreRequest.data();
            ProtoReader.NoteObject(a, b);
        }
        return a;
    }

    /// <summary>
    /// Writes the score choice as field 1, always present, using an explicit member-to-number
    /// mapping.
    /// </summary>
    private static void Write(c2g.C_AppStoreScoreSubmit.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.C_AppStoreScoreSubmit.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_AppStoreScoreSubmit.data), a.GetType());
        }
        // The header is written before the switch, so the value is emitted even for SCORE_1. That
        // value's wire number is 0, which the scalar writers above would have skipped.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // The mapping runs from SCORE_1 to 0 up to SCORE_4 to 3. A reader of this field has to use
        // the same table to recover the right member.
        switch (a.type)
        {
            case core.ProtoEnum.AppStoreScoreType.SCORE_1:
                ProtoWriter.WriteInt32(0, b);
                break;

            case core.ProtoEnum.AppStoreScoreType.SCORE_2:
                ProtoWriter.WriteInt32(1, b);
                break;

            case core.ProtoEnum.AppStoreScoreType.SCORE_3:
                ProtoWriter.WriteInt32(2, b);
                break;

            case core.ProtoEnum.AppStoreScoreType.SCORE_4:
                ProtoWriter.WriteInt32(3, b);
                break;

            // A value outside the four named members makes ThrowEnumException throw, after the
            // header has already been written.
            default:
                ProtoWriter.ThrowEnumException(b, a.type);
                break;
        }
        // Extension data follows the known field, in the same order as in every other writer here.
        ProtoWriter.AppendExtensionData(a, b);
    }

#endregion
}
