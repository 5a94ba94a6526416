/*
 * Converts the game's message data classes to and from the protocol-buffers wire format with
 * protobuf-net's low-level ProtoReader and ProtoWriter. Each message type has its own static Write
 * and Read overload, chosen by C# overload resolution on the data class, and nested messages are
 * handled by calling the overload for the inner type between StartSubItem and EndSubItem. Writers
 * emit fields in ascending field-number order and skip members that hold zero, false, null or an
 * empty string. Readers loop over field headers, create the target object lazily on the first
 * field, and keep unrecognised fields as extension data, which the writers append again at the
 * end.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

/// <summary>
/// Every member is a private static Write/Read pair keyed by one data class; the pairs share no
/// state, so all context passes through the reader or writer argument.
/// </summary>
public sealed class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Merges a sell-to-black-market reply into obj, or into a new instance when obj is null, and
    /// returns that object; no Write overload for this type appears here.
    /// </summary>
    private static global::c2g.S_SellToBlackMarket.data Read(global::c2g.S_SellToBlackMarket.data obj, ProtoReader reader) {
        // Declared outside the loop so the checked enum value can be assigned to obj.res after the
        // inner switch; it is reset by every field-1 entry that passes the check.
        global::core.ProtoEnum.GeneralErrorResult result = default(global::core.ProtoEnum.GeneralErrorResult);
        int field;
        // ReadFieldHeader returns 0 once the current message or sub-item has no bytes left, which
        // ends the loop; a field repeated later on the wire simply overwrites the earlier value.
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    // The instance is created only when the first field arrives and is registered
                    // with the reader through NoteObject before any member is stored in it; the
                    // same guard is repeated in every case because any field may come first.
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
                    int enumValue = reader.ReadInt32();
                    // Only the listed numbers are accepted as GeneralErrorResult values, so there
                    // are gaps: for example a wire value of 0, 17 or 27 matches no case and goes
                    // to the default branch.
                    switch (enumValue) {
                        case 1: result = (global::core.ProtoEnum.GeneralErrorResult)1; break;
                        case 2: result = (global::core.ProtoEnum.GeneralErrorResult)2; break;
                        case 3: result = (global::core.ProtoEnum.GeneralErrorResult)3; break;
                        case 4: result = (global::core.ProtoEnum.GeneralErrorResult)4; break;
                        case 5: result = (global::core.ProtoEnum.GeneralErrorResult)5; break;
                        case 6: result = (global::core.ProtoEnum.GeneralErrorResult)6; break;
                        case 7: result = (global::core.ProtoEnum.GeneralErrorResult)7; break;
                        case 8: result = (global::core.ProtoEnum.GeneralErrorResult)8; break;
                        case 9: result = (global::core.ProtoEnum.GeneralErrorResult)9; break;
                        case 10: result = (global::core.ProtoEnum.GeneralErrorResult)10; break;
                        case 11: result = (global::core.ProtoEnum.GeneralErrorResult)11; break;
                        case 12: result = (global::core.ProtoEnum.GeneralErrorResult)12; break;
                        case 13: result = (global::core.ProtoEnum.GeneralErrorResult)13; break;
                        case 14: result = (global::core.ProtoEnum.GeneralErrorResult)14; break;
                        case 15: result = (global::core.ProtoEnum.GeneralErrorResult)15; break;
                        case 16: result = (global::core.ProtoEnum.GeneralErrorResult)16; break;
                        case 18: result = (global::core.ProtoEnum.GeneralErrorResult)18; break;
                        case 19: result = (global::core.ProtoEnum.GeneralErrorResult)19; break;
                        case 20: result = (global::core.ProtoEnum.GeneralErrorResult)20; break;
                        case 21: result = (global::core.ProtoEnum.GeneralErrorResult)21; break;
                        case 22: result = (global::core.ProtoEnum.GeneralErrorResult)22; break;
                        case 23: result = (global::core.ProtoEnum.GeneralErrorResult)23; break;
                        case 24: result = (global::core.ProtoEnum.GeneralErrorResult)24; break;
                        case 25: result = (global::core.ProtoEnum.GeneralErrorResult)25; break;
                        case 26: result = (global::core.ProtoEnum.GeneralErrorResult)26; break;
                        case 30: result = (global::core.ProtoEnum.GeneralErrorResult)30; break;
                        case 31: result = (global::core.ProtoEnum.GeneralErrorResult)31; break;
                        case 32: result = (global::core.ProtoEnum.GeneralErrorResult)32; break;
                        case 33: result = (global::core.ProtoEnum.GeneralErrorResult)33; break;
                        case 34: result = (global::core.ProtoEnum.GeneralErrorResult)34; break;
                        case 35: result = (global::core.ProtoEnum.GeneralErrorResult)35; break;
                        case 36: result = (global::core.ProtoEnum.GeneralErrorResult)36; break;
                        case 37: result = (global::core.ProtoEnum.GeneralErrorResult)37; break;
                        case 40: result = (global::core.ProtoEnum.GeneralErrorResult)40; break;
                        case 41: result = (global::core.ProtoEnum.GeneralErrorResult)41; break;
                        case 42: result = (global::core.ProtoEnum.GeneralErrorResult)42; break;
                        case 43: result = (global::core.ProtoEnum.GeneralErrorResult)43; break;
                        case 44: result = (global::core.ProtoEnum.GeneralErrorResult)44; break;
                        case 45: result = (global::core.ProtoEnum.GeneralErrorResult)45; break;
                        case 46: result = (global::core.ProtoEnum.GeneralErrorResult)46; break;
                        case 47: result = (global::core.ProtoEnum.GeneralErrorResult)47; break;
                        case 48: result = (global::core.ProtoEnum.GeneralErrorResult)48; break;
                        case 49: result = (global::core.ProtoEnum.GeneralErrorResult)49; break;
                        case 50: result = (global::core.ProtoEnum.GeneralErrorResult)50; break;
                        case 51: result = (global::core.ProtoEnum.GeneralErrorResult)51; break;
                        case 52: result = (global::core.ProtoEnum.GeneralErrorResult)52; break;
                        case 53: result = (global::core.ProtoEnum.GeneralErrorResult)53; break;
                        case 54: result = (global::core.ProtoEnum.GeneralErrorResult)54; break;
                        // Rejects an unlisted number through ThrowEnumException, so obj.res is
                        // never assigned a value outside the listed set.
                        default: reader.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), enumValue); break;
                    }
                    obj.res = result;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
                    obj.itemType = (reader.ReadInt32());
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
                    obj.realId = (reader.ReadInt64());
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
                    obj.count = (reader.ReadInt32());
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
                    // Field 5 is a repeated nested message: the do/while consumes one element per
                    // pass and continues for as long as the next header carries the same field
                    // number, so a run of consecutive entries is read in a single visit to this
                    // case.
                    var tmp5 = obj.lst ?? new List<global::core.FightPrize.data>(); do {
                        var tmp3 = tmp5;
                        // StartSubItem limits the reader to this element's length-prefixed bytes,
                        // and passing null to Read makes it build a fresh element; EndSubItem must
                        // pair with the token so reading resumes just after the element.
                        var tmp4 = ProtoReader.StartSubItem(reader);
                        var tmp2 = Read((global::core.FightPrize.data)null, reader);
                        ProtoReader.EndSubItem(tmp4, reader);
                        tmp3.Add(tmp2);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
                    // Unrecognised field numbers are kept on obj as extension data instead of
                    // being dropped, so a later Write of the same object can emit them again.
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        // An empty message with no fields still produces a fresh instance, so the return value is
        // never null.
        if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SellToBlackMarket.data(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a login-message object. The exact-type check comes first, so a subclass instance is
    /// rejected through ThrowUnexpectedSubtype before any byte is written.
    /// </summary>
    private static void Write(global::c2g.S_SendLoginMessage.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_SendLoginMessage.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SendLoginMessage.data), obj.GetType());
        // A null list writes nothing. Otherwise each string becomes its own field-1 entry, in list
        // order and including empty strings, which is the unpacked repeated layout that the
        // matching Read loop expects.
        if (obj.messages != null) {
            var tmp0 = obj.messages;
            foreach (var tmp in tmp0) {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(tmp, writer);
            }
        }
        // Any extension data captured by Read is written after the known fields, so unknown fields
        // survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a login-message object. Field 1 is the only known field, and every other field goes to
    /// extension data.
    /// </summary>
    private static global::c2g.S_SendLoginMessage.data Read(global::c2g.S_SendLoginMessage.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendLoginMessage.data(), reader);
                    // Consecutive field-1 strings are collected by the do/while in a single pass;
                    // the empty-message and lazy-creation behaviour matches the other Read
                    // overloads.
                    var tmp0 = obj.messages ?? new List<string>(); do {
                        var tmp = tmp0;
                        tmp.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(field));
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendLoginMessage.data(), reader);
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendLoginMessage.data(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the universe message. Each scalar is skipped when it holds its default value, so an
    /// all-default object writes only its extension data.
    /// </summary>
    private static void Write(global::c2g.S_SendUniverse.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_SendUniverse.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SendUniverse.data), obj.GetType());
        // Both null and "" are skipped, so a reader cannot tell the two apart; field 1 is emitted
        // only for a non-empty key.
        switch (obj.key) {
            case null: break;
            case "": break;
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(obj.key, writer);
                break;
        }
        if (obj.messages != null) {
            var tmp0 = obj.messages;
            foreach (var tmp in tmp0) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(tmp, writer);
            }
        }
        // Zero is the default and is not written. For example, messageType 0 and clientType 2 emit
        // only a field-4 varint, and Read then leaves messageType unchanged.
        switch (obj.messageType) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.messageType, writer);
                break;
        }
        switch (obj.clientType) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.clientType, writer);
                break;
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads the universe message by field number: 1 for key, 2 for messages, 3 for messageType and
    /// 4 for clientType, with every other number kept as extension data.
    /// </summary>
    private static global::c2g.S_SendUniverse.data Read(global::c2g.S_SendUniverse.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendUniverse.data(), reader);
                    // key is assigned only when ReadString yields non-null, so an existing key on
                    // a passed-in obj is otherwise kept.
                    string tmp0; if ((tmp0 = reader.ReadString()) != null) obj.key = tmp0;
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendUniverse.data(), reader);
                    // Strings for field 2 are gathered by the same do/while pattern as the other
                    // repeated fields, one per consecutive field-2 header.
                    var tmp1 = obj.messages ?? new List<string>(); do {
                        var tmp2 = tmp1;
                        tmp2.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(field));
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendUniverse.data(), reader);
                    obj.messageType = (reader.ReadInt32());
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendUniverse.data(), reader);
                    obj.clientType = (reader.ReadInt32());
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendUniverse.data(), reader);
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SendUniverse.data(), reader);
        return obj;
    }

    /// <summary>
    /// Writes the encrypted-data wrapper. Its single field is a nested message and is omitted
    /// entirely when content is null.
    /// </summary>
    private static void Write(global::c2g.S_ServerEncryptData.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_ServerEncryptData.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_ServerEncryptData.data), obj.GetType());
        if (obj.content != null) {
            var tmp0 = obj.content;
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // The content is written as a length-delimited sub-message: StartSubItem opens it, the
            // Write overload for the content type fills it, and EndSubItem closes it so the length
            // prefix matches the bytes written.
            var token = ProtoWriter.StartSubItem(tmp0, writer);
            Write(tmp0, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads the wrapper. A field-1 entry is merged into any content obj already holds instead of
    /// always replacing it.
    /// </summary>
    private static global::c2g.S_ServerEncryptData.data Read(global::c2g.S_ServerEncryptData.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerEncryptData.data(), reader);
                    // Passing the existing content lets the nested Read add to it; when content is
                    // null, that Read creates a new object.
                    global::core.EncryptedData.data tmp0 = obj.content;
                    var tmp1 = ProtoReader.StartSubItem(reader);
                    tmp0 = Read(tmp0, reader);
                    ProtoReader.EndSubItem(tmp1, reader);
                    // content is replaced only by a non-null result, so a previously set value is
                    // never cleared here.
                    if (tmp0 != null) obj.content = tmp0;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerEncryptData.data(), reader);
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerEncryptData.data(), reader);
        return obj;
    }

    /// <summary>
    /// Writes server version and time information as fields 1 to 10, in ascending order, each
    /// skipped at its default value.
    /// </summary>
    private static void Write(global::c2g.S_ServerVersion.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_ServerVersion.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_ServerVersion.data), obj.GetType());
        switch (obj.rev) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                // rev is written as an unsigned varint, matching the ReadUInt32 in the reader, so
                // values above int.MaxValue still round-trip.
                ProtoWriter.WriteUInt32(obj.rev, writer);
                break;
        }
        switch (obj.strVer) {
            case null: break;
            case "": break;
            default:
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(obj.strVer, writer);
                break;
        }
        switch (obj.local) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.local, writer);
                break;
        }
        switch (obj.type) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
                break;
        }
        switch (obj.serverId) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.serverId, writer);
                break;
        }
        // time, uptime, timezoneRawOffset and dstOffset are written as 64-bit varints; a negative
        // offset is written and read back as that same negative value through WriteInt64 and
        // ReadInt64.
        switch (obj.time) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.time, writer);
                break;
        }
        switch (obj.uptime) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.uptime, writer);
                break;
        }
        switch (obj.timezoneRawOffset) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.timezoneRawOffset, writer);
                break;
        }
        switch (obj.dstOffset) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt64(obj.dstOffset, writer);
                break;
        }
        // locale follows the same rule as strVer: null and "" both write nothing.
        switch (obj.locale) {
            case null: break;
            case "": break;
            default:
                ProtoWriter.WriteFieldHeader(10, WireType.String, writer);
                ProtoWriter.WriteString(obj.locale, writer);
                break;
        }
        // Extension data goes last, after field 10.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads server version fields. Each case pairs the wire field number with the same member and
    /// integer width used by the writer, so changing a number or type on one side requires the same
    /// change on the other.
    /// </summary>
    private static global::c2g.S_ServerVersion.data Read(global::c2g.S_ServerVersion.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    // Field 1 is read as unsigned to mirror WriteUInt32.
                    obj.rev = (reader.ReadUInt32());
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    // Both string fields are assigned only on a non-null read, which keeps any
                    // value already on a passed-in obj otherwise.
                    string tmp0; if ((tmp0 = reader.ReadString()) != null) obj.strVer = tmp0;
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.local = (reader.ReadInt32());
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.type = (reader.ReadInt32());
                    break;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.serverId = (reader.ReadInt32());
                    break;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.time = (reader.ReadInt64());
                    break;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.uptime = (reader.ReadInt64());
                    break;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.timezoneRawOffset = (reader.ReadInt64());
                    break;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    obj.dstOffset = (reader.ReadInt64());
                    break;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    string tmp1; if ((tmp1 = reader.ReadString()) != null) obj.locale = tmp1;
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_ServerVersion.data(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a set-team-member reply with success as field 1 and type, pos and sId as fields 2 to
    /// 4.
    /// </summary>
    private static void Write(global::c2g.S_SetTeamMember.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_SetTeamMember.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SetTeamMember.data), obj.GetType());
        // false is the default, so only a true success is written; a reader then sees success only
        // if field 1 is present.
        switch (obj.success) {
            case false: break;
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.success, writer);
                break;
        }
        switch (obj.type) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
                break;
        }
        switch (obj.pos) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.pos, writer);
                break;
        }
        switch (obj.sId) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.sId, writer);
                break;
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a set-team-member reply. Members whose fields are absent keep their current values,
    /// which for a new instance are whatever the constructor leaves.
    /// </summary>
    private static global::c2g.S_SetTeamMember.data Read(global::c2g.S_SetTeamMember.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            switch (field) {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SetTeamMember.data(), reader);
                    // ReadBoolean decodes the varint written by WriteBoolean.
                    obj.success = (reader.ReadBoolean());
                    break;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SetTeamMember.data(), reader);
                    obj.type = (reader.ReadInt32());
                    break;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SetTeamMember.data(), reader);
                    obj.pos = (reader.ReadInt32());
                    break;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SetTeamMember.data(), reader);
                    obj.sId = (reader.ReadInt32());
                    break;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SetTeamMember.data(), reader);
                    reader.AppendExtensionData((IExtensible)obj);
                    break;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new global::c2g.S_SetTeamMember.data(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a set-team-member-list reply with the same success and type handling as the
    /// single-member reply, followed by the member list.
    /// </summary>
    private static void Write(global::c2g.S_SetTeamMemberList.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_SetTeamMemberList.data)) TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SetTeamMemberList.data), obj.GetType());
        switch (obj.success) {
            case false: break;
            default:
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteBoolean(obj.success, writer);
                break;
        }
        switch (obj.type) {
            case 0: break;
            default:
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(obj.type, writer);
                break;
        }
        // Each int in members is written as its own field-3 varint, one per element, in list order
        // and including zeros.
        if (obj.members != null) {
            var tmp1 = obj.members;
            foreach (var tmp in tmp1) {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(tmp, writer);
            }
        }
        // Extension data is appended after the member entries, as in every other writer here.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

}
