public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes an R_AccountMoveIn.data message in ascending field order: field 1 (ret) is always
    /// written, field 2 (account) only when it holds text, and any unknown fields kept from an
    /// earlier Read are appended last. The parameter a must not be null, because the first
    /// statement calls GetType on it.
    /// </summary>
    static void Write(global::c2a.R_AccountMoveIn.data a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact data type may pass; a subclass instance makes ThrowUnexpectedSubtype
        // throw before anything is written, so no partial message reaches the writer from this
        // check.
        if (((object) a).GetType() != typeof(global::c2a.R_AccountMoveIn.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.R_AccountMoveIn.data), ((object) a).GetType());
        // The enum is read into a local once, so the header write and the switch below both work
        // from the same value.
        global::core.ProtoEnum.GeneralErrorResult num = a.ret;
        // The field 1 header goes out before the value is chosen, so it is emitted for every
        // result, including OK. If the switch then reaches its default, the header is already in
        // the writer with no value after it.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // Maps each result to a fixed wire number instead of using the enum's own numeric value.
        // The numbers are not contiguous: 17, 27 to 29 and 38 to 39 are never emitted, so
        // ERROR_INVALID_STATUS writes 16 and the next member, ERROR_SAME_AREA_ID, writes 18.
        switch (num)
        {
            // Success is written as 1, not 0, so a reader always finds a tag 1 entry with a
            // non-zero value even for a plain OK reply.
            case global::core.ProtoEnum.GeneralErrorResult.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 1, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.UNKNWON_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) 2, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.CONFIG_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) 3, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.INTERNAL_APPROACH_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 4, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CALLING:
                ProtoBuf.ProtoWriter.WriteInt32((int) 5, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 6, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 7, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NO_VALID_DATA:
                ProtoBuf.ProtoWriter.WriteInt32((int) 8, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_INIT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 9, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_INSERT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 10, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_UPDATE_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 11, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CLIENT_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 12, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER_RESULT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 13, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_PROTOCOL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 14, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW:
                ProtoBuf.ProtoWriter.WriteInt32((int) 15, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32((int) 16, b);
                break;
            // The gap starts here: after 16 the table jumps to 18, so no member is sent as 17.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_AREA_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int) 18, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_NOT_PROAREA:
                ProtoBuf.ProtoWriter.WriteInt32((int) 19, b);
                break;
            // DB_QUERY_ACCOUNT_NOT_EXIST takes 20, directly after ERROR_NOT_PROAREA at 19, so the
            // numbering here is contiguous again.
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_ACCOUNT_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 20, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((int) 21, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_BUSY:
                ProtoBuf.ProtoWriter.WriteInt32((int) 22, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_HOME:
                ProtoBuf.ProtoWriter.WriteInt32((int) 23, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 24, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_ID_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 25, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_OP_RIGHT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 26, b);
                break;
            // After ERROR_OP_RIGHT at 26, the table jumps to 30, leaving 27, 28 and 29 unused on
            // the wire.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_PWD:
                ProtoBuf.ProtoWriter.WriteInt32((int) 30, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_PLAY_ING:
                ProtoBuf.ProtoWriter.WriteInt32((int) 31, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int) 32, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_MAINTAIN:
                ProtoBuf.ProtoWriter.WriteInt32((int) 33, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_ENCYRPT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 34, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_DECYRPT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 35, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 36, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int) 37, b);
                break;
            // A second gap: after ERROR_CAMPAIGN_REWARD at 37, the next number is 40, so 38 and 39
            // are never written.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_PARAM:
                ProtoBuf.ProtoWriter.WriteInt32((int) 40, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_CONDITION:
                ProtoBuf.ProtoWriter.WriteInt32((int) 41, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_IN_BATTLE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 42, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32((int) 43, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ID_CARD:
                ProtoBuf.ProtoWriter.WriteInt32((int) 44, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_PHONE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 45, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_COMPONENT_REDUCE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 46, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_UPDATE_ACTIVITY:
                ProtoBuf.ProtoWriter.WriteInt32((int) 47, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW_FEATURE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 48, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_UNLOCK_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 49, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SYSTEM_UNLOCK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 50, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int) 51, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_OVERFLOW:
                ProtoBuf.ProtoWriter.WriteInt32((int) 52, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_UNLOCK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 53, b);
                break;
            // ERROR_INIT_TUASK is the highest entry at 54; a new result member needs its own case
            // here, in the other Write table and in Read, or it falls into the default below.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_TASK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 54, b);
                break;
            // Any value without a case lands here, for example an integer cast into the enum that
            // names no member. ThrowEnumException aborts the write after the field 1 header has
            // already been emitted.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) num);
                break;
        }
        // A null account and an empty one are treated alike and neither is written, so the two
        // cannot be told apart once the message is on the wire.
        var str = a.account;
        // The comparison with "" is an ordinary string equality check. Whitespace-only text is not
        // empty and is still written.
        if (str != null && str != "")
        {
            // Wire type String is protobuf's length-delimited type, so WriteString emits a length
            // prefix followed by the encoded text under tag 2.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str, b);
        }
        // Replays whatever unknown fields Read's fallback branch stored on this instance, after
        // the known fields. A message with a newer tag passes through a read and write with that
        // tag kept, provided the type implements IExtensible, which the cast requires.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }

    /// <summary>
    /// Decodes fields into a when the caller supplies one, merging over its current values, or into
    /// a new instance created the first time any field is seen. It returns the filled instance,
    /// never null. Fields may arrive in any order, and each is handled as it comes.
    /// </summary>
    static global::c2a.R_AccountMoveIn.data Read(global::c2a.R_AccountMoveIn.data a, ProtoBuf.ProtoReader b)
    {
        // This starting value never reaches a.ret. Every path through the switch below either
        // assigns num or throws, and a.ret is set only inside the tag 1 branch.
        global::core.ProtoEnum.GeneralErrorResult num = new global::core.ProtoEnum.GeneralErrorResult();

        // Holds the field number of the current header. ReadFieldHeader returns 0 at the end of
        // the current message, which ends the loop.
        int tag;
        while ((tag = b.ReadFieldHeader()) > 0)
        {
            // Field 1 carries the result code written by the matching Write method as a varint.
            if (tag == 1)
            {
                // The instance is created lazily so an existing one passed in by the caller is
                // reused. NoteObject registers the new object with the reader right after it is
                // created and before any field is stored on it. The same guard is repeated in
                // every branch because any tag may be the first one read.
                if (a == null) {a = new global::c2a.R_AccountMoveIn.data(); ProtoBuf.ProtoReader.NoteObject(a, b);}
                // Reads the varint payload as a 32-bit integer, the same width Write uses with
                // WriteInt32.
                int value = b.ReadInt32();
                // Cases compare against each member's own (int) value, not against the numbers in
                // Write's table. A wire number decodes to a member only where that member's
                // numeric value equals the number Write emits for it; any change to the enum or to
                // either table has to keep the two in step.
                switch (value)
                {
                    // A wire value equal to (int)OK is stored as OK. Had the writer sent 1 for OK,
                    // decoding lands here only if OK's underlying value is also 1.
                    case (int) global::core.ProtoEnum.GeneralErrorResult.OK:
                        num = global::core.ProtoEnum.GeneralErrorResult.OK;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.UNKNWON_ERROR:
                        num = global::core.ProtoEnum.GeneralErrorResult.UNKNWON_ERROR;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.CONFIG_ERROR:
                        num = global::core.ProtoEnum.GeneralErrorResult.CONFIG_ERROR;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.INTERNAL_APPROACH_LIMIT:
                        num = global::core.ProtoEnum.GeneralErrorResult.INTERNAL_APPROACH_LIMIT;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CALLING:
                        num = global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CALLING;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_FAIL:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_FAIL;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NOT_EXIST:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NOT_EXIST;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NO_VALID_DATA:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NO_VALID_DATA;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_INIT_FAIL:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_INIT_FAIL;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_INSERT_FAIL:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_INSERT_FAIL;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_UPDATE_FAIL:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_UPDATE_FAIL;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CLIENT_REQUEST:
                        num = global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CLIENT_REQUEST;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER_RESULT:
                        num = global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER_RESULT;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_PROTOCOL:
                        num = global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_PROTOCOL;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_STATUS:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_STATUS;
                        break;
                    // ERROR_SAME_AREA_ID is matched by its own numeric value, which Write pairs
                    // with 18. The two agree only if the enum gives it 18 as well.
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_AREA_ID:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_AREA_ID;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_NOT_PROAREA:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_NOT_PROAREA;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_ACCOUNT_NOT_EXIST:
                        num = global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_ACCOUNT_NOT_EXIST;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_NOT_ENOUGH:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_NOT_ENOUGH;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_BUSY:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_BUSY;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_HOME:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_HOME;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_EXIST:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_EXIST;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_ID_NOT_EXIST:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_ID_NOT_EXIST;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_OP_RIGHT:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_OP_RIGHT;
                        break;
                    // ERROR_PWD is matched by its enum value. Write sends it as 30, after the 27
                    // to 29 gap, so the enum must skip those numbers too for the pair to
                    // round-trip.
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_PWD:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_PWD;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_PLAY_ING:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_PLAY_ING;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_TOKEN:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_TOKEN;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_MAINTAIN:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_MAINTAIN;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_ENCYRPT:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_ENCYRPT;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_DECYRPT:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_DECYRPT;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_FAIL:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_FAIL;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_REWARD:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_REWARD;
                        break;
                    // ERROR_INVALID_PARAM follows the same rule; Write sends it as 40, past the 38
                    // to 39 gap.
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_PARAM:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_PARAM;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_CONDITION:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_CONDITION;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_IN_BATTLE:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_IN_BATTLE;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_STATUS:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_STATUS;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_ID_CARD:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_ID_CARD;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_PHONE:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_PHONE;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_COMPONENT_REDUCE:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_COMPONENT_REDUCE;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_UPDATE_ACTIVITY:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_UPDATE_ACTIVITY;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW_FEATURE:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW_FEATURE;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_UNLOCK_LIMIT:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_UNLOCK_LIMIT;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_SYSTEM_UNLOCK:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_SYSTEM_UNLOCK;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN_ITEM:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN_ITEM;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_OVERFLOW:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_OVERFLOW;
                        break;
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_UNLOCK:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_UNLOCK;
                        break;
                    // The last named member. A number above the highest member value, or one
                    // falling in a gap, drops to the default.
                    case (int) global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_TASK:
                        num = global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_TASK;
                        break;
                    // Any integer that matches no member throws here instead of being stored, for
                    // example 17, which Write never emits. Whatever fields were decoded earlier
                    // remain on a, but the exception stops the read.
                    default:
                        b.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), value);
                        break;
                }
                // Assigned on every occurrence of tag 1, so if the field appears twice the later
                // value wins.
                a.ret = num;
            }
            else if (tag == 2)
            {
                // Field 2 is the account text. Write omits it when null or empty, so its absence
                // leaves a.account as it was on entry, or as the new instance's default.
                if (a == null) {a = new global::c2a.R_AccountMoveIn.data(); ProtoBuf.ProtoReader.NoteObject(a, b);}
                // ReadString consumes the length prefix and the text that follows it.
                var str = b.ReadString();
                // Only a non-null result overwrites the field. A repeated tag 2 replaces the
                // earlier text, so the last occurrence wins.
                if (str != null) a.account = str;
            }
            else
            {
                // Unknown field numbers still force the instance into existence, so there is
                // somewhere to store them.
                if (a == null) {a = new global::c2a.R_AccountMoveIn.data(); ProtoBuf.ProtoReader.NoteObject(a, b);}
                // The unrecognized field is copied into the instance's extension data instead of
                // being dropped. This is what the Write methods' AppendExtensionData later emits
                // again, after the known fields.
                b.AppendExtensionData(a);
            }
        }
        // Covers input with no fields at all, where the loop body never runs: a caller passing
        // null gets a fresh instance with default values. A caller-supplied instance is returned
        // unchanged.
        if (a == null) {a = new global::c2a.R_AccountMoveIn.data(); ProtoBuf.ProtoReader.NoteObject(a, b);}
        return a;

    }

    /// <summary>
    /// Serializes R_AccountRemove.data with the same layout as the R_AccountMoveIn writer: tag 1
    /// for ret, tag 2 for account, then extension data. Its enum-to-number table is identical, so a
    /// change to the numbering must be made in both writers and in Read. As before, a must not be
    /// null.
    /// </summary>
    static void Write(global::c2a.R_AccountRemove.data a, ProtoBuf.ProtoWriter b)
    {
        // The exact-type check rejects subclasses before any byte is written, as in the other
        // writer.
        if (((object) a).GetType() != typeof(global::c2a.R_AccountRemove.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2a.R_AccountRemove.data), ((object) a).GetType());
        // Result code copied once into a local; both the header and the switch below depend on it.
        global::core.ProtoEnum.GeneralErrorResult num = a.ret;
        // The header is emitted unconditionally, so even an OK result costs a tag and a one-byte
        // varint on the wire. If the switch then throws, the header is already in the writer.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        // Same fixed mapping as above: 1 to 16, then 18 to 26, 30 to 37 and 40 to 54. The numbers
        // 17, 27 to 29 and 38 to 39 never appear.
        switch (num)
        {
            // OK becomes 1, matching the other writer, so both reply types encode success the same
            // way.
            case global::core.ProtoEnum.GeneralErrorResult.OK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 1, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.UNKNWON_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) 2, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.CONFIG_ERROR:
                ProtoBuf.ProtoWriter.WriteInt32((int) 3, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.INTERNAL_APPROACH_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 4, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CALLING:
                ProtoBuf.ProtoWriter.WriteInt32((int) 5, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 6, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 7, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_NO_VALID_DATA:
                ProtoBuf.ProtoWriter.WriteInt32((int) 8, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_INIT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 9, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_INSERT_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 10, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_UPDATE_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 11, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_CLIENT_REQUEST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 12, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER_RESULT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 13, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ILLEGAL_PROTOCOL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 14, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW:
                ProtoBuf.ProtoWriter.WriteInt32((int) 15, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32((int) 16, b);
                break;
            // The first jump in this table: ERROR_SAME_AREA_ID is sent as 18 because 17 is
            // skipped.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_AREA_ID:
                ProtoBuf.ProtoWriter.WriteInt32((int) 18, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_NOT_PROAREA:
                ProtoBuf.ProtoWriter.WriteInt32((int) 19, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_QUERY_ACCOUNT_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 20, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_NOT_ENOUGH:
                ProtoBuf.ProtoWriter.WriteInt32((int) 21, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_BUSY:
                ProtoBuf.ProtoWriter.WriteInt32((int) 22, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SAME_HOME:
                ProtoBuf.ProtoWriter.WriteInt32((int) 23, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 24, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_ID_NOT_EXIST:
                ProtoBuf.ProtoWriter.WriteInt32((int) 25, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_OP_RIGHT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 26, b);
                break;
            // ERROR_PWD is sent as 30, leaving 27 to 29 unused, the same as in the other writer.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_PWD:
                ProtoBuf.ProtoWriter.WriteInt32((int) 30, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_PLAY_ING:
                ProtoBuf.ProtoWriter.WriteInt32((int) 31, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_TOKEN:
                ProtoBuf.ProtoWriter.WriteInt32((int) 32, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SERVER_MAINTAIN:
                ProtoBuf.ProtoWriter.WriteInt32((int) 33, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_ENCYRPT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 34, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_FILE_DECYRPT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 35, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_FAIL:
                ProtoBuf.ProtoWriter.WriteInt32((int) 36, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_CAMPAIGN_REWARD:
                ProtoBuf.ProtoWriter.WriteInt32((int) 37, b);
                break;
            // ERROR_INVALID_PARAM is sent as 40, leaving 38 and 39 unused.
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_PARAM:
                ProtoBuf.ProtoWriter.WriteInt32((int) 40, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INVALID_CONDITION:
                ProtoBuf.ProtoWriter.WriteInt32((int) 41, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_IN_BATTLE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 42, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ACCOUNT_STATUS:
                ProtoBuf.ProtoWriter.WriteInt32((int) 43, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_ID_CARD:
                ProtoBuf.ProtoWriter.WriteInt32((int) 44, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_PHONE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 45, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_COMPONENT_REDUCE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 46, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_UPDATE_ACTIVITY:
                ProtoBuf.ProtoWriter.WriteInt32((int) 47, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_OVERFLOW_FEATURE:
                ProtoBuf.ProtoWriter.WriteInt32((int) 48, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_UNLOCK_LIMIT:
                ProtoBuf.ProtoWriter.WriteInt32((int) 49, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_SYSTEM_UNLOCK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 50, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_UNKNOWN_ITEM:
                ProtoBuf.ProtoWriter.WriteInt32((int) 51, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_MONEY_OVERFLOW:
                ProtoBuf.ProtoWriter.WriteInt32((int) 52, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_UNLOCK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 53, b);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.ERROR_INIT_TASK:
                ProtoBuf.ProtoWriter.WriteInt32((int) 54, b);
                break;
            // An enum value with no case throws here, after the field 1 header has been written,
            // so the writer holds an incomplete field when the exception leaves.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(b, (object) num);
                break;
        }
        // Null and empty account are both skipped, so a receiver sees no tag 2 and keeps whatever
        // account value it already had.
        var str = a.account;
        if (str != null && str != "")
        {
            // Length-delimited field 2, written only when there is at least one character to send.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(str, b);
        }
        // Unknown fields previously stored on this instance are written back after the known ones,
        // so they are kept across a read and a write.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
    }


}
