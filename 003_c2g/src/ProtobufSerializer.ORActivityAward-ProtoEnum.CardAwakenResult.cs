/*
 * Converts game data records and two enums to and from the protobuf wire format using
 * protobuf-net's ProtoReader and ProtoWriter, through static Write and Read overloads that the
 * compiler picks by parameter type. Each record Write checks the exact runtime type, emits its
 * fields in ascending field-number order, then appends stored extension data. Each record Read
 * loops over field headers and switches on the field number. It creates the target object lazily
 * and keeps unknown field numbers as extension data, so they are written back out on the next
 * Write. Nested record lists are handled by calling the element type's own overload between paired
 * StartSubItem and EndSubItem calls, and enums are mapped member by member to fixed wire numbers.
 */
using System;
using System.Collections.Generic;
#pragma warning disable 414
using global::ProtoBuf;
using global::ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Merges fields from source into instance, or into a new ORActivityAward.data created on the
    /// first field when instance is null, and never returns null. The loop ends when
    /// ReadFieldHeader returns 0, which marks the end of the message or of the current sub-item.
    /// Scalar fields follow protobuf last-wins rules: if field 1 appears twice, the second value
    /// overwrites the first.
    /// </summary>
    private static global::core.ORActivityAward.data Read(global::core.ORActivityAward.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // Holds the number of the repeated field currently being read, so TryReadFieldHeader
            // only consumes further headers carrying that same number.
            int _;
            switch(num) {
            case 1:
                {
                    // Lazy creation is repeated in every case because any field may be the first
                    // one in the stream. NoteObject registers the new object with the reader
                    // before any field is assigned, which protobuf-net uses for its object
                    // tracking.
                    if(instance == null) {
                        global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    // Read as a varint int32. The same pattern fills status, recharge and
                    // selectItem from fields 2 to 4.
                    value = source.ReadInt32();
                    instance.awardID = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.status = value;
                    break;
                }
            case 3:
                {
                    if(instance == null) {
                        global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.recharge = value;
                    break;
                }
            case 4:
                {
                    if(instance == null) {
                        global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.selectItem = value;
                    break;
                }
            case 5:
                {
                    if(instance == null) {
                        global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Field 5 holds a repeated UniformItem.data sub-message. Elements are
                    // collected into subInstance, starting from whatever instance.itemList already
                    // holds.
                    List<global::core.UniformItem.data> subInstance = instance.itemList;
                    if(subInstance == null) subInstance = new List<global::core.UniformItem.data>();
                    // Captures the current field number, 5 here, as the filter for the
                    // TryReadFieldHeader loop below.
                    _ = source.FieldNumber;
                    // A do-while is needed because the outer loop has already consumed the first
                    // element's header. TryReadFieldHeader(5) then consumes the next header only
                    // if it is field 5 again. For example, three consecutive field-5 entries
                    // become three items in one pass. A field 5 that arrives after some other
                    // field re-enters through the outer switch.
                    do {
                        var list = subInstance;
                        // StartSubItem limits the reader to this element's length-delimited bytes,
                        // so the inner Read's loop stops at that boundary when ReadFieldHeader
                        // returns 0. EndSubItem with the same token then returns the reader to the
                        // outer message. The two calls must stay paired.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null cast selects the UniformItem.data overload and makes it build a
                        // fresh element instead of merging into an existing one.
                        var item = Read((global::core.UniformItem.data) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(_));
                    break;
                }
            // Any field number other than 1 to 5 falls through to this case.
            default:
                {
                    if(instance == null) {
                        global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Keeps the unknown field's bytes on the instance as extension data, so a
                    // message from a newer schema is not lost when it is read and written again.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Runs when the message held no fields at all. An empty sub-item in a list therefore
        // becomes a default-valued element, not a null entry.
        if(instance == null) {
            global::core.ORActivityAward.data newInstance = new core.ORActivityAward.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes fields 1 to 5 in the same order Read expects them. The exact-type check throws for
    /// any subclass, because this writer only knows the fields declared on ORActivityInfo.data.
    /// Integer fields are written even when zero. For example, aid = 0 still emits the bytes 0x08
    /// 0x00.
    /// </summary>
    private static void Write(global::core.ORActivityInfo.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.ORActivityInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.ORActivityInfo.data), instance.GetType());
        {
            // The tag byte is (field << 3) | wire type. For example, aid = 7 becomes 0x08 0x07,
            // since field 1 with Variant type 0 gives 0x08.
            int value = (int)instance.aid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // A null title omits field 2 entirely, so the reader leaves its own title untouched.
            // An empty string is still written as tag 0x12 followed by length 0.
            string value = (string)instance.title;
            if (null != value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = (int)instance.beginTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = (int)instance.endTime;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = (int)instance.recharge;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        // Extension data is written last, after all known fields. This re-emits any unknown fields
        // that Read stored on this instance.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Mirrors Write's numbering: 1 aid, 2 title, 3 beginTime, 4 endTime, 5 recharge. Changing a
    /// number in one method without the other would put values into the wrong members.
    /// </summary>
    private static global::core.ORActivityInfo.data Read(global::core.ORActivityInfo.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.aid = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // The assignment is skipped when ReadString yields null, leaving any existing
                    // title in place.
                    string value = source.ReadString();
                    if(value != (string) null) instance.title = value;
                    break;
                }
            case 3:
                {
                    if(instance == null) {
                        global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.beginTime = value;
                    break;
                }
            case 4:
                {
                    if(instance == null) {
                        global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.endTime = value;
                    break;
                }
            case 5:
                {
                    if(instance == null) {
                        global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.recharge = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Unknown field numbers are kept so the Write overload above can re-emit them.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        // Guarantees a non-null result even for a zero-length message.
        if(instance == null) {
            global::core.ORActivityInfo.data newInstance = new core.ORActivityInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Two varint fields, rid as field 1 and type as field 2. Both are always written, even when
    /// zero.
    /// </summary>
    private static void Write(global::core.PlayerIcon.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.PlayerIcon.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.PlayerIcon.data), instance.GetType());
        {
            int value = (int)instance.rid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = (int)instance.type;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Inverse of the PlayerIcon Write: field 1 goes to rid and field 2 to type. Any other number
    /// becomes extension data.
    /// </summary>
    private static global::core.PlayerIcon.data Read(global::core.PlayerIcon.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.PlayerIcon.data newInstance = new core.PlayerIcon.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.rid = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.PlayerIcon.data newInstance = new core.PlayerIcon.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.type = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.PlayerIcon.data newInstance = new core.PlayerIcon.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null) {
            global::core.PlayerIcon.data newInstance = new core.PlayerIcon.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Layout: 1 rank, 2 cid as int64, 3 icon, 4 name when not null, 5 fightPower.
    /// </summary>
    private static void Write(global::core.PlayerPowerRank.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.PlayerPowerRank.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.PlayerPowerRank.data), instance.GetType());
        {
            int value = (int)instance.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // Int32 and Int64 share the Variant wire type, so nothing on the wire tells them
            // apart. Field 2 must be read with ReadInt64, as the Read below does, because cid is a
            // 64-bit value.
            long value = (long)instance.cid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        {
            int value = (int)instance.icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // A null name skips field 4, tag 0x22, completely.
            string value = (string)instance.name;
            if (null != value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = (int)instance.fightPower;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Inverse of the PlayerPowerRank Write, with the same field numbers. Only field 2 uses the
    /// 64-bit reader.
    /// </summary>
    private static global::core.PlayerPowerRank.data Read(global::core.PlayerPowerRank.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.rank = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // A 64-bit read matches WriteInt64 on the writing side.
                    long value = default(long);
                    value = source.ReadInt64();
                    instance.cid = value;
                    break;
                }
            case 3:
                {
                    if(instance == null) {
                        global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.icon = value;
                    break;
                }
            case 4:
                {
                    if(instance == null) {
                        global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // A null result leaves the existing name unchanged.
                    string value = source.ReadString();
                    if(value != (string) null) instance.name = value;
                    break;
                }
            case 5:
                {
                    if(instance == null) {
                        global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.fightPower = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null) {
            global::core.PlayerPowerRank.data newInstance = new core.PlayerPowerRank.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes eight fields: 1 cid as int64, 2 icon, 3 name, 4 guildName, 5 score, 6 teamLevel, 7
    /// fightPower, 8 rank. The numbering differs from PlayerPowerRank, where rank is 1 and cid is
    /// 2, so the two types are not interchangeable on the wire even though they share member names.
    /// </summary>
    private static void Write(global::core.PlayerRankInfo.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.PlayerRankInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.PlayerRankInfo.data), instance.GetType());
        {
            // Here cid is field 1, so its tag byte is 0x08. It is a 64-bit varint, like cid in
            // PlayerPowerRank.
            long value = (long)instance.cid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        {
            int value = (int)instance.icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            string value = (string)instance.name;
            if (null != value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // guildName is optional in the same way as name. When it is null, field 4, tag 0x22,
            // is left out.
            string value = (string)instance.guildName;
            if (null != value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = (int)instance.score;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = (int)instance.teamLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = (int)instance.fightPower;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // rank is the last known field, at number 8, tag 0x40. Extension data follows it.
            int value = (int)instance.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Inverse of the PlayerRankInfo Write. Field 1 uses ReadInt64, and fields 3 and 4 are strings
    /// that are only assigned when not null.
    /// </summary>
    private static global::core.PlayerRankInfo.data Read(global::core.PlayerRankInfo.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    long value = default(long);
                    value = source.ReadInt64();
                    instance.cid = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.icon = value;
                    break;
                }
            case 3:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    string value = source.ReadString();
                    if(value != (string) null) instance.name = value;
                    break;
                }
            case 4:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // A null result keeps any guildName already on a passed-in instance.
                    string value = source.ReadString();
                    if(value != (string) null) instance.guildName = value;
                    break;
                }
            case 5:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.score = value;
                    break;
                }
            case 6:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.teamLevel = value;
                    break;
                }
            case 7:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.fightPower = value;
                    break;
                }
            case 8:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.rank = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Any field above 8, or an unknown number, is stored as extension data.
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null) {
            global::core.PlayerRankInfo.data newInstance = new core.PlayerRankInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Fields 1 to 4 match PlayerPowerRank's layout: rank, cid as int64, icon, name. Field 5 here
    /// carries teamLevel instead of fightPower.
    /// </summary>
    private static void Write(global::core.PlayerTeamRank.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.PlayerTeamRank.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.PlayerTeamRank.data), instance.GetType());
        {
            int value = (int)instance.rank;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            long value = (long)instance.cid;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(value, dest);
        }
        {
            int value = (int)instance.icon;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            string value = (string)instance.name;
            if (null != value)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            int value = (int)instance.teamLevel;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Inverse of the PlayerTeamRank Write. Field 5 fills teamLevel.
    /// </summary>
    private static global::core.PlayerTeamRank.data Read(global::core.PlayerTeamRank.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.rank = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    long value = default(long);
                    value = source.ReadInt64();
                    instance.cid = value;
                    break;
                }
            case 3:
                {
                    if(instance == null) {
                        global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.icon = value;
                    break;
                }
            case 4:
                {
                    if(instance == null) {
                        global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    string value = source.ReadString();
                    if(value != (string) null) instance.name = value;
                    break;
                }
            case 5:
                {
                    if(instance == null) {
                        global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.teamLevel = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null) {
            global::core.PlayerTeamRank.data newInstance = new core.PlayerTeamRank.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Writes days as field 1, then each prize as a separate field-2 sub-message, then status as
    /// field 3.
    /// </summary>
    private static void Write(global::core.PrizeGroup.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.PrizeGroup.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.PrizeGroup.data), instance.GetType());
        {
            int value = (int)instance.days;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            // A null list and an empty list both produce no field-2 bytes, so a reader cannot tell
            // them apart.
            List<global::core.PrizeItem.data> list = instance.prizeList;
            if (null != list)
            {
                var arr = list;

            // Walks the list with its struct enumerator in list order. Read appends the elements
            // in that same order.
            List<global::core.PrizeItem.data>.Enumerator en = arr.GetEnumerator();
                while (en.MoveNext())
                {
                    global::core.PrizeItem.data item = en.Current;
                    // Each element gets its own header with the length-delimited String wire type,
                    // tag 0x12. StartSubItem and EndSubItem bracket the element's fields so they
                    // are framed with a length prefix. For example, an item with uniformId 7 and
                    // number 3 becomes 0x12 0x04 0x08 0x07 0x10 0x03.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    var token = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Resolves to the PrizeItem.data overload, which also repeats the exact-type
                    // check for each element.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        {
            // status is written after all list elements, but the reader accepts the fields in any
            // order.
            int value = (int)instance.status;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 into days, repeated field 2 through the PrizeItem reader, and field 3 into
    /// status.
    /// </summary>
    private static global::core.PrizeGroup.data Read(global::core.PrizeGroup.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // Holds field 2's number during the repeated-element loop.
            int _;
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.PrizeGroup.data newInstance = new core.PrizeGroup.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.days = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.PrizeGroup.data newInstance = new core.PrizeGroup.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    // Elements are gathered starting from whatever instance.prizeList already
                    // holds.
                    List<global::core.PrizeItem.data> subInstance = instance.prizeList;
                    if(subInstance == null) subInstance = new List<global::core.PrizeItem.data>();
                    _ = source.FieldNumber;
                    // The first element's header has already been consumed. Each further element
                    // is read only if the next header is field 2 again.
                    do {
                        var list = subInstance;
                        // This confines the nested Read to a single element's bytes. EndSubItem
                        // must receive the same token.
                        var token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // The null cast selects the PrizeItem.data overload and gives each element
                        // its own new object.
                        var item = Read((global::core.PrizeItem.data) null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(item);
                    } while (source.TryReadFieldHeader(_));
                    break;
                }
            case 3:
                {
                    if(instance == null) {
                        global::core.PrizeGroup.data newInstance = new core.PrizeGroup.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.status = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.PrizeGroup.data newInstance = new core.PrizeGroup.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null) {
            global::core.PrizeGroup.data newInstance = new core.PrizeGroup.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// Two varint fields, uniformId as field 1 and number as field 2, both always written. This is
    /// the element writer that the PrizeGroup list loop calls.
    /// </summary>
    private static void Write(global::core.PrizeItem.data instance, global::ProtoBuf.ProtoWriter dest) {
        if(instance.GetType() != typeof(core.PrizeItem.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.PrizeItem.data), instance.GetType());
        {
            int value = (int)instance.uniformId;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        {
            int value = (int)instance.number;
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Inverse of the PrizeItem Write. Called once per list element, and it stops at the sub-item
    /// boundary that StartSubItem set.
    /// </summary>
    private static global::core.PrizeItem.data Read(global::core.PrizeItem.data instance, global::ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            switch(num) {
            case 1:
                {
                    if(instance == null) {
                        global::core.PrizeItem.data newInstance = new core.PrizeItem.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.uniformId = value;
                    break;
                }
            case 2:
                {
                    if(instance == null) {
                        global::core.PrizeItem.data newInstance = new core.PrizeItem.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    int value = default(int);
                    value = source.ReadInt32();
                    instance.number = value;
                    break;
                }
            default:
                {
                    if(instance == null) {
                        global::core.PrizeItem.data newInstance = new core.PrizeItem.data();
                        global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
                        instance = newInstance;
                    }
                    source.AppendExtensionData(instance);
                    break;
                }
            }
        }
        if(instance == null) {
            global::core.PrizeItem.data newInstance = new core.PrizeItem.data();
            global::ProtoBuf.ProtoReader.NoteObject(newInstance, source);
            instance = newInstance;
        }
        return instance;
    }
    /// <summary>
    /// The field-1 Variant header is written before the switch, so it is already in the stream if
    /// the value turns out to be invalid. Each member maps to a fixed wire number: NONE_SCORE 0,
    /// BETTER_SCORE 1, GOOD_SCORE 2, BAD_SCORE 3.
    /// </summary>
    private static void Write(global::core.ProtoEnum.AppStoreScoreType instance, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(instance) {
        case core.ProtoEnum.AppStoreScoreType.NONE_SCORE:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 0, dest);
            break;
        case core.ProtoEnum.AppStoreScoreType.BETTER_SCORE:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
            break;
        case core.ProtoEnum.AppStoreScoreType.GOOD_SCORE:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
            break;
        case core.ProtoEnum.AppStoreScoreType.BAD_SCORE:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest);
            break;
        // Any value that is not one of the four listed members is rejected instead of being
        // written as a raw number.
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
            break;
        }
    }
    /// <summary>
    /// The instance argument is ignored, and the result depends only on the varint read from
    /// source. This is the exact inverse of the Write above.
    /// </summary>
    private static global::core.ProtoEnum.AppStoreScoreType Read(global::core.ProtoEnum.AppStoreScoreType instance, global::ProtoBuf.ProtoReader source) {
        global::core.ProtoEnum.AppStoreScoreType result = default(global::core.ProtoEnum.AppStoreScoreType);
        int value = source.ReadInt32();
        // For example, wire value 2 becomes GOOD_SCORE, while 4 or -1 reaches the default case.
        switch(value) {
        case (int) 0:
            result = core.ProtoEnum.AppStoreScoreType.NONE_SCORE;
            break;
        case (int) 1:
            result = core.ProtoEnum.AppStoreScoreType.BETTER_SCORE;
            break;
        case (int) 2:
            result = core.ProtoEnum.AppStoreScoreType.GOOD_SCORE;
            break;
        case (int) 3:
            result = core.ProtoEnum.AppStoreScoreType.BAD_SCORE;
            break;
        default:
            // Out-of-range wire values are reported through the reader, not silently turned into
            // an enum value.
            source.ThrowEnumException(typeof(global::core.ProtoEnum.AppStoreScoreType), value);
            break;
        }
        return result;
    }
    /// <summary>
    /// Same scheme as AppStoreScoreType, but the wire numbers run from 1 to 8, in member order from
    /// COST_NOT_ENOUGH to CARD_SYSTEM_ERROR. No member maps to wire value 0.
    /// </summary>
    private static void Write(global::core.ProtoEnum.CardAwakenResult instance, global::ProtoBuf.ProtoWriter dest) {
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        switch(instance) {
        case core.ProtoEnum.CardAwakenResult.COST_NOT_ENOUGH:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 1, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.CARD_NOT_EXIST:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 2, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.CARD_ID_ERROR:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 3, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.CARD_ALREADY_MAX_RARE:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 4, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.CARD_IN_ELITE_DUNGEON:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 5, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.AWAKEN_ID_ERROR:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 6, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.CARD_UNABLE_RARE_LIMIT:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 7, dest);
            break;
        case core.ProtoEnum.CardAwakenResult.CARD_SYSTEM_ERROR:
            global::ProtoBuf.ProtoWriter.WriteInt32((int) 8, dest);
            break;
        // Any value outside the eight listed members fails here, after the field header has
        // already been written.
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, instance);
            break;
        }
    }
}
