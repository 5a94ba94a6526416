/*
 * Converts six guild and activity-award data types to and from the protobuf wire format, with one
 * Write and one Read overload per type in this partial ProtobufSerializer type model. Each Write
 * rejects subclasses, emits every numeric and boolean field with its header, emits a string only
 * when it is non-null, then appends unknown fields kept from an earlier read. Each Read loops over
 * field headers until the reader returns 0, dispatches on the field number, and creates the target
 * lazily. IPActivityAward nests UniformItem messages as length-prefixed sub-items, which the
 * UniformItem overloads of Write and Read encode and decode.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a GuildInfo.data as seven fields numbered 1 to 7; these numbers and wire types
    /// must stay in step with the Read overload below and with whatever peer decodes the bytes. obj
    /// must be non-null, because obj.GetType() is called on it first.
    /// </summary>
    private static void Write(core.GuildInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance throws instead of being written with
        // a field layout that may not fit it.
        if (obj.GetType() != typeof(core.GuildInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.GuildInfo.data), obj.GetType());
        int tmp1 = default(int);
        int tmp2 = default(int);
        string tmp3 = default(string);
        string tmp4 = default(string);
        int tmp5 = default(int);
        int tmp6 = default(int);
        long tmp7 = default(long);
        tmp1 = obj.sid;
        // A Variant header for field 1 is (1 << 3) | 0 = 0x08. For example, sid = 150 goes out as
        // 0x08 0x96 0x01. The field is written even when it is 0, so an unset sid still appears on
        // the wire. A negative int32 written as a varint takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        tmp2 = obj.lv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        tmp3 = obj.name;
        // A null string is skipped entirely and no header is written, so the reader leaves name at
        // whatever value its instance already had. An empty string, by contrast, is written as tag
        // 0x1A with length 0.
        if ((object)tmp3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
        }
        tmp4 = obj.desc;
        if ((object)tmp4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        tmp5 = obj.icon;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        tmp6 = obj.donate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        tmp7 = obj.createTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        // createTime is the one 64-bit field here, so it must be read back with ReadInt64. Reading
        // it as int32 would truncate large values.
        global::ProtoBuf.ProtoWriter.WriteInt64(tmp7, dest);
        // Writes back any unrecognized fields that Read stored on this object, so a
        // decode-then-encode round trip keeps fields this code has no case for. It runs last, so
        // those fields follow the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads fields into obj when a caller passes an existing instance, which merges new values
    /// over old ones. When obj is null, a new instance is created on the first field. Fields may
    /// arrive in any order, and a repeated scalar field overwrites the earlier value, so the last
    /// one wins.
    /// </summary>
    private static core.GuildInfo.data Read(core.GuildInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the input, or at the end of the current sub-item
        // when this runs nested. That makes the same method usable for top-level and embedded
        // messages.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: // sid
                    // Creating the instance before assigning it, and registering it with
                    // NoteObject, lets the reader track the object it is filling. The same guard
                    // is repeated in every case, because any field can be the first one to arrive.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    obj.sid = source.ReadInt32();
                    break;
                case 2: // lv
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    obj.lv = source.ReadInt32();
                    break;
                case 3: // name
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        // A null result leaves the existing name untouched instead of overwriting
                        // it with null.
                        if (tmp1 != null) obj.name = tmp1;
                    }
                    break;
                case 4: // desc
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.desc = tmp1;
                    }
                    break;
                case 5: // icon
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    obj.icon = source.ReadInt32();
                    break;
                case 6: // donate
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    obj.donate = source.ReadInt32();
                    break;
                case 7: // createTime
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    obj.createTime = source.ReadInt64();
                    break;
                // Unknown field numbers are not skipped silently. They are kept on obj as
                // extension data, which the matching Write later re-emits.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // Empty input never enters the switch, so this guard is what makes an empty message decode
        // to a default instance instead of null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildInfo.data(), source);
        return obj;
    }
    /// <summary>
    /// Lays out GuildJoinInfo.data with the same rules as GuildInfo. The field numbers differ,
    /// though: icon is 2 and lv is 3 here. Fields with matching names are therefore not
    /// interchangeable between the two messages.
    /// </summary>
    private static void Write(core.GuildJoinInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(core.GuildJoinInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.GuildJoinInfo.data), obj.GetType());
        int tmp1 = default(int);
        int tmp2 = default(int);
        int tmp3 = default(int);
        string tmp4 = default(string);
        int tmp5 = default(int);
        string tmp6 = default(string);
        bool tmp7 = default(bool);
        tmp1 = obj.sid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        tmp2 = obj.icon;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        tmp3 = obj.lv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        tmp4 = obj.name;
        if ((object)tmp4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        tmp5 = obj.memberCnt;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        tmp6 = obj.desc;
        if ((object)tmp6 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp6, dest);
        }
        // A bool is written as a Variant of 0 or 1 under header 0x38, and it is written even when
        // false.
        tmp7 = obj.hasRequest;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteBoolean(tmp7, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// This mirrors the GuildJoinInfo Write above, field for field. hasRequest is read with
    /// ReadBoolean, and fields 4 and 6 keep their old value when the string read is null.
    /// </summary>
    private static core.GuildJoinInfo.data Read(core.GuildJoinInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: // sid
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    obj.sid = source.ReadInt32();
                    break;
                case 2: // icon
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    obj.icon = source.ReadInt32();
                    break;
                case 3: // lv
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    obj.lv = source.ReadInt32();
                    break;
                case 4: // name
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.name = tmp1;
                    }
                    break;
                case 5: // memberCnt
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    obj.memberCnt = source.ReadInt32();
                    break;
                case 6: // desc
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.desc = tmp1;
                    }
                    break;
                case 7: // hasRequest
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    obj.hasRequest = source.ReadBoolean();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildJoinInfo.data(), source);
        return obj;
    }
    /// <summary>
    /// Writes a guild log entry. It consists of an int32 time, an enum type sent as a fixed number
    /// from 1 to 8, and up to three optional string parameters.
    /// </summary>
    private static void Write(core.GuildLogInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(core.GuildLogInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.GuildLogInfo.data), obj.GetType());
        int tmp1 = default(int);
        core.ProtoEnum.GuildLogType tmp2 = default(core.ProtoEnum.GuildLogType);
        string tmp3 = default(string);
        string tmp4 = default(string);
        string tmp5 = default(string);
        tmp1 = obj.time;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        tmp2 = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // The wire number comes from this explicit name-to-number table, not from a cast of the
        // enum value. For example, GUILD_LOG_TYPE_CONTRIBUTION writes 0x10 0x08. Adding an enum
        // member therefore needs a new case here and in Read.
        switch (tmp2)
        {
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_CREATE:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_JOIN_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_GUILD_LEVELED:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)3, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_QUIT_GUILD:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)4, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_KICK_OUT_MEMBER:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)5, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_PROMOTION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)6, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_DEMOTION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)7, dest);
                break;
            case global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_CONTRIBUTION:
                global::ProtoBuf.ProtoWriter.WriteInt32((int)8, dest);
                break;
            // Any enum value outside the eight listed members throws. By this point the field 2
            // header has already been written to dest.
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, tmp2);
                break;
        }
        // The three params are optional strings numbered 3 to 5. Each one is omitted when null, so
        // a reader cannot tell a null param from a field that was never set.
        tmp3 = obj.param1;
        if ((object)tmp3 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, dest);
        }
        tmp4 = obj.param2;
        if ((object)tmp4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        tmp5 = obj.param3;
        if ((object)tmp5 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp5, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes a guild log entry. The type field is converted back through a table that matches the
    /// Write switch above.
    /// </summary>
    private static core.GuildLogInfo.data Read(core.GuildLogInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: // time
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
                    obj.time = source.ReadInt32();
                    break;
                case 2: // type
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
                    {
                        // The enum arrives as a plain int32, and the switch turns it back into a
                        // member. A wire value of 3, for instance, becomes
                        // GUILD_LOG_TYPE_GUILD_LEVELED.
                        int tmp1 = source.ReadInt32();
                        core.ProtoEnum.GuildLogType tmp2 = default(core.ProtoEnum.GuildLogType);
                        switch (tmp1)
                        {
                            case 1 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_CREATE; break;
                            case 2 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_JOIN_GUILD; break;
                            case 3 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_GUILD_LEVELED; break;
                            case 4 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_QUIT_GUILD; break;
                            case 5 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_KICK_OUT_MEMBER; break;
                            case 6 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_PROMOTION; break;
                            case 7 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_DEMOTION; break;
                            case 8 : tmp2 = global::core.ProtoEnum.GuildLogType.GUILD_LOG_TYPE_CONTRIBUTION; break;
                            // Any wire number outside 1 to 8, including 0, throws, so a message
                            // from a peer with a newer enum list fails here.
                            default: source.ThrowEnumException(typeof(core.ProtoEnum.GuildLogType), tmp1); break;
                        }
                        obj.type = tmp2;
                    }
                    break;
                case 3: // param1
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.param1 = tmp1;
                    }
                    break;
                case 4: // param2
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.param2 = tmp1;
                    }
                    break;
                case 5: // param3
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.param3 = tmp1;
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildLogInfo.data(), source);
        return obj;
    }
    /// <summary>
    /// Serializes GuildMemberInfo.data as nine int32 or string fields. Every int is written
    /// unconditionally, with headers running from 0x08 for cid up to 0x48 for recentDonate.
    /// </summary>
    private static void Write(core.GuildMemberInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(core.GuildMemberInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.GuildMemberInfo.data), obj.GetType());
        int tmp1 = default(int);
        int tmp2 = default(int);
        int tmp3 = default(int);
        string tmp4 = default(string);
        int tmp5 = default(int);
        int tmp6 = default(int);
        int tmp7 = default(int);
        int tmp8 = default(int);
        int tmp9 = default(int);
        tmp1 = obj.cid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        tmp2 = obj.icon;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        tmp3 = obj.lv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        tmp4 = obj.name;
        if ((object)tmp4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        // lastOnlineTime is carried as an int32 on the wire. Any wider value has to fit that range
        // before it reaches this field.
        tmp5 = obj.lastOnlineTime;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        tmp6 = obj.job;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        tmp7 = obj.buyPowerTimes;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
        tmp8 = obj.leftDonate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, dest);
        tmp9 = obj.recentDonate;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a member record with the same lazy creation and last-value-wins rules as the other
    /// Read overloads. Field numbers 1 to 9 must match the Write above.
    /// </summary>
    private static core.GuildMemberInfo.data Read(core.GuildMemberInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: // cid
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.cid = source.ReadInt32();
                    break;
                case 2: // icon
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.icon = source.ReadInt32();
                    break;
                case 3: // lv
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.lv = source.ReadInt32();
                    break;
                case 4: // name
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.name = tmp1;
                    }
                    break;
                case 5: // lastOnlineTime
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.lastOnlineTime = source.ReadInt32();
                    break;
                case 6: // job
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.job = source.ReadInt32();
                    break;
                case 7: // buyPowerTimes
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.buyPowerTimes = source.ReadInt32();
                    break;
                case 8: // leftDonate
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.leftDonate = source.ReadInt32();
                    break;
                case 9: // recentDonate
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    obj.recentDonate = source.ReadInt32();
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildMemberInfo.data(), source);
        return obj;
    }
    /// <summary>
    /// Writes a guild request. It is the smallest message here: three int32 fields and an optional
    /// name.
    /// </summary>
    private static void Write(core.GuildRequestInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(core.GuildRequestInfo.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.GuildRequestInfo.data), obj.GetType());
        int tmp1 = default(int);
        int tmp2 = default(int);
        int tmp3 = default(int);
        string tmp4 = default(string);
        tmp1 = obj.cid;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        tmp2 = obj.icon;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        tmp3 = obj.lv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        tmp4 = obj.name;
        if ((object)tmp4 != null)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes the four request fields. Any other field number is kept as extension data rather
    /// than rejected.
    /// </summary>
    private static core.GuildRequestInfo.data Read(core.GuildRequestInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: // cid
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildRequestInfo.data(), source);
                    obj.cid = source.ReadInt32();
                    break;
                case 2: // icon
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildRequestInfo.data(), source);
                    obj.icon = source.ReadInt32();
                    break;
                case 3: // lv
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildRequestInfo.data(), source);
                    obj.lv = source.ReadInt32();
                    break;
                case 4: // name
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildRequestInfo.data(), source);
                    {
                        string tmp1 = source.ReadString();
                        if (tmp1 != null) obj.name = tmp1;
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildRequestInfo.data(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.GuildRequestInfo.data(), source);
        return obj;
    }
    /// <summary>
    /// Writes an activity award. It has three int32 fields followed by field 4, which is repeated
    /// once per item with each item encoded as its own sub-message.
    /// </summary>
    private static void Write(core.IPActivityAward.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (obj.GetType() != typeof(core.IPActivityAward.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.IPActivityAward.data), obj.GetType());
        int tmp1 = default(int);
        int tmp2 = default(int);
        int tmp3 = default(int);
        global::System.Collections.Generic.List<core.UniformItem.data> tmp4 = default(global::System.Collections.Generic.List<core.UniformItem.data>);
        tmp1 = obj.awardID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
        tmp2 = obj.status;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        tmp3 = obj.teamLv;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        // A null list writes nothing for field 4, and so does an empty one. Both decode the same
        // way, because no item headers ever reach the reader.
        tmp4 = obj.itemList;
        if (tmp4 != null)
        {
            global::System.Collections.Generic.List<core.UniformItem.data> tmp5 = tmp4;
            foreach (global::core.UniformItem.data tmp6 in tmp5)
            {
                // Each element gets its own header, so three items produce three field 4 entries.
                // A header for field 4 with the String wire type is the byte 0x22.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                // StartSubItem opens a length-prefixed region and returns a token. That token must
                // be passed to the matching EndSubItem, which closes the region so the item's byte
                // length is recorded.
                var tmp7 = global::ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
                // This calls the UniformItem overload of Write, chosen by the element's static
                // type, so an item's own fields are encoded by that method.
                Write(tmp6, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tmp7, dest);
            }
        }
        // Unknown award fields are appended after all the items.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Decodes an activity award. Repeated field 4 entries are collected as UniformItem
    /// sub-messages, while every other field follows the usual per-field rules.
    /// </summary>
    private static core.IPActivityAward.data Read(core.IPActivityAward.data obj, global::ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
            switch (fieldNumber)
            {
                case 1: // awardID
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.IPActivityAward.data(), source);
                    obj.awardID = source.ReadInt32();
                    break;
                case 2: // status
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.IPActivityAward.data(), source);
                    obj.status = source.ReadInt32();
                    break;
                case 3: // teamLv
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.IPActivityAward.data(), source);
                    obj.teamLv = source.ReadInt32();
                    break;
                case 4: // itemList
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.IPActivityAward.data(), source);
                    {
                        // When obj already has a list, decoded items are appended to it rather
                        // than replacing it, so merging into an existing award accumulates items.
                        global::System.Collections.Generic.List<core.UniformItem.data> tmp1 = obj.itemList;
                        if (tmp1 == null) tmp1 = new global::System.Collections.Generic.List<core.UniformItem.data>();
                        // This remembers field number 4, so the loop below can keep consuming
                        // consecutive entries of the same field without going back through the
                        // outer switch.
                        int tmp2 = source.FieldNumber;
                        do
                        {
                            // StartSubItem limits the reader to this item's length prefix, so the
                            // nested Read stops at the item boundary when its ReadFieldHeader
                            // returns 0.
                            var tmp3 = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read create a fresh item for each
                            // entry. An item whose body is empty still yields a default instance
                            // rather than null.
                            core.UniformItem.data tmp4 = Read((core.UniformItem.data)null, source);
                            // EndSubItem must receive the token from the matching StartSubItem. It
                            // returns the reader to the outer message, so that reading resumes
                            // after this item.
                            global::ProtoBuf.ProtoReader.EndSubItem(tmp3, source);
                            // Items are added in wire order, so the list keeps the order in which
                            // Write emitted them.
                            tmp1.Add(tmp4);
                        } while (source.TryReadFieldHeader(tmp2));
                    }
                    break;
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.IPActivityAward.data(), source);
                    source.AppendExtensionData(obj);
                    break;
            }
        // An award message with no fields still returns a new default instance, just like the
        // other Read overloads.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new core.IPActivityAward.data(), source);
        return obj;
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
