public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Builds a c2g.S_EnterBossLevel.data from the reader's current message or sub-item and returns
    /// it. Fields 1 to 4 fill res, sId, bossHp and bossGrade, and any other field number is kept as
    /// extension data. If the caller passes null, the object is created on first use.
    /// </summary>
    private static c2g.S_EnterBossLevel.data Read(c2g.S_EnterBossLevel.data obj, ProtoBuf.ProtoReader reader) {
        // Holds the enum decoded from field 1 between loop passes. If field 1 is absent, obj.res
        // is never assigned and keeps whatever value the new object had.
        core.ProtoEnum.GeneralErrorResult result = default;
        int field;
        // ReadFieldHeader returns a number of 0 or less at the end of the message or sub-item,
        // which ends the loop. If field 1 arrives twice, the later value overwrites the earlier
        // one.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The object is created lazily, inside the loop, so a caller-supplied instance is
            // filled in place rather than replaced.
            if (obj == null) {
                obj = new c2g.S_EnterBossLevel.data();
                // NoteObject registers the new instance with the reader straight after
                // construction, before any of its fields are read.
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            int value;
            switch (field) {
                case 1:
                    value = reader.ReadInt32();
                    // Maps wire integers to GeneralErrorResult members through an explicit table
                    // rather than a cast. For example, wire value 20 becomes IS_NOT_BOSS_TIME and
                    // 35 becomes NOT_ENOUGH_BOSSLEVEL_TICKET.
                    switch (value) {
                        case 1: result = core.ProtoEnum.GeneralErrorResult.PASS; break;
                        case 2: result = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_STAGE_TICKET; break;
                        case 3: result = core.ProtoEnum.GeneralErrorResult.TOWER_NOT_FOUND; break;
                        case 4: result = core.ProtoEnum.GeneralErrorResult.EMPTY_DECK; break;
                        case 5: result = core.ProtoEnum.GeneralErrorResult.NOTEXIST_STAGE; break;
                        case 6: result = core.ProtoEnum.GeneralErrorResult.TOWER_MONSTER; break;
                        case 7: result = core.ProtoEnum.GeneralErrorResult.TIMEOUT_VERSION; break;
                        case 8: result = core.ProtoEnum.GeneralErrorResult.WRONGVERSION; break;
                        case 9: result = core.ProtoEnum.GeneralErrorResult.FAILBYZEROAP; break;
                        case 10: result = core.ProtoEnum.GeneralErrorResult.TODAYJOINMAX; break;
                        case 11: result = core.ProtoEnum.GeneralErrorResult.INVALIDPARAM; break;
                        case 12: result = core.ProtoEnum.GeneralErrorResult.INVALIDKEY; break;
                        case 13: result = core.ProtoEnum.GeneralErrorResult.TOWER_NOT_CLEAR; break;
                        case 14: result = core.ProtoEnum.GeneralErrorResult.STAGE_RESET; break;
                        case 15: result = core.ProtoEnum.GeneralErrorResult.TOWER_NOTENOUGH_GOLD; break;
                        case 16: result = core.ProtoEnum.GeneralErrorResult.PREPAY_FAIL; break;
                        // The table has no case for 17 (nor for 27 to 29, 38, 39 or anything above
                        // 54), so those wire values reach the default branch.
                        case 18: result = core.ProtoEnum.GeneralErrorResult.NONE_INVEN; break;
                        case 19: result = core.ProtoEnum.GeneralErrorResult.NONE_PARTLY; break;
                        case 20: result = core.ProtoEnum.GeneralErrorResult.IS_NOT_BOSS_TIME; break;
                        case 21: result = core.ProtoEnum.GeneralErrorResult.WRONG_BOSS_MONSTER; break;
                        case 22: result = core.ProtoEnum.GeneralErrorResult.NEED_RECONNECT; break;
                        case 23: result = core.ProtoEnum.GeneralErrorResult.TOWERERROR; break;
                        case 24: result = core.ProtoEnum.GeneralErrorResult.TENSECOND; break;
                        case 25: result = core.ProtoEnum.GeneralErrorResult.NONE_ENOUGH_RESULT_INFO; break;
                        case 26: result = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_GAMEPOINT; break;
                        case 30: result = core.ProtoEnum.GeneralErrorResult.NO_PREMIUM_DATE; break;
                        case 31: result = core.ProtoEnum.GeneralErrorResult.NO_PREMIUM; break;
                        case 32: result = core.ProtoEnum.GeneralErrorResult.PREMIUM_SOULSTONE; break;
                        case 33: result = core.ProtoEnum.GeneralErrorResult.PREMIUM_MAZIC_GRAPE; break;
                        case 34: result = core.ProtoEnum.GeneralErrorResult.ALREADY_REWARD_MONTHLY; break;
                        case 35: result = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_BOSSLEVEL_TICKET; break;
                        case 36: result = core.ProtoEnum.GeneralErrorResult.TIME_IS_UP; break;
                        case 37: result = core.ProtoEnum.GeneralErrorResult.ALREADY_RECEIVE_REWARD; break;
                        case 40: result = core.ProtoEnum.GeneralErrorResult.WRONG_TOP_PAGE_ID; break;
                        case 41: result = core.ProtoEnum.GeneralErrorResult.WRONG_NG_ID; break;
                        case 42: result = core.ProtoEnum.GeneralErrorResult.NO_MORE_EVENT_TOP; break;
                        case 43: result = core.ProtoEnum.GeneralErrorResult.NG_IS_FULL; break;
                        case 44: result = core.ProtoEnum.GeneralErrorResult.NOT_EXIST_JOINER; break;
                        case 45: result = core.ProtoEnum.GeneralErrorResult.LEAVE_MEMBER; break;
                        case 46: result = core.ProtoEnum.GeneralErrorResult.ALREADY_SET_SETTING_NG; break;
                        case 47: result = core.ProtoEnum.GeneralErrorResult.ONLY_NG_OWNER; break;
                        case 48: result = core.ProtoEnum.GeneralErrorResult.NG_HAS_JOINER; break;
                        case 49: result = core.ProtoEnum.GeneralErrorResult.NG_NOT_READY; break;
                        case 50: result = core.ProtoEnum.GeneralErrorResult.NG_IS_ALREADY_JOIN; break;
                        case 51: result = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_NG_TICKET; break;
                        case 52: result = core.ProtoEnum.GeneralErrorResult.CAN_NOT_CHANGED_DIFFICULT; break;
                        case 53: result = core.ProtoEnum.GeneralErrorResult.CAN_STOP_REMATCH; break;
                        case 54: result = core.ProtoEnum.GeneralErrorResult.CAN_STOP_REMATCH_MASTER; break;
                        default:
                            // Unmapped values, zero and negatives included, go to
                            // ThrowEnumException, which raises an exception for the enum type. The
                            // assignment to obj.res below is then not reached.
                            reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                            break;
                    }
                    // The enum is stored only after the table lookup, so an unmapped value never
                    // lands in obj.res.
                    obj.res = result;
                    break;
                // Fields 2 to 4 are plain varint int32 values, copied straight into their members
                // with no range checks.
                case 2:
                    value = reader.ReadInt32();
                    obj.sId = value;
                    break;
                case 3:
                    value = reader.ReadInt32();
                    obj.bossHp = value;
                    break;
                case 4:
                    value = reader.ReadInt32();
                    obj.bossGrade = value;
                    break;
                default:
                    // Unknown field numbers are stored on the object as extension data rather than
                    // skipped. The cast means the data type must implement IExtensible, or this
                    // line throws.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // An empty message never enters the loop body, so this fallback makes sure the caller gets
        // a fresh, registered object instead of null.
        if (obj == null) {
            obj = new c2g.S_EnterBossLevel.data();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a c2g.S_EnterElemLevel.data as field 1 (id) and field 2 (success). Both are
    /// written only when they differ from their default.
    /// </summary>
    private static void Write(c2g.S_EnterElemLevel.data obj, ProtoBuf.ProtoWriter writer) {
        // Only the exact type is accepted. A subclass instance is rejected through
        // ThrowUnexpectedSubtype, because this writer knows only the two base fields.
        if (obj.GetType() != typeof(c2g.S_EnterElemLevel.data)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EnterElemLevel.data), obj.GetType());
        }
        int id = obj.id;
        // A zero id is left out entirely. Read then never assigns id, so the value seen after a
        // round trip is whatever the new object starts with.
        if (id != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
        }
        bool success = obj.success;
        // False is left out, and true is written as field 2 with varint value 1.
        if (success) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        // Writes back any unknown fields that Read stored, after the known fields, so they survive
        // a read and write round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// The mirror of the Write above. Field 1 fills id, field 2 fills success, and other fields
    /// become extension data, with the same lazy creation and empty-message fallback as the other
    /// readers.
    /// </summary>
    private static c2g.S_EnterElemLevel.data Read(c2g.S_EnterElemLevel.data obj, ProtoBuf.ProtoReader reader) {
        int field;
        // Fields may arrive in any order, and a repeated field simply overwrites the earlier
        // value.
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new c2g.S_EnterElemLevel.data();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            switch (field) {
                case 1:
                    int id = reader.ReadInt32();
                    obj.id = id;
                    break;
                case 2:
                    bool success = reader.ReadBoolean();
                    obj.success = success;
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        if (obj == null) {
            obj = new c2g.S_EnterElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a c2g.S_EnterEndless.data: the result enum as field 1, level and remainCount as
    /// fields 2 and 3 when nonzero, then each card as a nested message under field 4.
    /// </summary>
    private static void Write(c2g.S_EnterEndless.data obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_EnterEndless.data)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EnterEndless.data), obj.GetType());
        }
        core.ProtoEnum.EndlessResult res = obj.res;
        // Unlike the int fields, the result header is written unconditionally, so field 1 is
        // always present in the output.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Converts each EndlessResult member to a fixed wire number, for example NOTTICKET to 4.
        // This is the inverse of the table in the Read below, so the two must change together.
        switch (res) {
            case core.ProtoEnum.EndlessResult.OK: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case core.ProtoEnum.EndlessResult.CLOSE: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case core.ProtoEnum.EndlessResult.NOCARD: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case core.ProtoEnum.EndlessResult.NOTTICKET: ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case core.ProtoEnum.EndlessResult.NODATA: ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            // Any value outside the five listed members throws ThrowEnumException, raised after
            // field 1's header is already written.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
                break;
        }
        int level = obj.level;
        if (level != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(level, writer);
        }
        int remainCount = obj.remainCount;
        if (remainCount != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(remainCount, writer);
        }
        // A null list writes nothing for field 4, and an empty list also writes nothing. Read
        // cannot tell the two apart.
        System.Collections.Generic.List<core.EndlessCardInfo.data> cardInfos = obj.cardInfos;
        if (cardInfos != null) {
            foreach (core.EndlessCardInfo.data item in cardInfos) {
                // Each card gets its own field 4 header with the length-delimited wire type, so
                // the list is sent as repeated field 4 entries rather than as one packed block.
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can frame the
                // sub-message with its length. The token must be passed back to the matching
                // EndSubItem.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                // Overload resolution picks the Write that takes core.EndlessCardInfo.data, which
                // encodes the card's own fields.
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a c2g.S_EnterEndless.data: field 1 goes through an enum table, fields 2 and 3 are
    /// ints, and field 4 entries are decoded as nested card messages. Other fields become extension
    /// data.
    /// </summary>
    private static c2g.S_EnterEndless.data Read(c2g.S_EnterEndless.data obj, ProtoBuf.ProtoReader reader) {
        core.ProtoEnum.EndlessResult result = default;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new c2g.S_EnterEndless.data();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            int value;
            switch (field) {
                case 1:
                    value = reader.ReadInt32();
                    // Wire 1 to 5 map to OK, CLOSE, NOCARD, NOTTICKET and NODATA, matching the
                    // Write above. Any other value throws.
                    switch (value) {
                        case 1: result = core.ProtoEnum.EndlessResult.OK; break;
                        case 2: result = core.ProtoEnum.EndlessResult.CLOSE; break;
                        case 3: result = core.ProtoEnum.EndlessResult.NOCARD; break;
                        case 4: result = core.ProtoEnum.EndlessResult.NOTTICKET; break;
                        case 5: result = core.ProtoEnum.EndlessResult.NODATA; break;
                        default:
                            reader.ThrowEnumException(typeof(core.ProtoEnum.EndlessResult), value);
                            break;
                    }
                    obj.res = result;
                    break;
                case 2:
                    value = reader.ReadInt32();
                    obj.level = value;
                    break;
                case 3:
                    value = reader.ReadInt32();
                    obj.remainCount = value;
                    break;
                case 4:
                    // Starts from the list already on the object if there is one. Otherwise it
                    // builds a new list for the entries read in this pass.
                    System.Collections.Generic.List<core.EndlessCardInfo.data> cardInfos = obj.cardInfos;
                    if (cardInfos == null) {
                        cardInfos = new System.Collections.Generic.List<core.EndlessCardInfo.data>();
                    }
                    // Saves the current field number (4) so the loop below can keep consuming
                    // entries only while the next header repeats it.
                    int fieldNumber = reader.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it is field 4 again. A
                    // different field ends the do loop and leaves that header for the outer while,
                    // and a later run of field 4 re-enters this case.
                    do {
                        // StartSubItem limits the reader to this card's length-delimited bytes.
                        // The nested Read's header loop therefore stops at the end of the card,
                        // not at the end of the outer message.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing a typed null makes the nested Read create a fresh card each time
                        // and selects the core.EndlessCardInfo.data overload.
                        core.EndlessCardInfo.data item = Read((core.EndlessCardInfo.data)null, reader);
                        // EndSubItem must pair with the token from StartSubItem; it moves the
                        // reader past the card so the next header belongs to the outer message
                        // again.
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        cardInfos.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Keeps the non-null guarantee for a message that carried no fields at all.
        if (obj == null) {
            obj = new c2g.S_EnterEndless.data();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Serializes a c2g.S_EnterGame.data: the login result as field 1, which is always written,
    /// then enterLevel and enterBossLevel as fields 2 and 3 when they are nonzero.
    /// </summary>
    private static void Write(c2g.S_EnterGame.data obj, ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(c2g.S_EnterGame.data)) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EnterGame.data), obj.GetType());
        }
        core.ProtoEnum.LoginResult result = obj.result;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // Maps each LoginResult member to wire numbers 1 to 22 in declaration order. For example,
        // BAN is written as header field 1 varint followed by the value 10.
        switch (result) {
            case core.ProtoEnum.LoginResult.SUCCESS: ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case core.ProtoEnum.LoginResult.WRONG_ID_PW: ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case core.ProtoEnum.LoginResult.ANOTHER_PLATFORM: ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case core.ProtoEnum.LoginResult.DB_ERROR: ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            case core.ProtoEnum.LoginResult.DUP_ID: ProtoBuf.ProtoWriter.WriteInt32(5, writer); break;
            case core.ProtoEnum.LoginResult.ALREADY_CONNECT: ProtoBuf.ProtoWriter.WriteInt32(6, writer); break;
            case core.ProtoEnum.LoginResult.EMPTY_STUB: ProtoBuf.ProtoWriter.WriteInt32(7, writer); break;
            case core.ProtoEnum.LoginResult.TIMEOVER: ProtoBuf.ProtoWriter.WriteInt32(8, writer); break;
            case core.ProtoEnum.LoginResult.DISCONNECTED: ProtoBuf.ProtoWriter.WriteInt32(9, writer); break;
            case core.ProtoEnum.LoginResult.BAN: ProtoBuf.ProtoWriter.WriteInt32(10, writer); break;
            case core.ProtoEnum.LoginResult.MESSAGE: ProtoBuf.ProtoWriter.WriteInt32(11, writer); break;
            case core.ProtoEnum.LoginResult.INVALID_VERSION: ProtoBuf.ProtoWriter.WriteInt32(12, writer); break;
            case core.ProtoEnum.LoginResult.NOT_EXIST_ID: ProtoBuf.ProtoWriter.WriteInt32(13, writer); break;
            case core.ProtoEnum.LoginResult.TRY_REBIRTH: ProtoBuf.ProtoWriter.WriteInt32(14, writer); break;
            case core.ProtoEnum.LoginResult.EMPLTY_NODE_INDEX: ProtoBuf.ProtoWriter.WriteInt32(15, writer); break;
            case core.ProtoEnum.LoginResult.SYSTEM_MESSAGE: ProtoBuf.ProtoWriter.WriteInt32(16, writer); break;
            case core.ProtoEnum.LoginResult.DEFLECTION_ID_PASSWORD: ProtoBuf.ProtoWriter.WriteInt32(17, writer); break;
            case core.ProtoEnum.LoginResult.NEED_APP_VERSION_UPGRADE: ProtoBuf.ProtoWriter.WriteInt32(18, writer); break;
            case core.ProtoEnum.LoginResult.NEED_PATCH: ProtoBuf.ProtoWriter.WriteInt32(19, writer); break;
            case core.ProtoEnum.LoginResult.CLOSED_SERVER: ProtoBuf.ProtoWriter.WriteInt32(20, writer); break;
            case core.ProtoEnum.LoginResult.FULL_SERVER: ProtoBuf.ProtoWriter.WriteInt32(21, writer); break;
            case core.ProtoEnum.LoginResult.CHANGE_TIME: ProtoBuf.ProtoWriter.WriteInt32(22, writer); break;
            // An enum value outside the 22 listed members throws here instead of writing an
            // unreadable number.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
                break;
        }
        int enterLevel = obj.enterLevel;
        // A zero enterLevel or enterBossLevel is omitted. For example, an object with result
        // SUCCESS and both levels 0 encodes only field 1 with value 1.
        if (enterLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(enterLevel, writer);
        }
        int enterBossLevel = obj.enterBossLevel;
        if (enterBossLevel != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(enterBossLevel, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
    /// <summary>
    /// Reads a c2g.S_EnterGame.data using the same pattern as the other readers: a lazily created
    /// object, a table-decoded enum in field 1, int fields 2 and 3, and extension data for anything
    /// else.
    /// </summary>
    private static c2g.S_EnterGame.data Read(c2g.S_EnterGame.data obj, ProtoBuf.ProtoReader reader) {
        // Defaults to the enum's zero value. It is only written to obj.result after a successful
        // table lookup, so an absent field 1 leaves obj.result untouched.
        core.ProtoEnum.LoginResult result = default;
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) {
                obj = new c2g.S_EnterGame.data();
                ProtoBuf.ProtoReader.NoteObject(obj, reader);
            }
            int value;
            switch (field) {
                case 1:
                    value = reader.ReadInt32();
                    // The inverse of the Write table above: wire 1 to 22 become SUCCESS through
                    // CHANGE_TIME, and anything else, such as 0 or 23, throws.
                    switch (value) {
                        case 1: result = core.ProtoEnum.LoginResult.SUCCESS; break;
                        case 2: result = core.ProtoEnum.LoginResult.WRONG_ID_PW; break;
                        case 3: result = core.ProtoEnum.LoginResult.ANOTHER_PLATFORM; break;
                        case 4: result = core.ProtoEnum.LoginResult.DB_ERROR; break;
                        case 5: result = core.ProtoEnum.LoginResult.DUP_ID; break;
                        case 6: result = core.ProtoEnum.LoginResult.ALREADY_CONNECT; break;
                        case 7: result = core.ProtoEnum.LoginResult.EMPTY_STUB; break;
                        case 8: result = core.ProtoEnum.LoginResult.TIMEOVER; break;
                        case 9: result = core.ProtoEnum.LoginResult.DISCONNECTED; break;
                        case 10: result = core.ProtoEnum.LoginResult.BAN; break;
                        case 11: result = core.ProtoEnum.LoginResult.MESSAGE; break;
                        case 12: result = core.ProtoEnum.LoginResult.INVALID_VERSION; break;
                        case 13: result = core.ProtoEnum.LoginResult.NOT_EXIST_ID; break;
                        case 14: result = core.ProtoEnum.LoginResult.TRY_REBIRTH; break;
                        case 15: result = core.ProtoEnum.LoginResult.EMPLTY_NODE_INDEX; break;
                        case 16: result = core.ProtoEnum.LoginResult.SYSTEM_MESSAGE; break;
                        case 17: result = core.ProtoEnum.LoginResult.DEFLECTION_ID_PASSWORD; break;
                        case 18: result = core.ProtoEnum.LoginResult.NEED_APP_VERSION_UPGRADE; break;
                        case 19: result = core.ProtoEnum.LoginResult.NEED_PATCH; break;
                        case 20: result = core.ProtoEnum.LoginResult.CLOSED_SERVER; break;
                        case 21: result = core.ProtoEnum.LoginResult.FULL_SERVER; break;
                        case 22: result = core.ProtoEnum.LoginResult.CHANGE_TIME; break;
                        default:
                            reader.ThrowEnumException(typeof(core.ProtoEnum.LoginResult), value);
                            break;
                    }
                    obj.result = result;
                    break;
                case 2:
                    value = reader.ReadInt32();
                    obj.enterLevel = value;
                    break;
                // enterBossLevel accepts any int32, including negative values, with no validation
                // here.
                case 3:
                    value = reader.ReadInt32();
                    obj.enterBossLevel = value;
                    break;
                default:
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
            }
        }
        // Returns a registered empty S_EnterGame.data when the input had no fields, so callers
        // never receive null.
        if (obj == null) {
            obj = new c2g.S_EnterGame.data();
            ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
