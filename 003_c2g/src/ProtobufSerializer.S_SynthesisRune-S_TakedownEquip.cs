public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Decodes an S_SynthesisRune.data message from the reader into param, or into a new instance
    /// when param is null. Field 1 is a result code, field 2 is runeId and field 3 is count, all as
    /// Int32. Any other field number is stored as extension data. The method returns the instance
    /// it filled. Fields that are not on the wire keep the value they already had on param.
    /// </summary>
    private static c2g.S_SynthesisRune.data Read(c2g.S_SynthesisRune.data param, ProtoBuf.ProtoReader source)
    {
        // Holds the decoded result code until it is assigned to param.res. It is rebuilt on every
        // field-1 entry, so if field 1 appears twice the last one wins.
        core.ProtoEnum.GeneralErrorResult _res = default(core.ProtoEnum.GeneralErrorResult);
        int r;
        // ReadFieldHeader returns the next field number, or 0 when the current message has no more
        // fields. That return value ends the loop. Fields can arrive in any order, so each branch
        // is tested against the number it returned.
        while ((r = source.ReadFieldHeader()) > 0)
            if (r == 1)
            {
                // The target is created only when the first field is found. A caller that passes
                // an existing instance has the wire data merged into that instance instead of
                // receiving a fresh object.
                if ((object)param == null)
                {
                    c2g.S_SynthesisRune.data created = new c2g.S_SynthesisRune.data();
                    // Registers the new instance with the reader before any field is written into
                    // it, so the reader's object tracking refers to the same object this method
                    // returns.
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                var value = source.ReadInt32();
                // Wire numbers map to enum members through this explicit table rather than by
                // casting. The table has gaps: 0, 17, 27 to 29 and 38 to 39 have no case. For
                // example, a wire value of 9 gives NOT_ENOUGH_COUNT, while a wire value of 17 goes
                // to the default branch.
                switch (value)
                {
                    case 1: _res = core.ProtoEnum.GeneralErrorResult.SUCCESS; break;
                    case 2: _res = core.ProtoEnum.GeneralErrorResult.UNKNOWN_INTERVAL_SERVER_ERROR; break;
                    case 3: _res = core.ProtoEnum.GeneralErrorResult.REQUEST_PROCESS_FAIL; break;
                    case 4: _res = core.ProtoEnum.GeneralErrorResult.DISCONNECTED_SERVER; break;
                    case 5: _res = core.ProtoEnum.GeneralErrorResult.NETWORK_ERROR; break;
                    case 6: _res = core.ProtoEnum.GeneralErrorResult.TIME_OUT; break;
                    case 7: _res = core.ProtoEnum.GeneralErrorResult.APK_VERSION_MISS_MATCH; break;
                    case 8: _res = core.ProtoEnum.GeneralErrorResult.RELOAD_DO_AUTH; break;
                    case 9: _res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_COUNT; break;
                    case 10: _res = core.ProtoEnum.GeneralErrorResult.INVALID_DATA; break;
                    case 11: _res = core.ProtoEnum.GeneralErrorResult.BLACKLIST_USER; break;
                    case 12: _res = core.ProtoEnum.GeneralErrorResult.IP_BLOCK; break;
                    case 13: _res = core.ProtoEnum.GeneralErrorResult.LIMIT_MOVE_CONTINENT; break;
                    case 14: _res = core.ProtoEnum.GeneralErrorResult.CHECK_DIAGNOSIS_LIST; break;
                    case 15: _res = core.ProtoEnum.GeneralErrorResult.ALREADY_REFERENCE_USER; break;
                    case 16: _res = core.ProtoEnum.GeneralErrorResult.ALREADY_DIAGNOSIS_COMPENSATION; break;
                    case 18: _res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_COST; break;
                    case 19: _res = core.ProtoEnum.GeneralErrorResult.LMS_CUSTOM_VERSION; break;
                    case 20: _res = core.ProtoEnum.GeneralErrorResult.STORE_PREVIOUS_VERSION; break;
                    case 21: _res = core.ProtoEnum.GeneralErrorResult.STORE_RECOVER_VERSION_FAIL; break;
                    case 22: _res = core.ProtoEnum.GeneralErrorResult.RETRY_AUTO_REGIST_USER; break;
                    case 23: _res = core.ProtoEnum.GeneralErrorResult.EQUIPMENT_BREAKAWAY; break;
                    case 24: _res = core.ProtoEnum.GeneralErrorResult.SET_NOT_ENOUGH; break;
                    case 25: _res = core.ProtoEnum.GeneralErrorResult.EQUIPMENT_SLOT_POSITION_MISMATCH; break;
                    case 26: _res = core.ProtoEnum.GeneralErrorResult.NOT_EXIST_ITEM; break;
                    case 30: _res = core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_LENGTH; break;
                    case 31: _res = core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_INJEUNG; break;
                    case 32: _res = core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_FILTER; break;
                    case 33: _res = core.ProtoEnum.GeneralErrorResult.USER_NONE; break;
                    case 34: _res = core.ProtoEnum.GeneralErrorResult.DUP_NICKNAME; break;
                    case 35: _res = core.ProtoEnum.GeneralErrorResult.VALIDATE_BLACKLIST_USER; break;
                    case 36: _res = core.ProtoEnum.GeneralErrorResult.FAIL_RENAME_NOT_CHANGE; break;
                    case 37: _res = core.ProtoEnum.GeneralErrorResult.FAIL_CREATE_USER_ITEM; break;
                    case 40: _res = core.ProtoEnum.GeneralErrorResult.INVALID_ARG; break;
                    case 41: _res = core.ProtoEnum.GeneralErrorResult.NOT_EXIST_EQUIP; break;
                    case 42: _res = core.ProtoEnum.GeneralErrorResult.SECURE_CACHE_NOT_INIT; break;
                    case 43: _res = core.ProtoEnum.GeneralErrorResult.CURRENCY_SUM_OVERFLOW; break;
                    case 44: _res = core.ProtoEnum.GeneralErrorResult.CHECK_IAP_SERVER; break;
                    case 45: _res = core.ProtoEnum.GeneralErrorResult.PAYMKT_VERIFYTRANSACTION_RETRY; break;
                    case 46: _res = core.ProtoEnum.GeneralErrorResult.PAYMKT_VERIFYTRANSACTION_FAIL; break;
                    case 47: _res = core.ProtoEnum.GeneralErrorResult.PAYMKT_PURCHASE_NOT_MATCH; break;
                    case 48: _res = core.ProtoEnum.GeneralErrorResult.EQUIP_EXIST_SUBSLOT; break;
                    case 49: _res = core.ProtoEnum.GeneralErrorResult.EQUIP_DISMANTLE_MAIN_SLOT; break;
                    case 50: _res = core.ProtoEnum.GeneralErrorResult.DISMANTLE_EXCEED_RUNE_SLOT; break;
                    case 51: _res = core.ProtoEnum.GeneralErrorResult.DISMANTLE_EXCEED_SPECIAL_SPARK; break;
                    case 52: _res = core.ProtoEnum.GeneralErrorResult.CURRECNCY_NOT_ENOUGH; break;
                    case 53: _res = core.ProtoEnum.GeneralErrorResult.INVENTORY_NOT_ENOUGH; break;
                    case 54: _res = core.ProtoEnum.GeneralErrorResult.GACHA_INVALID_ARG; break;
                    // Any wire value that has no case, including 0 and negative numbers, is passed
                    // to ThrowEnumException together with the enum type. The value is not kept on
                    // param.
                    default:
                        source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                        break;
                }

                // Runs only after a matched case, so param.res receives the member chosen by the
                // switch for this entry.
                param.res = _res;
            }
            else if (r == 2)
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisRune.data created = new c2g.S_SynthesisRune.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // runeId is read as a plain Int32 varint and overwrites whatever value param held.
                // A value of 0 on the wire is stored as 0.
                var runeId = source.ReadInt32();
                param.runeId = runeId;
            }
            else if (r == 3)
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisRune.data created = new c2g.S_SynthesisRune.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // count follows the same Int32 rule as runeId. A repeated field 3 leaves only its
                // last value.
                var count = source.ReadInt32();
                param.count = count;
            }
            else
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisRune.data created = new c2g.S_SynthesisRune.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // Any field number other than 1, 2 or 3 is copied into param's extension store
                // instead of being dropped. A matching Write passes that data back out through
                // AppendExtensionData.
                source.AppendExtensionData(param);
            }

        // Covers a message with no fields at all: the caller still gets a registered instance,
        // with all members left at their defaults.
        if ((object)param == null)
        {
            c2g.S_SynthesisRune.data created = new c2g.S_SynthesisRune.data();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            param = created;
        }

        return param;
    }

    /// <summary>
    /// Encodes an S_SynthesisSpar.data. Field 1, the result code, is always written. Field 2
    /// (sparId) and field 3 (count) are written only when nonzero. Extension data captured on read
    /// goes last.
    /// </summary>
    private static void Write(c2g.S_SynthesisSpar.data param, ProtoBuf.ProtoWriter destination)
    {
        // Only the exact data type is accepted. A derived instance is reported through
        // ThrowUnexpectedSubtype rather than being written with this base layout.
        if ((object)param.GetType() != typeof(c2g.S_SynthesisSpar.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SynthesisSpar.data), param.GetType());
        core.ProtoEnum.GeneralErrorResult res = param.res;
        // The header for field 1 is written unconditionally, before the value is checked. Even
        // SUCCESS therefore goes on the wire, as the number 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, destination);
        var val = res;
        // Each enum member is mapped back to the same wire number the Read switch expects, so the
        // write and read sides round-trip. For example, NOT_ENOUGH_COST writes 18 and reads back
        // as NOT_ENOUGH_COST. A value matching no branch goes to ThrowEnumException after its
        // field header has already been written.
        if (val == core.ProtoEnum.GeneralErrorResult.SUCCESS) ProtoBuf.ProtoWriter.WriteInt32(1, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.UNKNOWN_INTERVAL_SERVER_ERROR)
            ProtoBuf.ProtoWriter.WriteInt32(2, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.REQUEST_PROCESS_FAIL)
            ProtoBuf.ProtoWriter.WriteInt32(3, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.DISCONNECTED_SERVER)
            ProtoBuf.ProtoWriter.WriteInt32(4, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.NETWORK_ERROR) ProtoBuf.ProtoWriter.WriteInt32(5, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.TIME_OUT) ProtoBuf.ProtoWriter.WriteInt32(6, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.APK_VERSION_MISS_MATCH)
            ProtoBuf.ProtoWriter.WriteInt32(7, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.RELOAD_DO_AUTH) ProtoBuf.ProtoWriter.WriteInt32(8, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_COUNT)
            ProtoBuf.ProtoWriter.WriteInt32(9, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.INVALID_DATA) ProtoBuf.ProtoWriter.WriteInt32(10, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.BLACKLIST_USER)
            ProtoBuf.ProtoWriter.WriteInt32(11, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.IP_BLOCK) ProtoBuf.ProtoWriter.WriteInt32(12, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.LIMIT_MOVE_CONTINENT)
            ProtoBuf.ProtoWriter.WriteInt32(13, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.CHECK_DIAGNOSIS_LIST)
            ProtoBuf.ProtoWriter.WriteInt32(14, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.ALREADY_REFERENCE_USER)
            ProtoBuf.ProtoWriter.WriteInt32(15, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.ALREADY_DIAGNOSIS_COMPENSATION)
            ProtoBuf.ProtoWriter.WriteInt32(16, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_COST)
            ProtoBuf.ProtoWriter.WriteInt32(18, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.LMS_CUSTOM_VERSION)
            ProtoBuf.ProtoWriter.WriteInt32(19, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.STORE_PREVIOUS_VERSION)
            ProtoBuf.ProtoWriter.WriteInt32(20, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.STORE_RECOVER_VERSION_FAIL)
            ProtoBuf.ProtoWriter.WriteInt32(21, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.RETRY_AUTO_REGIST_USER)
            ProtoBuf.ProtoWriter.WriteInt32(22, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.EQUIPMENT_BREAKAWAY)
            ProtoBuf.ProtoWriter.WriteInt32(23, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.SET_NOT_ENOUGH) ProtoBuf.ProtoWriter.WriteInt32(24, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.EQUIPMENT_SLOT_POSITION_MISMATCH)
            ProtoBuf.ProtoWriter.WriteInt32(25, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.NOT_EXIST_ITEM)
            ProtoBuf.ProtoWriter.WriteInt32(26, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_LENGTH)
            ProtoBuf.ProtoWriter.WriteInt32(30, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_INJEUNG)
            ProtoBuf.ProtoWriter.WriteInt32(31, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_FILTER)
            ProtoBuf.ProtoWriter.WriteInt32(32, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.USER_NONE) ProtoBuf.ProtoWriter.WriteInt32(33, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.DUP_NICKNAME) ProtoBuf.ProtoWriter.WriteInt32(34, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.VALIDATE_BLACKLIST_USER)
            ProtoBuf.ProtoWriter.WriteInt32(35, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.FAIL_RENAME_NOT_CHANGE)
            ProtoBuf.ProtoWriter.WriteInt32(36, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.FAIL_CREATE_USER_ITEM)
            ProtoBuf.ProtoWriter.WriteInt32(37, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.INVALID_ARG) ProtoBuf.ProtoWriter.WriteInt32(40, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.NOT_EXIST_EQUIP)
            ProtoBuf.ProtoWriter.WriteInt32(41, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.SECURE_CACHE_NOT_INIT)
            ProtoBuf.ProtoWriter.WriteInt32(42, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.CURRENCY_SUM_OVERFLOW)
            ProtoBuf.ProtoWriter.WriteInt32(43, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.CHECK_IAP_SERVER)
            ProtoBuf.ProtoWriter.WriteInt32(44, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.PAYMKT_VERIFYTRANSACTION_RETRY)
            ProtoBuf.ProtoWriter.WriteInt32(45, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.PAYMKT_VERIFYTRANSACTION_FAIL)
            ProtoBuf.ProtoWriter.WriteInt32(46, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.PAYMKT_PURCHASE_NOT_MATCH)
            ProtoBuf.ProtoWriter.WriteInt32(47, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.EQUIP_EXIST_SUBSLOT)
            ProtoBuf.ProtoWriter.WriteInt32(48, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.EQUIP_DISMANTLE_MAIN_SLOT)
            ProtoBuf.ProtoWriter.WriteInt32(49, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.DISMANTLE_EXCEED_RUNE_SLOT)
            ProtoBuf.ProtoWriter.WriteInt32(50, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.DISMANTLE_EXCEED_SPECIAL_SPARK)
            ProtoBuf.ProtoWriter.WriteInt32(51, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.CURRECNCY_NOT_ENOUGH)
            ProtoBuf.ProtoWriter.WriteInt32(52, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.INVENTORY_NOT_ENOUGH)
            ProtoBuf.ProtoWriter.WriteInt32(53, destination);
        else if (val == core.ProtoEnum.GeneralErrorResult.GACHA_INVALID_ARG)
            ProtoBuf.ProtoWriter.WriteInt32(54, destination);
        else ProtoBuf.ProtoWriter.ThrowEnumException(destination, val);

        // A zero sparId is left off the wire. A reader then sees no field 2 and keeps its own
        // current value, which is 0 for a newly created instance.
        var sparId = param.sparId;
        if (sparId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, destination);
            ProtoBuf.ProtoWriter.WriteInt32(sparId, destination);
        }

        // For example, with sparId 0 and count 5 the output carries only field 1 and field 3 = 5.
        // With count 0 as well, only field 1 is written.
        var count = param.count;
        if (count != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, destination);
            ProtoBuf.ProtoWriter.WriteInt32(count, destination);
        }

        // Unknown fields stored on param during a previous Read are written after the known
        // fields, so the message keeps them when re-sent.
        ProtoBuf.ProtoWriter.AppendExtensionData(param, destination);
    }

    /// <summary>
    /// Mirror of the S_SynthesisSpar Write. It reads field 1 as a result code through the same
    /// number table, field 2 into sparId and field 3 into count. Every other field goes to
    /// extension data. It follows the same lazy-creation and merge-into-param rules as the
    /// S_SynthesisRune reader.
    /// </summary>
    private static c2g.S_SynthesisSpar.data Read(c2g.S_SynthesisSpar.data param, ProtoBuf.ProtoReader source)
    {
        // default(GeneralErrorResult) is only a starting value. It reaches param.res only after a
        // case in the switch below has replaced it.
        core.ProtoEnum.GeneralErrorResult _res = default(core.ProtoEnum.GeneralErrorResult);
        int r;
        while ((r = source.ReadFieldHeader()) > 0)
            if (r == 1)
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisSpar.data created = new c2g.S_SynthesisSpar.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                var value = source.ReadInt32();
                // This table must stay identical to the if-chain in Write for
                // S_SynthesisSpar.data. A number added to one side but not the other makes that
                // code fail to round-trip through ThrowEnumException.
                switch (value)
                {
                    case 1: _res = core.ProtoEnum.GeneralErrorResult.SUCCESS; break;
                    case 2: _res = core.ProtoEnum.GeneralErrorResult.UNKNOWN_INTERVAL_SERVER_ERROR; break;
                    case 3: _res = core.ProtoEnum.GeneralErrorResult.REQUEST_PROCESS_FAIL; break;
                    case 4: _res = core.ProtoEnum.GeneralErrorResult.DISCONNECTED_SERVER; break;
                    case 5: _res = core.ProtoEnum.GeneralErrorResult.NETWORK_ERROR; break;
                    case 6: _res = core.ProtoEnum.GeneralErrorResult.TIME_OUT; break;
                    case 7: _res = core.ProtoEnum.GeneralErrorResult.APK_VERSION_MISS_MATCH; break;
                    case 8: _res = core.ProtoEnum.GeneralErrorResult.RELOAD_DO_AUTH; break;
                    case 9: _res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_COUNT; break;
                    case 10: _res = core.ProtoEnum.GeneralErrorResult.INVALID_DATA; break;
                    case 11: _res = core.ProtoEnum.GeneralErrorResult.BLACKLIST_USER; break;
                    case 12: _res = core.ProtoEnum.GeneralErrorResult.IP_BLOCK; break;
                    case 13: _res = core.ProtoEnum.GeneralErrorResult.LIMIT_MOVE_CONTINENT; break;
                    case 14: _res = core.ProtoEnum.GeneralErrorResult.CHECK_DIAGNOSIS_LIST; break;
                    case 15: _res = core.ProtoEnum.GeneralErrorResult.ALREADY_REFERENCE_USER; break;
                    case 16: _res = core.ProtoEnum.GeneralErrorResult.ALREADY_DIAGNOSIS_COMPENSATION; break;
                    case 18: _res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_COST; break;
                    case 19: _res = core.ProtoEnum.GeneralErrorResult.LMS_CUSTOM_VERSION; break;
                    case 20: _res = core.ProtoEnum.GeneralErrorResult.STORE_PREVIOUS_VERSION; break;
                    case 21: _res = core.ProtoEnum.GeneralErrorResult.STORE_RECOVER_VERSION_FAIL; break;
                    case 22: _res = core.ProtoEnum.GeneralErrorResult.RETRY_AUTO_REGIST_USER; break;
                    case 23: _res = core.ProtoEnum.GeneralErrorResult.EQUIPMENT_BREAKAWAY; break;
                    case 24: _res = core.ProtoEnum.GeneralErrorResult.SET_NOT_ENOUGH; break;
                    case 25: _res = core.ProtoEnum.GeneralErrorResult.EQUIPMENT_SLOT_POSITION_MISMATCH; break;
                    case 26: _res = core.ProtoEnum.GeneralErrorResult.NOT_EXIST_ITEM; break;
                    case 30: _res = core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_LENGTH; break;
                    case 31: _res = core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_INJEUNG; break;
                    case 32: _res = core.ProtoEnum.GeneralErrorResult.FAIL_NICKNAME_FILTER; break;
                    case 33: _res = core.ProtoEnum.GeneralErrorResult.USER_NONE; break;
                    case 34: _res = core.ProtoEnum.GeneralErrorResult.DUP_NICKNAME; break;
                    case 35: _res = core.ProtoEnum.GeneralErrorResult.VALIDATE_BLACKLIST_USER; break;
                    case 36: _res = core.ProtoEnum.GeneralErrorResult.FAIL_RENAME_NOT_CHANGE; break;
                    case 37: _res = core.ProtoEnum.GeneralErrorResult.FAIL_CREATE_USER_ITEM; break;
                    case 40: _res = core.ProtoEnum.GeneralErrorResult.INVALID_ARG; break;
                    case 41: _res = core.ProtoEnum.GeneralErrorResult.NOT_EXIST_EQUIP; break;
                    case 42: _res = core.ProtoEnum.GeneralErrorResult.SECURE_CACHE_NOT_INIT; break;
                    case 43: _res = core.ProtoEnum.GeneralErrorResult.CURRENCY_SUM_OVERFLOW; break;
                    case 44: _res = core.ProtoEnum.GeneralErrorResult.CHECK_IAP_SERVER; break;
                    case 45: _res = core.ProtoEnum.GeneralErrorResult.PAYMKT_VERIFYTRANSACTION_RETRY; break;
                    case 46: _res = core.ProtoEnum.GeneralErrorResult.PAYMKT_VERIFYTRANSACTION_FAIL; break;
                    case 47: _res = core.ProtoEnum.GeneralErrorResult.PAYMKT_PURCHASE_NOT_MATCH; break;
                    case 48: _res = core.ProtoEnum.GeneralErrorResult.EQUIP_EXIST_SUBSLOT; break;
                    case 49: _res = core.ProtoEnum.GeneralErrorResult.EQUIP_DISMANTLE_MAIN_SLOT; break;
                    case 50: _res = core.ProtoEnum.GeneralErrorResult.DISMANTLE_EXCEED_RUNE_SLOT; break;
                    case 51: _res = core.ProtoEnum.GeneralErrorResult.DISMANTLE_EXCEED_SPECIAL_SPARK; break;
                    case 52: _res = core.ProtoEnum.GeneralErrorResult.CURRECNCY_NOT_ENOUGH; break;
                    case 53: _res = core.ProtoEnum.GeneralErrorResult.INVENTORY_NOT_ENOUGH; break;
                    case 54: _res = core.ProtoEnum.GeneralErrorResult.GACHA_INVALID_ARG; break;
                    // Wire values outside the table are handed to ThrowEnumException. For example,
                    // 27 has no case.
                    default:
                        source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                        break;
                }

                param.res = _res;
            }
            else if (r == 2)
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisSpar.data created = new c2g.S_SynthesisSpar.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // sparId is decoded as Int32, matching the WriteInt32 used for field 2 in Write.
                var sparId = source.ReadInt32();
                param.sparId = sparId;
            }
            else if (r == 3)
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisSpar.data created = new c2g.S_SynthesisSpar.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                var count = source.ReadInt32();
                param.count = count;
            }
            else
            {
                if ((object)param == null)
                {
                    c2g.S_SynthesisSpar.data created = new c2g.S_SynthesisSpar.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // Preserves fields this reader does not know, so that a later Write of the same
                // object sends them out again.
                source.AppendExtensionData(param);
            }

        // Even an empty payload returns an instance that has been registered with the reader.
        if ((object)param == null)
        {
            c2g.S_SynthesisSpar.data created = new c2g.S_SynthesisSpar.data();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            param = created;
        }

        return param;
    }

    /// <summary>
    /// Encodes an S_SystemMessage.data. key goes out as field 1 and each entry of messages goes out
    /// as its own field-2 string, followed by any extension data.
    /// </summary>
    private static void Write(c2g.S_SystemMessage.data param, ProtoBuf.ProtoWriter destination)
    {
        if ((object)param.GetType() != typeof(c2g.S_SystemMessage.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_SystemMessage.data), param.GetType());
        var key = param.key;
        if (key != null)
        {
            // key is written only when it is both non-null and non-empty. A reader therefore
            // cannot tell an empty key from a missing one.
            if (key != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, destination);
                ProtoBuf.ProtoWriter.WriteString(key, destination);
            }
        }

        var messages = param.messages;
        if (messages != null)
        {
            var list = messages;
            // Each string gets its own field-2 header, so the list is emitted unpacked. For
            // example, ["a","b"] becomes two consecutive field-2 entries. An empty or null list
            // writes nothing.
            foreach (var item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, destination);
                ProtoBuf.ProtoWriter.WriteString(item, destination);
            }
        }


        // Unknown fields kept from an earlier Read follow the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(param, destination);
    }

    /// <summary>
    /// Decodes an S_SystemMessage.data. Field 1 sets key, field 2 collects repeated strings, and
    /// other fields are kept as extension data. param is created lazily as in the other readers.
    /// </summary>
    private static c2g.S_SystemMessage.data Read(c2g.S_SystemMessage.data param, ProtoBuf.ProtoReader source)
    {
        int r;
        while ((r = source.ReadFieldHeader()) > 0)
            if (r == 1)
            {
                if ((object)param == null)
                {
                    c2g.S_SystemMessage.data created = new c2g.S_SystemMessage.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                var key = source.ReadString();
                // A null from ReadString leaves param.key unchanged. Otherwise a repeated field 1
                // overwrites key, and the last one wins.
                if (key != null) param.key = key;
            }
            else if (r == 2)
            {
                if ((object)param == null)
                {
                    c2g.S_SystemMessage.data created = new c2g.S_SystemMessage.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // Starts from the list already on param, so any strings read into it are added
                // after its existing entries. A new List<string> is made only when param.messages
                // is null.
                var list = param.messages;
                if (list == null) list = new System.Collections.Generic.List<string>();
                // Records the current field number so that the loop below keeps consuming entries
                // only while the next header carries that same number.
                var fieldNumber = source.FieldNumber;
                // Reads a run of adjacent field-2 strings in one pass. TryReadFieldHeader consumes
                // the next header only when it matches. A different field stops the run and is
                // handled by the outer loop, which comes back here if field 2 appears again later.
                do list.Add(source.ReadString());
                while (source.TryReadFieldHeader(fieldNumber));
            }
            else
            {
                if ((object)param == null)
                {
                    c2g.S_SystemMessage.data created = new c2g.S_SystemMessage.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // Fields other than 1 and 2 are stored on param instead of being discarded.
                source.AppendExtensionData(param);
            }

        // A message with no fields still yields a registered, default instance.
        if ((object)param == null)
        {
            c2g.S_SystemMessage.data created = new c2g.S_SystemMessage.data();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            param = created;
        }

        return param;
    }

    /// <summary>
    /// Encodes an S_TakedownEquip.data. It writes the boolean success as field 1 and the Int64 sId
    /// as field 2, each only when it differs from its default, followed by extension data.
    /// </summary>
    private static void Write(c2g.S_TakedownEquip.data param, ProtoBuf.ProtoWriter destination)
    {
        if ((object)param.GetType() != typeof(c2g.S_TakedownEquip.data))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_TakedownEquip.data), param.GetType());
        var success = param.success;
        // false is the default and is omitted. For example, success=false with sId=0 produces no
        // known fields, only any extension data.
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, destination);
            ProtoBuf.ProtoWriter.WriteBoolean(success, destination);
        }

        var sId = param.sId;
        // sId is written as an Int64 varint, and only when nonzero. Read therefore has to use
        // ReadInt64 for field 2.
        if (sId != 0L)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, destination);
            ProtoBuf.ProtoWriter.WriteInt64(sId, destination);
        }


        // Fields captured by a previous Read of this object are written back after field 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(param, destination);
    }

    /// <summary>
    /// Decodes an S_TakedownEquip.data. Field 1 goes into success, field 2 into sId, and any other
    /// field into extension data. Fields absent from the payload keep the value already on param.
    /// </summary>
    private static c2g.S_TakedownEquip.data Read(c2g.S_TakedownEquip.data param, ProtoBuf.ProtoReader source)
    {
        int r;
        while ((r = source.ReadFieldHeader()) > 0)
            if (r == 1)
            {
                if ((object)param == null)
                {
                    c2g.S_TakedownEquip.data created = new c2g.S_TakedownEquip.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // When success=false, Write leaves field 1 out, so this branch runs only for data
                // that carries the field. It is normally reached with true.
                var success = source.ReadBoolean();
                param.success = success;
            }
            else if (r == 2)
            {
                if ((object)param == null)
                {
                    c2g.S_TakedownEquip.data created = new c2g.S_TakedownEquip.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // Decoded as Int64 to match WriteInt64 in Write. If 32 bits were used, large
                // identifiers would not round-trip.
                var sId = source.ReadInt64();
                param.sId = sId;
            }
            else
            {
                if ((object)param == null)
                {
                    c2g.S_TakedownEquip.data created = new c2g.S_TakedownEquip.data();
                    ProtoBuf.ProtoReader.NoteObject(created, source);
                    param = created;
                }

                // Keeps unrecognised fields on param so that Write can pass them on.
                source.AppendExtensionData(param);
            }

        // Guarantees a non-null result even when the payload contained no fields.
        if ((object)param == null)
        {
            c2g.S_TakedownEquip.data created = new c2g.S_TakedownEquip.data();
            ProtoBuf.ProtoReader.NoteObject(created, source);
            param = created;
        }

        return param;
    }
}
