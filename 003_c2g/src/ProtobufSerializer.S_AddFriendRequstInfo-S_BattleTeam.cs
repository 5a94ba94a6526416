/*
 * Encodes and decodes a set of c2g message payloads in the protocol-buffers wire format, pairing a
 * static Write with a static Read for most types. Write skips fields that hold their default
 * (zero, false, null or empty string). It emits embedded messages as length-delimited items
 * through the Write overload for the member's type, and it ends by appending any stored extension
 * data. Read creates the object lazily, dispatches on field number, and stores unknown fields as
 * extension data, so fields this code does not know can pass through a read-then-write cycle.
 * Nested calls rely on sub-item tokens being opened and closed in matching pairs.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Serializes field 1 (info) as a length-delimited sub-message; a null info writes nothing for
    /// that field, leaving only extension data in the output.
    /// </summary>
    private static void Write(c2g.S_AddFriendRequstInfo.data obj, ProtoWriter writer) {
        // Only the exact type is accepted: a derived instance could carry members this method
        // never writes, so it is rejected with an exception instead of being silently truncated.
        if (obj.GetType() != typeof(c2g.S_AddFriendRequstInfo.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddFriendRequstInfo.data), obj.GetType());
        var val = obj.info;
        if (val != null) {
            // Field 1 with WireType.String gives the tag byte (1 << 3) | 2 = 10, the
            // length-delimited form protobuf uses for embedded messages.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem and EndSubItem bracket the nested message so its length prefix can be
            // written, so the two calls must pair around exactly one nested Write.
            var token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
        
        // Re-emits fields that an earlier Read stored as extension data because their numbers were
        // unknown.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Merges fields from the current message into obj, creating an instance only when obj is null;
    /// it returns obj or the new instance and never returns null.
    /// </summary>
    private static c2g.S_AddFriendRequstInfo.data Read(c2g.S_AddFriendRequstInfo.data obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop;
        // fields may arrive in any order, scalar repeats overwrite earlier values and sub-message
        // repeats merge.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                // The instance is created lazily on the first field of any kind and recorded with
                // the reader through NoteObject before its members are filled.
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddFriendRequstInfo.data(), reader);
                { var tmp = obj.info;
                var token = ProtoReader.StartSubItem(reader);
                var oldVal = tmp;
                // Passing the existing info lets a repeated field 1 merge into the same object
                // instead of replacing it, which matches protobuf's rule for embedded messages.
                var newVal = Read(oldVal, reader);
                ProtoReader.EndSubItem(token, reader);
                // A null result keeps the previous info unchanged.
                if (newVal != null) obj.info = newVal;
                break; }
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddFriendRequstInfo.data(), reader);
                // Unknown field numbers are kept as extension data instead of being dropped, so
                // Write can pass them on.
                reader.AppendExtensionData(obj);
                break;
        }
        // An empty message with no fields at all still yields a fresh instance.
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddFriendRequstInfo.data(), reader);
        return obj;
    }
    /// <summary>
    /// Same layout as the friend-request payload: field 1 holds log as a length-delimited
    /// sub-message and is omitted when null.
    /// </summary>
    private static void Write(c2g.S_AddGuildLog.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddGuildLog.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddGuildLog.data), obj.GetType());
        var val = obj.log;
        if (val != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the sub-message read above for log, merging repeated occurrences into the existing
    /// value.
    /// </summary>
    private static c2g.S_AddGuildLog.data Read(c2g.S_AddGuildLog.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddGuildLog.data(), reader);
                { var tmp = obj.log;
                var token = ProtoReader.StartSubItem(reader);
                var oldVal = tmp;
                var newVal = Read(oldVal, reader);
                ProtoReader.EndSubItem(token, reader);
                if (newVal != null) obj.log = newVal;
                break; }
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddGuildLog.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddGuildLog.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes three int fields as varints, each skipped when zero; for example itemId 5 with count
    /// and gainTimeS at 0 produces only the bytes 8, 5 (tag for field 1 Variant, then the value 5).
    /// </summary>
    private static void Write(c2g.S_AddItem.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddItem.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddItem.data), obj.GetType());
        var val = obj.itemId;
        // Zero is the protobuf default and is left out, so a reader that sees no field 1 leaves
        // itemId as the constructor set it.
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        val = obj.count;
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        val = obj.gainTimeS;
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Each case reads a varint into the matching member; a later occurrence of the same field
    /// number overwrites the earlier value.
    /// </summary>
    private static c2g.S_AddItem.data Read(c2g.S_AddItem.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddItem.data(), reader);
                obj.itemId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddItem.data(), reader);
                obj.count = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddItem.data(), reader);
                obj.gainTimeS = reader.ReadInt32();
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddItem.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddItem.data(), reader);
        return obj;
    }
    /// <summary>
    /// sId, sendTime and pickUpTime go out through WriteInt64 and mailID through WriteInt32, each
    /// skipped when zero; args is written as one field-5 record per string.
    /// </summary>
    private static void Write(c2g.S_AddMail.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddMail.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddMail.data), obj.GetType());
        var val = obj.sId;
        if (val != default(long)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        // mailID has its own variable and is compared with an int default, unlike the three 64-bit
        // fields that share val.
        var mailID = obj.mailID;
        if (mailID != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(mailID, writer);
        }
        val = obj.sendTime;
        if (val != default(long)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        val = obj.pickUpTime;
        if (val != default(long)) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt64(val, writer);
        }
        var list = obj.args;
        if (list != null)
        {
            var arr = list;
            // Each element gets its own header, so three args produce three field-5 records with
            // tag 42 ((5 << 3) | 2), in list order; an empty or null list writes nothing.
            for(int i = 0; i < arr.Count; i++) {
                var item = arr[i];
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                ProtoWriter.WriteString(item, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.S_AddMail.data Read(c2g.S_AddMail.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
                obj.sId = reader.ReadInt64();
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
                obj.mailID = reader.ReadInt32();
                break;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
                obj.sendTime = reader.ReadInt64();
                break;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
                obj.pickUpTime = reader.ReadInt64();
                break;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
                { var args = obj.args ?? new List<string>();
                // Captures the current field number so the loop can keep consuming adjacent
                // records with the same number; TryReadFieldHeader advances only when the next
                // header matches.
                fieldNumber = reader.FieldNumber;
                // The first string is read unconditionally because the switch has already consumed
                // its header.
                do { args.Add(reader.ReadString()); } while (reader.TryReadFieldHeader(fieldNumber)); }
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddMail.data(), reader);
        return obj;
    }
    /// <summary>
    /// Field 1 holds picon as a length-delimited sub-message, written through the Write overload
    /// for its type and omitted when null.
    /// </summary>
    private static void Write(c2g.S_AddPlayerIcon.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddPlayerIcon.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddPlayerIcon.data), obj.GetType());
        var val = obj.picon;
        if (val != null) {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            var token = ProtoWriter.StartSubItem(val, writer);
            Write(val, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads picon the same way as the other sub-message fields, merging into any existing value.
    /// </summary>
    private static c2g.S_AddPlayerIcon.data Read(c2g.S_AddPlayerIcon.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddPlayerIcon.data(), reader);
                { var tmp = obj.picon;
                var token = ProtoReader.StartSubItem(reader);
                var oldVal = tmp;
                var newVal = Read(oldVal, reader);
                ProtoReader.EndSubItem(token, reader);
                if (newVal != null) obj.picon = newVal;
                break; }
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddPlayerIcon.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddPlayerIcon.data(), reader);
        return obj;
    }
    /// <summary>
    /// runeId and count are int varints on fields 1 and 2, each omitted when zero.
    /// </summary>
    private static void Write(c2g.S_AddRune.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddRune.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddRune.data), obj.GetType());
        var val = obj.runeId;
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        val = obj.count;
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads both int fields, and unknown numbers fall through to extension data.
    /// </summary>
    private static c2g.S_AddRune.data Read(c2g.S_AddRune.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddRune.data(), reader);
                obj.runeId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddRune.data(), reader);
                obj.count = reader.ReadInt32();
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddRune.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddRune.data(), reader);
        return obj;
    }
    /// <summary>
    /// Same two-field layout as the rune payload, with sparId on field 1 and count on field 2.
    /// </summary>
    private static void Write(c2g.S_AddSpar.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddSpar.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddSpar.data), obj.GetType());
        var val = obj.sparId;
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        val = obj.count;
        if (val != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(val, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.S_AddSpar.data Read(c2g.S_AddSpar.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddSpar.data(), reader);
                obj.sparId = reader.ReadInt32();
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddSpar.data(), reader);
                obj.count = reader.ReadInt32();
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddSpar.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddSpar.data(), reader);
        return obj;
    }
    /// <summary>
    /// Field 1 (res) is written even when it is SUCCESS, because the enum goes through the explicit
    /// switch below rather than a default-value check; field 2 (name) is skipped when null or
    /// empty.
    /// </summary>
    private static void Write(c2g.S_AddToBlacklist.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AddToBlacklist.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AddToBlacklist.data), obj.GetType());
        var val = obj.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each listed enum member maps to a fixed wire number here, so ALREADY_FRIEND, for
        // example, writes the bytes 8, 5.
        switch (val)
        {
            case core.ProtoEnum.FriendResult.SUCCESS:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case core.ProtoEnum.FriendResult.EXCEED:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case core.ProtoEnum.FriendResult.CAN_ONLY_AGREE:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case core.ProtoEnum.FriendResult.APPROVED_EXCEED:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case core.ProtoEnum.FriendResult.TARGET_FULL:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case core.ProtoEnum.FriendResult.ALREADY_FRIEND:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case core.ProtoEnum.FriendResult.ALWAYS_REJECT:
                ProtoWriter.WriteInt32(6, writer);
                break;
            default:
                // Any value outside the seven listed members throws, after the field header has
                // already been written.
                ProtoWriter.ThrowEnumException(writer, val);
                break;
        }
        var streamVal = obj.name;
        // Null and empty name are both left out, so a reader cannot tell them apart.
        if (streamVal != null && streamVal != "") {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(streamVal, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.S_AddToBlacklist.data Read(c2g.S_AddToBlacklist.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddToBlacklist.data(), reader);
                { int enumValue = reader.ReadInt32();
                switch (enumValue)
                {
                    case 0: obj.res = core.ProtoEnum.FriendResult.SUCCESS; break;
                    case 1: obj.res = core.ProtoEnum.FriendResult.EXCEED; break;
                    case 2: obj.res = core.ProtoEnum.FriendResult.CAN_ONLY_AGREE; break;
                    case 3: obj.res = core.ProtoEnum.FriendResult.APPROVED_EXCEED; break;
                    case 4: obj.res = core.ProtoEnum.FriendResult.TARGET_FULL; break;
                    case 5: obj.res = core.ProtoEnum.FriendResult.ALREADY_FRIEND; break;
                    case 6: obj.res = core.ProtoEnum.FriendResult.ALWAYS_REJECT; break;
                    default: reader.ThrowEnumException(typeof(core.ProtoEnum.FriendResult), enumValue); break;
                } }
                break;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddToBlacklist.data(), reader);
                { var tmp = reader.ReadString();
                // Only a non-null string replaces name.
                if (tmp != null) obj.name = tmp; }
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddToBlacklist.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AddToBlacklist.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes values unpacked, with a separate field-1 Variant header (tag 8) for every int, so the
    /// list [3, 0] becomes 8, 3, 8, 0; zeros are kept because list elements are not
    /// default-checked.
    /// </summary>
    private static void Write(c2g.S_AllRefreshDailyValue.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AllRefreshDailyValue.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AllRefreshDailyValue.data), obj.GetType());
        var list = obj.values;
        if (list != null)
        {
            var arr = list;
            for(int i = 0; i < arr.Count; i++) {
                var val = arr[i];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.S_AllRefreshDailyValue.data Read(c2g.S_AllRefreshDailyValue.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AllRefreshDailyValue.data(), reader);
                { var values = obj.values ?? new List<int>();
                // Accepts both encodings of a repeated int field: separate Variant records, or one
                // length-delimited packed block.
                if(reader.WireType != WireType.String)
                {
                    fieldNumber = reader.FieldNumber;
                    // Unpacked form: keep reading while the next header repeats the same field
                    // number.
                    do { values.Add(reader.ReadInt32()); } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Packed form: inside the length-delimited block, read varints until
                    // HasSubValue reports that the block is used up.
                    while (ProtoReader.HasSubValue(WireType.Variant, reader)) { values.Add(reader.ReadInt32()); }
                    ProtoReader.EndSubItem(token, reader);
                } }
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AllRefreshDailyValue.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AllRefreshDailyValue.data(), reader);
        return obj;
    }
    /// <summary>
    /// Only true is written, as tag 8 followed by 1; false leaves field 1 out entirely.
    /// </summary>
    private static void Write(c2g.S_AppStoreScoreRequest.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AppStoreScoreRequest.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AppStoreScoreRequest.data), obj.GetType());
        var val = obj.open;
        if (val) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// A missing field 1 leaves open at its constructed value.
    /// </summary>
    private static c2g.S_AppStoreScoreRequest.data Read(c2g.S_AppStoreScoreRequest.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AppStoreScoreRequest.data(), reader);
                obj.open = reader.ReadBoolean();
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AppStoreScoreRequest.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AppStoreScoreRequest.data(), reader);
        return obj;
    }
    /// <summary>
    /// Same single-bool layout as the score request, with result on field 1.
    /// </summary>
    private static void Write(c2g.S_AppStoreScoreSubmit.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_AppStoreScoreSubmit.data)) ThrowUnexpectedSubtype(typeof(c2g.S_AppStoreScoreSubmit.data), obj.GetType());
        var val = obj.result;
        if (val) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(val, writer);
        }
        
        
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static c2g.S_AppStoreScoreSubmit.data Read(c2g.S_AppStoreScoreSubmit.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) switch (fieldNumber)
        {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AppStoreScoreSubmit.data(), reader);
                obj.result = reader.ReadBoolean();
                break;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AppStoreScoreSubmit.data(), reader);
                reader.AppendExtensionData(obj);
                break;
        }
        if (obj == null) ProtoReader.NoteObject(obj = new c2g.S_AppStoreScoreSubmit.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes members as unpacked int varints on field 1, one header per element in list order; a
    /// null list writes only extension data.
    /// </summary>
    private static void Write(c2g.S_BattleTeam.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_BattleTeam.data)) ThrowUnexpectedSubtype(typeof(c2g.S_BattleTeam.data), obj.GetType());
        var list = obj.members;
        if (list != null)
        {
            var arr = list;
            for(int i = 0; i < arr.Count; i++) {
                var val = arr[i];
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
