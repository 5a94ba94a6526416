public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    private static void Write(c2g.S_DebugEnterBossLevel.data message, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact type is accepted, so a subclass instance is rejected rather than written
        // as its base type.
        if (message.GetType() != typeof(c2g.S_DebugEnterBossLevel.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DebugEnterBossLevel.data), message.GetType());
        }
        core.ProtoEnum.GeneralErrorResult res = message.res;
        // Unlike the int fields below, res is written on every call, even when it is zero, so its
        // header is emitted before its value is checked.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int resValue = (int)res;
        // Only the listed enum values are written. For example, 17, 27 to 29, 38, 39 or 0 fall to
        // default and throw, so a message whose res was never set cannot be serialized.
        switch (resValue)
        {
            case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
            case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16:
            case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26:
            case 30: case 31: case 32: case 33: case 34: case 35: case 36: case 37:
            case 40: case 41: case 42: case 43: case 44: case 45: case 46: case 47:
            case 48: case 49: case 50: case 51: case 52: case 53: case 54:
                ProtoBuf.ProtoWriter.WriteInt32(resValue, writer);
                break;
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
                break;
        }
        // sId, bossHp and bossGrade are written as int32 varints, so a negative value takes ten
        // bytes on the wire.
        int sId = message.sId;
        // Zero is the protobuf default and is omitted, so a reader leaves the field at its
        // default.
        if (sId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(sId, writer);
        }
        int bossHp = message.bossHp;
        if (bossHp != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(bossHp, writer);
        }
        int bossGrade = message.bossGrade;
        if (bossGrade != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(bossGrade, writer);
        }
        // Unknown fields kept by an earlier Read are appended last, so they pass through a
        // read-then-write cycle unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero at the end of the message. It merges them
    /// into the message passed in or into a new one, and each case assigns directly, so a repeated
    /// field number overwrites the earlier value.
    /// </summary>
    private static c2g.S_DebugEnterBossLevel.data Read(c2g.S_DebugEnterBossLevel.data message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The message is created on the first field so that a caller-supplied instance is
            // reused; NoteObject registers a newly made instance with the reader.
            if (message == null)
            {
                message = new c2g.S_DebugEnterBossLevel.data();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            switch (field)
            {
                case 1:
                    int resValue = reader.ReadInt32();
                    core.ProtoEnum.GeneralErrorResult res = default(core.ProtoEnum.GeneralErrorResult);
                    // Uses the same accepted set as the Write check, so any other number read from
                    // the wire throws instead of becoming an undefined enum value.
                    switch (resValue)
                    {
                        case 1: case 2: case 3: case 4: case 5: case 6: case 7: case 8:
                        case 9: case 10: case 11: case 12: case 13: case 14: case 15: case 16:
                        case 18: case 19: case 20: case 21: case 22: case 23: case 24: case 25: case 26:
                        case 30: case 31: case 32: case 33: case 34: case 35: case 36: case 37:
                        case 40: case 41: case 42: case 43: case 44: case 45: case 46: case 47:
                        case 48: case 49: case 50: case 51: case 52: case 53: case 54:
                            res = (core.ProtoEnum.GeneralErrorResult)resValue;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), resValue);
                            break;
                    }
                    message.res = res;
                    break;
                case 2:
                    message.sId = reader.ReadInt32();
                    break;
                case 3:
                    message.bossHp = reader.ReadInt32();
                    break;
                case 4:
                    message.bossGrade = reader.ReadInt32();
                    break;
                default:
                    // Field numbers not handled here are stored as extension data, which Write
                    // appends again.
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // Input with no fields still yields a fresh default instance rather than null.
        if (message == null)
        {
            message = new c2g.S_DebugEnterBossLevel.data();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    
    private static void Write(c2g.S_DebugLogin.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(c2g.S_DebugLogin.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DebugLogin.data), message.GetType());
        }
        core.ProtoEnum.LoginResult result = message.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        int resultValue = (int)result;
        // LoginResult accepts the contiguous range 1 to 22, so 0 or 23 throws. As with res in the
        // boss message, this header is written on every call.
        if (resultValue >= 1 && resultValue <= 22)
        {
            ProtoBuf.ProtoWriter.WriteInt32(resultValue, writer);
        }
        else
        {
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
        }
        string username = message.username;
        // Null and empty strings are both skipped, so a reader cannot tell them apart and both
        // come back as the field's initial value.
        if (!string.IsNullOrEmpty(username))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(username, writer);
        }
        int uid = message.uid;
        if (uid != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
        }
        uint authseed = message.authseed;
        // authseed is unsigned and is written with WriteUInt32 so that ReadUInt32 on the read side
        // gets the same value back.
        if (authseed != 0u)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteUInt32(authseed, writer);
        }
        string sessionCode = message.sessionCode;
        if (!string.IsNullOrEmpty(sessionCode))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(sessionCode, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Follows the same loop as the boss-level Read, with two string fields among the five known
    /// ones.
    /// </summary>
    private static c2g.S_DebugLogin.data Read(c2g.S_DebugLogin.data message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new c2g.S_DebugLogin.data();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // text is shared by the two string cases, username and sessionCode.
            string text;
            switch (field)
            {
                case 1:
                    int resultValue = reader.ReadInt32();
                    core.ProtoEnum.LoginResult result = default(core.ProtoEnum.LoginResult);
                    if (resultValue >= 1 && resultValue <= 22)
                    {
                        result = (core.ProtoEnum.LoginResult)resultValue;
                    }
                    else
                    {
                        reader.ThrowEnumException(typeof(core.ProtoEnum.LoginResult), resultValue);
                    }
                    message.result = result;
                    break;
                case 2:
                    text = reader.ReadString();
                    // A null read leaves any existing username in place instead of clearing it.
                    if (text != null)
                    {
                        message.username = text;
                    }
                    break;
                case 3:
                    message.uid = reader.ReadInt32();
                    break;
                case 4:
                    message.authseed = reader.ReadUInt32();
                    break;
                case 5:
                    text = reader.ReadString();
                    if (text != null)
                    {
                        message.sessionCode = text;
                    }
                    break;
                default:
                    reader.AppendExtensionData(message);
                    break;
            }
        }
        // Returning a new instance here means callers never get null, even for a zero-length
        // message.
        if (message == null)
        {
            message = new c2g.S_DebugLogin.data();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
    
    /// <summary>
    /// Writes name as field 1, skipped when null or empty, followed by any retained extension data.
    /// </summary>
    private static void Write(c2g.S_DelBlackFriendInfo.data message, ProtoBuf.ProtoWriter writer)
    {
        if (message.GetType() != typeof(c2g.S_DelBlackFriendInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelBlackFriendInfo.data), message.GetType());
        }
        string name = message.name;
        if (!string.IsNullOrEmpty(name))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(name, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(message, writer);
    }
    
    /// <summary>
    /// Uses the same lazy-creation and merge pattern as the other Read methods, with name as the
    /// only known field.
    /// </summary>
    private static c2g.S_DelBlackFriendInfo.data Read(c2g.S_DelBlackFriendInfo.data message, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (message == null)
            {
                message = new c2g.S_DelBlackFriendInfo.data();
                ProtoBuf.ProtoReader.NoteObject(message, reader);
            }
            // Field 1 is the name. The continue skips the extension step, so only other field
            // numbers end up as extension data.
            if (field == 1)
            {
                string name = reader.ReadString();
                // A null result keeps the previous name, matching the string handling in the login
                // Read.
                if (name != null)
                {
                    message.name = name;
                }
                continue;
            }
            reader.AppendExtensionData(message);
        }
        if (message == null)
        {
            message = new c2g.S_DelBlackFriendInfo.data();
            ProtoBuf.ProtoReader.NoteObject(message, reader);
        }
        return message;
    }
}
