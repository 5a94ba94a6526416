/*
 * Converts several c2g message data types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as one part of a partial TypeModel serializer. Each
 * Write overload emits the message's fields in ascending field-number order and then appends any
 * stored extension data. Each Read overload loops over incoming field headers and maps each known
 * field number onto a property. Unknown fields are kept as extension data, so a read followed by a
 * write carries them through. Nested and repeated message fields are framed as length-prefixed
 * sub-items and handed to the Read or Write overload for their own type.
 */
using c2g;
using core;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the reader, or builds a new instance when obj is null, so the caller can
    /// either merge into an existing object or get a fresh one; the result is never null.
    /// </summary>
    private static c2g.S_CompleteFriendShare.data Read(c2g.S_CompleteFriendShare.data obj, ProtoReader reader)
    {
        // These locals hold the last decoded enum value. If a field appears twice, the later
        // occurrence overwrites the property, so the last value wins.
        core.ProtoEnum.FriendResult res = default(core.ProtoEnum.FriendResult);
        core.ProtoEnum.RelationPlatform platform = default(core.ProtoEnum.RelationPlatform);

        int field;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; an empty payload skips it entirely.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                {
                    // The target is created lazily, on the first field that needs it. NoteObject
                    // registers the new instance with the reader before any of its fields are set.
                    if (obj == null)
                    {
                        c2g.S_CompleteFriendShare.data created = new c2g.S_CompleteFriendShare.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    // Wire values map to enum members by this table. For example, wire 3 becomes
                    // FRIEND and wire 0 becomes SUCCESS.
                    switch (value)
                    {
                        case 0: res = core.ProtoEnum.FriendResult.SUCCESS; break;
                        case 1: res = core.ProtoEnum.FriendResult.LIMIT_MAX; break;
                        case 2: res = core.ProtoEnum.FriendResult.LIMIT_TARGET; break;
                        case 3: res = core.ProtoEnum.FriendResult.FRIEND; break;
                        case 4: res = core.ProtoEnum.FriendResult.BLACK; break;
                        case 5: res = core.ProtoEnum.FriendResult.HAS_APPLY; break;
                        case 6: res = core.ProtoEnum.FriendResult.NONE; break;
                        // Any integer outside 0 to 6 raises an enum exception from the reader
                        // instead of storing an undefined member.
                        default: reader.ThrowEnumException(typeof(core.ProtoEnum.FriendResult), value); break;
                    }
                    obj.res = res;
                    // continue returns to the header loop, which skips the extension-data step
                    // below that is meant for unrecognized fields.
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        c2g.S_CompleteFriendShare.data created = new c2g.S_CompleteFriendShare.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0: platform = core.ProtoEnum.RelationPlatform.NONE; break;
                        case 1: platform = core.ProtoEnum.RelationPlatform.QQ; break;
                        case 2: platform = core.ProtoEnum.RelationPlatform.WEIXIN; break;
                        case 3: platform = core.ProtoEnum.RelationPlatform.FACEBOOK; break;
                        default: reader.ThrowEnumException(typeof(core.ProtoEnum.RelationPlatform), value); break;
                    }
                    obj.pf = platform;
                    continue;
                }
            }
            // Reached only for field numbers this type does not know. The raw field is stored on
            // obj instead of being dropped.
            if (obj == null)
            {
                c2g.S_CompleteFriendShare.data created = new c2g.S_CompleteFriendShare.data();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        // Covers input with no fields at all: an empty object is still created and registered, so
        // the caller never receives null.
        if (obj == null)
        {
            c2g.S_CompleteFriendShare.data created = new c2g.S_CompleteFriendShare.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }


    /// <summary>
    /// Serializes a S_CompositeItem.data. Enum fields are always written, while the int and bool
    /// fields are left out when they hold their default value.
    /// </summary>
    private static void Write(c2g.S_CompositeItem.data obj, ProtoWriter writer)
    {
        // Only the exact type is accepted. A derived instance throws instead of being written with
        // fields this method would not emit.
        if (obj.GetType() != typeof(c2g.S_CompositeItem.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CompositeItem.data), obj.GetType());
        }
        core.ProtoEnum.ItemCompositeResult result = obj.result;
        // The header is written whatever the value, so the result field is present even when it
        // holds the enum's default.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (result)
        {
            // Each member has a fixed wire number, starting at 1, that the matching Read must
            // mirror. For example, NOGOLD is written as 4 and read back as NOGOLD.
            case core.ProtoEnum.ItemCompositeResult.SUCCESS: ProtoWriter.WriteInt32(1, writer); break;
            case core.ProtoEnum.ItemCompositeResult.AUTOSELL: ProtoWriter.WriteInt32(2, writer); break;
            case core.ProtoEnum.ItemCompositeResult.PACK_NO_SPACE: ProtoWriter.WriteInt32(3, writer); break;
            case core.ProtoEnum.ItemCompositeResult.NOGOLD: ProtoWriter.WriteInt32(4, writer); break;
            case core.ProtoEnum.ItemCompositeResult.LIMIT_QUALITY: ProtoWriter.WriteInt32(5, writer); break;
            case core.ProtoEnum.ItemCompositeResult.LIMIT_LOCK: ProtoWriter.WriteInt32(6, writer); break;
            case core.ProtoEnum.ItemCompositeResult.NO_EQUIPMENT: ProtoWriter.WriteInt32(7, writer); break;
            // A value outside the listed members throws from the writer, after its field header
            // has already gone out.
            default: ProtoWriter.ThrowEnumException(writer, result); break;
        }
        bool success = obj.success;
        // false is never written. A reader that sees no field 2 keeps the object's existing value,
        // which is false on a new instance.
        if (success)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(success, writer);
        }
        core.ProtoEnum.ItemCompositeType type = obj.type;
        // As with result, the type field is always emitted, using wire numbers 1 to 3.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        switch (type)
        {
            case core.ProtoEnum.ItemCompositeType.NONE: ProtoWriter.WriteInt32(1, writer); break;
            case core.ProtoEnum.ItemCompositeType.MANUALLY: ProtoWriter.WriteInt32(2, writer); break;
            case core.ProtoEnum.ItemCompositeType.AUTO_USE: ProtoWriter.WriteInt32(3, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, type); break;
        }
        int successObjId = obj.successobjid;
        // Zero is left out of the output. For example, successobjid = 0 writes nothing, while 57
        // writes header 4 and then 57.
        if (successObjId != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(successObjId, writer);
        }
        int gold = obj.gold;
        if (gold != default(int))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(gold, writer);
        }
        int failedObjId = obj.failedobjid;
        if (failedObjId != default(int))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(failedObjId, writer);
        }
        int failedChip = obj.failedchip;
        if (failedChip != default(int))
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(failedChip, writer);
        }
        int chipNum = obj.chipnum;
        if (chipNum != default(int))
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(chipNum, writer);
        }
        // Extension data collected by an earlier Read is written after the known fields, so
        // unknown fields survive a round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirror of the Write above. Fields absent from the input leave obj's current values
    /// untouched, which is what lets a caller merge into an existing instance.
    /// </summary>
    private static c2g.S_CompositeItem.data Read(c2g.S_CompositeItem.data obj, ProtoReader reader)
    {
        core.ProtoEnum.ItemCompositeResult result = default(core.ProtoEnum.ItemCompositeResult);
        core.ProtoEnum.ItemCompositeType type = default(core.ProtoEnum.ItemCompositeType);

        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    // The accepted wire values are 1 to 7. A wire 0, which is the default protobuf
                    // value, is not in the table and throws.
                    switch (value)
                    {
                        case 1: result = core.ProtoEnum.ItemCompositeResult.SUCCESS; break;
                        case 2: result = core.ProtoEnum.ItemCompositeResult.AUTOSELL; break;
                        case 3: result = core.ProtoEnum.ItemCompositeResult.PACK_NO_SPACE; break;
                        case 4: result = core.ProtoEnum.ItemCompositeResult.NOGOLD; break;
                        case 5: result = core.ProtoEnum.ItemCompositeResult.LIMIT_QUALITY; break;
                        case 6: result = core.ProtoEnum.ItemCompositeResult.LIMIT_LOCK; break;
                        case 7: result = core.ProtoEnum.ItemCompositeResult.NO_EQUIPMENT; break;
                        default: reader.ThrowEnumException(typeof(core.ProtoEnum.ItemCompositeResult), value); break;
                    }
                    obj.result = result;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The boolean is stored whether it is true or false, even though Write only
                    // ever emits true.
                    bool success = reader.ReadBoolean();
                    obj.success = success;
                    continue;
                }
                case 3:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    // Only 1, 2 and 3 are accepted, and they map to NONE, MANUALLY and AUTO_USE.
                    switch (value)
                    {
                        case 1: type = core.ProtoEnum.ItemCompositeType.NONE; break;
                        case 2: type = core.ProtoEnum.ItemCompositeType.MANUALLY; break;
                        case 3: type = core.ProtoEnum.ItemCompositeType.AUTO_USE; break;
                        default: reader.ThrowEnumException(typeof(core.ProtoEnum.ItemCompositeType), value); break;
                    }
                    obj.type = type;
                    continue;
                }
                case 4:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Plain int fields are stored as read, with no range check; negative values
                    // pass through unchanged.
                    value = reader.ReadInt32();
                    obj.successobjid = value;
                    continue;
                }
                case 5:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.gold = value;
                    continue;
                }
                case 6:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.failedobjid = value;
                    continue;
                }
                case 7:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.failedchip = value;
                    continue;
                }
                case 8:
                {
                    if (obj == null)
                    {
                        c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.chipnum = value;
                    continue;
                }
            }
            if (obj == null)
            {
                c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_CompositeItem.data created = new c2g.S_CompositeItem.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }


    /// <summary>
    /// Writes one optional nested info message as field 1, then every lottery entry as a repeated
    /// field 2.
    /// </summary>
    private static void Write(c2g.S_ConsumeLotteryPanel.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_ConsumeLotteryPanel.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ConsumeLotteryPanel.data), obj.GetType());
        }
        core.CLActivityInfo.data info = obj.info;
        // A null info produces no bytes for field 1.
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            // StartSubItem opens a length-prefixed block for the nested message. The same token
            // must close it after the nested Write, or the lengths of the surrounding framing are
            // wrong.
            SubItemToken infoToken = ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            ProtoWriter.EndSubItem(infoToken, writer);
        }
        List<core.CLActivityLottery.data> lotterys = obj.lotterys;
        if (lotterys != null)
        {
            // Each element gets its own field-2 header and sub-item, so the field is repeated
            // rather than packed. An empty or null list writes nothing.
            foreach (core.CLActivityLottery.data lottery in lotterys)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken lotteryToken = ProtoWriter.StartSubItem(lottery, writer);
                Write(lottery, writer);
                ProtoWriter.EndSubItem(lotteryToken, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the panel. Field 1 merges into any existing info, and field 2 reads runs of
    /// consecutive lottery entries.
    /// </summary>
    private static c2g.S_ConsumeLotteryPanel.data Read(c2g.S_ConsumeLotteryPanel.data obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        c2g.S_ConsumeLotteryPanel.data created = new c2g.S_ConsumeLotteryPanel.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The current info is passed to the nested Read, so the incoming fields merge
                    // into it rather than replacing the whole object.
                    core.CLActivityInfo.data existing = obj.info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    core.CLActivityInfo.data info = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The nested Read returns an object in every case, so this check only guards
                    // the assignment.
                    if (info != null)
                    {
                        obj.info = info;
                    }
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        c2g.S_ConsumeLotteryPanel.data created = new c2g.S_ConsumeLotteryPanel.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Decoded entries are added to the list obtained here, which is the existing
                    // obj.lotterys when one is present.
                    List<core.CLActivityLottery.data> lotterys = obj.lotterys ?? new List<core.CLActivityLottery.data>();
                    // The current field number is saved so that TryReadFieldHeader can consume
                    // further entries with the same number without leaving this loop.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each entry is read into a fresh instance, since default means null here,
                        // and then added to the list.
                        core.CLActivityLottery.data lottery = Read(default(core.CLActivityLottery.data), reader);
                        ProtoReader.EndSubItem(token, reader);
                        lotterys.Add(lottery);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
            }
            if (obj == null)
            {
                c2g.S_ConsumeLotteryPanel.data created = new c2g.S_ConsumeLotteryPanel.data();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_ConsumeLotteryPanel.data created = new c2g.S_ConsumeLotteryPanel.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }


    /// <summary>
    /// Writes the guild id only when it is nonzero, and always writes the reason as field 2.
    /// </summary>
    private static void Write(c2g.S_CreateGuild.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_CreateGuild.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CreateGuild.data), obj.GetType());
        }
        int guildId = obj.guildID;
        if (guildId != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(guildId, writer);
        }
        core.ProtoEnum.GuildCreateResult reason = obj.reason;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        switch (reason)
        {
            // The reason members map to wire values 0 to 5, and Read uses the same table. For
            // example, DUPLICATE is written as 2.
            case core.ProtoEnum.GuildCreateResult.SUCCESS: ProtoWriter.WriteInt32(0, writer); break;
            case core.ProtoEnum.GuildCreateResult.TOO_LONG: ProtoWriter.WriteInt32(1, writer); break;
            case core.ProtoEnum.GuildCreateResult.DUPLICATE: ProtoWriter.WriteInt32(2, writer); break;
            case core.ProtoEnum.GuildCreateResult.ILLEGAL: ProtoWriter.WriteInt32(3, writer); break;
            case core.ProtoEnum.GuildCreateResult.OWNED: ProtoWriter.WriteInt32(4, writer); break;
            case core.ProtoEnum.GuildCreateResult.NameIsIllegal: ProtoWriter.WriteInt32(5, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, reason); break;
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads a guild creation reply. A missing field 1 leaves guildID as it was, which is 0 on a
    /// new instance.
    /// </summary>
    private static c2g.S_CreateGuild.data Read(c2g.S_CreateGuild.data obj, ProtoReader reader)
    {
        core.ProtoEnum.GuildCreateResult reason = default(core.ProtoEnum.GuildCreateResult);

        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        c2g.S_CreateGuild.data created = new c2g.S_CreateGuild.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    obj.guildID = value;
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        c2g.S_CreateGuild.data created = new c2g.S_CreateGuild.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    value = reader.ReadInt32();
                    // Wire values 0 to 5 are accepted. Anything else throws instead of being
                    // stored.
                    switch (value)
                    {
                        case 0: reason = core.ProtoEnum.GuildCreateResult.SUCCESS; break;
                        case 1: reason = core.ProtoEnum.GuildCreateResult.TOO_LONG; break;
                        case 2: reason = core.ProtoEnum.GuildCreateResult.DUPLICATE; break;
                        case 3: reason = core.ProtoEnum.GuildCreateResult.ILLEGAL; break;
                        case 4: reason = core.ProtoEnum.GuildCreateResult.OWNED; break;
                        case 5: reason = core.ProtoEnum.GuildCreateResult.NameIsIllegal; break;
                        default: reader.ThrowEnumException(typeof(core.ProtoEnum.GuildCreateResult), value); break;
                    }
                    obj.reason = reason;
                    continue;
                }
            }
            if (obj == null)
            {
                c2g.S_CreateGuild.data created = new c2g.S_CreateGuild.data();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_CreateGuild.data created = new c2g.S_CreateGuild.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }


    /// <summary>
    /// Writes only the result field, which is always present, with SUCCESS, EXIST and OUTCHAR as 1,
    /// 2 and 3.
    /// </summary>
    private static void Write(c2g.S_CreateRole.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_CreateRole.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CreateRole.data), obj.GetType());
        }
        core.ProtoEnum.CreateRoleResult result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (result)
        {
            case core.ProtoEnum.CreateRoleResult.SUCCESS: ProtoWriter.WriteInt32(1, writer); break;
            case core.ProtoEnum.CreateRoleResult.EXIST: ProtoWriter.WriteInt32(2, writer); break;
            case core.ProtoEnum.CreateRoleResult.OUTCHAR: ProtoWriter.WriteInt32(3, writer); break;
            default: ProtoWriter.ThrowEnumException(writer, result); break;
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the single result field. Any other field number is kept as extension data.
    /// </summary>
    private static c2g.S_CreateRole.data Read(c2g.S_CreateRole.data obj, ProtoReader reader)
    {
        core.ProtoEnum.CreateRoleResult result = default(core.ProtoEnum.CreateRoleResult);

        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        c2g.S_CreateRole.data created = new c2g.S_CreateRole.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    int value = reader.ReadInt32();
                    // Unlike the guild reasons, this table starts at 1, so a wire 0 throws.
                    switch (value)
                    {
                        case 1: result = core.ProtoEnum.CreateRoleResult.SUCCESS; break;
                        case 2: result = core.ProtoEnum.CreateRoleResult.EXIST; break;
                        case 3: result = core.ProtoEnum.CreateRoleResult.OUTCHAR; break;
                        default: reader.ThrowEnumException(typeof(core.ProtoEnum.CreateRoleResult), value); break;
                    }
                    obj.result = result;
                    continue;
                }
            }
            if (obj == null)
            {
                c2g.S_CreateRole.data created = new c2g.S_CreateRole.data();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_CreateRole.data created = new c2g.S_CreateRole.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }


    /// <summary>
    /// Writes every goods entry as a repeated field-1 sub-item, followed by serverTime as field 2
    /// when it is nonzero.
    /// </summary>
    private static void Write(c2g.S_CrystalGoodsList.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_CrystalGoodsList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CrystalGoodsList.data), obj.GetType());
        }
        List<core.CrystalGoodsInfo.data> list = obj.list;
        if (list != null)
        {
            foreach (core.CrystalGoodsInfo.data goods in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(goods, writer);
                Write(goods, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // A serverTime of 0 is left out, and a reader then keeps whatever value its object already
        // held.
        int serverTime = obj.serverTime;
        if (serverTime != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serverTime, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads the goods entries in runs of consecutive field-1 items, plus the serverTime; unknown
    /// fields fall through to extension data.
    /// </summary>
    private static c2g.S_CrystalGoodsList.data Read(c2g.S_CrystalGoodsList.data obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                {
                    if (obj == null)
                    {
                        c2g.S_CrystalGoodsList.data created = new c2g.S_CrystalGoodsList.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Decoded goods are added to this list, which is the existing obj.list when
                    // one is set, so entries from earlier runs are kept.
                    List<core.CrystalGoodsInfo.data> list = obj.list ?? new List<core.CrystalGoodsInfo.data>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        core.CrystalGoodsInfo.data goods = Read(default(core.CrystalGoodsInfo.data), reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(goods);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                case 2:
                {
                    if (obj == null)
                    {
                        c2g.S_CrystalGoodsList.data created = new c2g.S_CrystalGoodsList.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The value is stored as read, including 0 if the sender wrote it explicitly.
                    int serverTime = reader.ReadInt32();
                    obj.serverTime = serverTime;
                    continue;
                }
            }
            if (obj == null)
            {
                c2g.S_CrystalGoodsList.data created = new c2g.S_CrystalGoodsList.data();
                ProtoReader.NoteObject(created, reader);
                obj = created;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_CrystalGoodsList.data created = new c2g.S_CrystalGoodsList.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
