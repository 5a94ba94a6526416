/*
 * Converts two message types to and from the protobuf wire format using protobuf-net's ProtoReader
 * and ProtoWriter. One Read overload fills a S_FetchOnlineAward.data from a result code, an
 * integer id and a run of nested FightPrize messages. A Write/Read pair handles
 * S_FetchPreRechargeGift.data, which holds a result code and two integers. Each Read loops over
 * field headers until the reader reports the end of the message, and creates the target object on
 * the first field, or at the end if nothing was read. Result codes pass through the same fixed set
 * of enum values in both directions, and unknown field numbers are kept as extension data that
 * Write appends after the known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Deserializes one message into instance, or into a new object when instance is null. An
    /// existing instance is updated in place, and a scalar member is overwritten only when its
    /// field number appears in the input.
    /// </summary>
    private static global::c2g.S_FetchOnlineAward.data Read(global::c2g.S_FetchOnlineAward.data instance, ProtoReader reader)
    {
        // Holds the decoded result code between the inner switch and the assignment to ret. It
        // starts at the enum's zero value, which none of the accepted wire values produces.
        core.ProtoEnum.GeneralErrorResult val = default(core.ProtoEnum.GeneralErrorResult);
        int num;
        // ReadFieldHeader returns the next field number, or 0 when the message or the current
        // sub-item ends, which stops the loop. Fields may arrive in any order and may repeat, and
        // a repeated scalar keeps the last value read.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            // Each case reads exactly the value that belongs to its header, so the reader stays
            // aligned on the next header when the case breaks.
            switch (num)
            {
                case 1:
                    // The object is created on first use, and NoteObject registers it with the
                    // reader. This block repeats in every branch because any field number may be
                    // the first one in the input.
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchOnlineAward.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The result code travels as a plain varint and is turned back into the enum
                    // only through the listed cases. A value such as 0, 17 or 55 falls to the
                    // default branch.
                    int enumValue = reader.ReadInt32();
                    switch (enumValue)
                    {
                        default:
                            // ThrowEnumException throws, naming the enum type and the rejected
                            // number, so the assignment to ret below is never reached for an
                            // unlisted code.
                            reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), enumValue);
                            break;
                        case 1:
                            val = (core.ProtoEnum.GeneralErrorResult)1;
                            break;
                        case 2:
                            val = (core.ProtoEnum.GeneralErrorResult)2;
                            break;
                        case 3:
                            val = (core.ProtoEnum.GeneralErrorResult)3;
                            break;
                        case 4:
                            val = (core.ProtoEnum.GeneralErrorResult)4;
                            break;
                        case 5:
                            val = (core.ProtoEnum.GeneralErrorResult)5;
                            break;
                        case 6:
                            val = (core.ProtoEnum.GeneralErrorResult)6;
                            break;
                        case 7:
                            val = (core.ProtoEnum.GeneralErrorResult)7;
                            break;
                        case 8:
                            val = (core.ProtoEnum.GeneralErrorResult)8;
                            break;
                        case 9:
                            val = (core.ProtoEnum.GeneralErrorResult)9;
                            break;
                        case 10:
                            val = (core.ProtoEnum.GeneralErrorResult)10;
                            break;
                        case 11:
                            val = (core.ProtoEnum.GeneralErrorResult)11;
                            break;
                        case 12:
                            val = (core.ProtoEnum.GeneralErrorResult)12;
                            break;
                        case 13:
                            val = (core.ProtoEnum.GeneralErrorResult)13;
                            break;
                        case 14:
                            val = (core.ProtoEnum.GeneralErrorResult)14;
                            break;
                        case 15:
                            val = (core.ProtoEnum.GeneralErrorResult)15;
                            break;
                        case 16:
                            val = (core.ProtoEnum.GeneralErrorResult)16;
                            break;
                        // 17 has no case, so it is rejected just like a value outside the range.
                        case 18:
                            val = (core.ProtoEnum.GeneralErrorResult)18;
                            break;
                        case 19:
                            val = (core.ProtoEnum.GeneralErrorResult)19;
                            break;
                        case 20:
                            val = (core.ProtoEnum.GeneralErrorResult)20;
                            break;
                        case 21:
                            val = (core.ProtoEnum.GeneralErrorResult)21;
                            break;
                        case 22:
                            val = (core.ProtoEnum.GeneralErrorResult)22;
                            break;
                        case 23:
                            val = (core.ProtoEnum.GeneralErrorResult)23;
                            break;
                        case 24:
                            val = (core.ProtoEnum.GeneralErrorResult)24;
                            break;
                        case 25:
                            val = (core.ProtoEnum.GeneralErrorResult)25;
                            break;
                        case 26:
                            val = (core.ProtoEnum.GeneralErrorResult)26;
                            break;
                        // 27 through 29 likewise have no case and throw.
                        case 30:
                            val = (core.ProtoEnum.GeneralErrorResult)30;
                            break;
                        case 31:
                            val = (core.ProtoEnum.GeneralErrorResult)31;
                            break;
                        case 32:
                            val = (core.ProtoEnum.GeneralErrorResult)32;
                            break;
                        case 33:
                            val = (core.ProtoEnum.GeneralErrorResult)33;
                            break;
                        case 34:
                            val = (core.ProtoEnum.GeneralErrorResult)34;
                            break;
                        case 35:
                            val = (core.ProtoEnum.GeneralErrorResult)35;
                            break;
                        case 36:
                            val = (core.ProtoEnum.GeneralErrorResult)36;
                            break;
                        case 37:
                            val = (core.ProtoEnum.GeneralErrorResult)37;
                            break;
                        // 38 and 39 are also absent from the accepted set.
                        case 40:
                            val = (core.ProtoEnum.GeneralErrorResult)40;
                            break;
                        case 41:
                            val = (core.ProtoEnum.GeneralErrorResult)41;
                            break;
                        case 42:
                            val = (core.ProtoEnum.GeneralErrorResult)42;
                            break;
                        case 43:
                            val = (core.ProtoEnum.GeneralErrorResult)43;
                            break;
                        case 44:
                            val = (core.ProtoEnum.GeneralErrorResult)44;
                            break;
                        case 45:
                            val = (core.ProtoEnum.GeneralErrorResult)45;
                            break;
                        case 46:
                            val = (core.ProtoEnum.GeneralErrorResult)46;
                            break;
                        case 47:
                            val = (core.ProtoEnum.GeneralErrorResult)47;
                            break;
                        case 48:
                            val = (core.ProtoEnum.GeneralErrorResult)48;
                            break;
                        case 49:
                            val = (core.ProtoEnum.GeneralErrorResult)49;
                            break;
                        case 50:
                            val = (core.ProtoEnum.GeneralErrorResult)50;
                            break;
                        case 51:
                            val = (core.ProtoEnum.GeneralErrorResult)51;
                            break;
                        case 52:
                            val = (core.ProtoEnum.GeneralErrorResult)52;
                            break;
                        case 53:
                            val = (core.ProtoEnum.GeneralErrorResult)53;
                            break;
                        case 54:
                            val = (core.ProtoEnum.GeneralErrorResult)54;
                            break;
                    }
                    // This line is reached only after a listed code matched. When field 1 is
                    // missing from the input, ret keeps whatever the object already held.
                    instance.ret = val;
                    break;
                // Field 2 is a plain varint Int32 and is read with no range check; zero and
                // negative values are stored as they arrive.
                case 2:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchOnlineAward.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.aid = reader.ReadInt32();
                    break;
                // Field 3 is a repeated nested message, and every occurrence is routed into the
                // prize list.
                case 3:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchOnlineAward.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Prizes are added to the list already held in plst rather than replacing it,
                    // so reading into an instance that has prizes puts the new ones after the old.
                    var prizes = instance.plst;
                    if (prizes == null) {
                        prizes = new System.Collections.Generic.List<global::core.FightPrize.data>();
                    }
                    // The current field number is captured so the loop below can keep taking
                    // adjacent entries with the same number without going back to the outer
                    // switch.
                    int field = reader.FieldNumber;
                    do {
                        // Each prize is a length-delimited sub-message. StartSubItem limits the
                        // reader to that item's bytes and returns a token that EndSubItem needs to
                        // restore the outer limit, so the two calls must stay paired or later
                        // fields are read from the wrong position.
                        var token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the FightPrize overload of Read build a fresh object
                        // for every entry.
                        var prize = Read((global::core.FightPrize.data)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        prizes.Add(prize);
                    } while (reader.TryReadFieldHeader(field));
                    break;
                // Field numbers with no case are not dropped.
                default:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchOnlineAward.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // AppendExtensionData stores the unknown field's raw data on the instance, so
                    // a later Write of the same type can emit it again unchanged.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Input that is empty, or that ends at once, still yields a registered object with default
        // members rather than null.
        if (instance == null)
        {
            instance = new global::c2g.S_FetchOnlineAward.data();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    /// <summary>
    /// Serializes a S_FetchPreRechargeGift.data in field order 1, 2, 3, followed by any stored
    /// extension fields. instance must not be null, since its members are read with no null check.
    /// </summary>
    private static void Write(global::c2g.S_FetchPreRechargeGift.data instance, ProtoWriter writer) {
        // Only this exact type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
        // before any byte is written.
        if (instance.GetType() != typeof(global::c2g.S_FetchPreRechargeGift.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_FetchPreRechargeGift.data), instance.GetType());
        // ret is read once into a local and then matched against the same set of codes that Read
        // accepts.
        core.ProtoEnum.GeneralErrorResult ret = instance.ret;
        // Field 1 is written unconditionally, unlike fields 2 and 3. Its header goes out before
        // the value is checked, with tag byte (1 << 3) | 0 = 8 for a varint.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        // A ret of zero or of any unlisted number makes ThrowEnumException throw after the header
        // is already in the writer. An object whose ret was never set therefore cannot be written,
        // because the enum's default of 0 has no case.
        switch (ret) {
            default:
                ProtoWriter.ThrowEnumException(writer, ret);
                break;
            case (core.ProtoEnum.GeneralErrorResult)1:
                // Each case writes the same number as the enum's underlying value, so the wire
                // form equals the integer code.
                ProtoWriter.WriteInt32(1, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)2:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)3:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)4:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)5:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)6:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)7:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)8:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)9:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)10:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)11:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)12:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)13:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)14:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)15:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)16:
                ProtoWriter.WriteInt32(16, writer);
                break;
            // As in Read, 17 has no case here and throws.
            case (core.ProtoEnum.GeneralErrorResult)18:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)19:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)20:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)21:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)22:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)23:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)24:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)25:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)26:
                ProtoWriter.WriteInt32(26, writer);
                break;
            // 27 through 29 are skipped here too.
            case (core.ProtoEnum.GeneralErrorResult)30:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)31:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)32:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)33:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)34:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)35:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)36:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)37:
                ProtoWriter.WriteInt32(37, writer);
                break;
            // 38 and 39 are skipped here too.
            case (core.ProtoEnum.GeneralErrorResult)40:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)41:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)42:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)43:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)44:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)45:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)46:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)47:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)48:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)49:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)50:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)51:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)52:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)53:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case (core.ProtoEnum.GeneralErrorResult)54:
                ProtoWriter.WriteInt32(54, writer);
                break;
        }
        // crystal is copied to a local so it is read once for both the check and the write.
        int crystal = instance.crystal;
        // Zero is omitted entirely, and Read then leaves crystal at its initial value. Example:
        // 150 writes tag 0x10, which is (2 << 3) | 0, followed by the varint bytes 0x96 0x01. A
        // negative Int32 is written as a ten-byte varint.
        if (crystal != default(int)) {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(crystal, writer);
        }
        // vipLv follows the same rule under field 3 with tag byte 0x18, so an explicit zero and an
        // absent value look the same to a reader.
        int vipLv = instance.vipLv;
        if (vipLv != default(int)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
            ProtoWriter.WriteInt32(vipLv, writer);
        }
        // Unknown fields captured by an earlier Read go out last, after the known fields.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Mirrors Write: fields 1 to 3 fill ret, crystal and vipLv, and unknown numbers go to
    /// extension data. An existing instance is updated in place, while a null one is created on the
    /// first field or at the end.
    /// </summary>
    private static global::c2g.S_FetchPreRechargeGift.data Read(global::c2g.S_FetchPreRechargeGift.data instance, ProtoReader reader)
    {
        // Declared outside the loop, so if field 1 appears twice the later code is the one stored.
        core.ProtoEnum.GeneralErrorResult val = default(core.ProtoEnum.GeneralErrorResult);
        int num;
        // Reading stops when ReadFieldHeader returns 0, which happens at the end of the stream or
        // of the enclosing sub-item.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // The result code field; the object is created here first if this is the first
                // field in the input.
                case 1:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchPreRechargeGift.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The same set of codes that Write uses applies here, so any value Write can
                    // produce is accepted. 0, 17, 27 to 29, 38, 39 and anything outside 1 to 54
                    // throw.
                    int enumValue = reader.ReadInt32();
                    switch (enumValue)
                    {
                        default:
                            // Throws, so an unlisted code ends the whole read rather than leaving
                            // a partly filled result.
                            reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), enumValue);
                            break;
                        case 1:
                            val = (core.ProtoEnum.GeneralErrorResult)1;
                            break;
                        case 2:
                            val = (core.ProtoEnum.GeneralErrorResult)2;
                            break;
                        case 3:
                            val = (core.ProtoEnum.GeneralErrorResult)3;
                            break;
                        case 4:
                            val = (core.ProtoEnum.GeneralErrorResult)4;
                            break;
                        case 5:
                            val = (core.ProtoEnum.GeneralErrorResult)5;
                            break;
                        case 6:
                            val = (core.ProtoEnum.GeneralErrorResult)6;
                            break;
                        case 7:
                            val = (core.ProtoEnum.GeneralErrorResult)7;
                            break;
                        case 8:
                            val = (core.ProtoEnum.GeneralErrorResult)8;
                            break;
                        case 9:
                            val = (core.ProtoEnum.GeneralErrorResult)9;
                            break;
                        case 10:
                            val = (core.ProtoEnum.GeneralErrorResult)10;
                            break;
                        case 11:
                            val = (core.ProtoEnum.GeneralErrorResult)11;
                            break;
                        case 12:
                            val = (core.ProtoEnum.GeneralErrorResult)12;
                            break;
                        case 13:
                            val = (core.ProtoEnum.GeneralErrorResult)13;
                            break;
                        case 14:
                            val = (core.ProtoEnum.GeneralErrorResult)14;
                            break;
                        case 15:
                            val = (core.ProtoEnum.GeneralErrorResult)15;
                            break;
                        case 16:
                            val = (core.ProtoEnum.GeneralErrorResult)16;
                            break;
                        case 18:
                            val = (core.ProtoEnum.GeneralErrorResult)18;
                            break;
                        case 19:
                            val = (core.ProtoEnum.GeneralErrorResult)19;
                            break;
                        case 20:
                            val = (core.ProtoEnum.GeneralErrorResult)20;
                            break;
                        case 21:
                            val = (core.ProtoEnum.GeneralErrorResult)21;
                            break;
                        case 22:
                            val = (core.ProtoEnum.GeneralErrorResult)22;
                            break;
                        case 23:
                            val = (core.ProtoEnum.GeneralErrorResult)23;
                            break;
                        case 24:
                            val = (core.ProtoEnum.GeneralErrorResult)24;
                            break;
                        case 25:
                            val = (core.ProtoEnum.GeneralErrorResult)25;
                            break;
                        case 26:
                            val = (core.ProtoEnum.GeneralErrorResult)26;
                            break;
                        case 30:
                            val = (core.ProtoEnum.GeneralErrorResult)30;
                            break;
                        case 31:
                            val = (core.ProtoEnum.GeneralErrorResult)31;
                            break;
                        case 32:
                            val = (core.ProtoEnum.GeneralErrorResult)32;
                            break;
                        case 33:
                            val = (core.ProtoEnum.GeneralErrorResult)33;
                            break;
                        case 34:
                            val = (core.ProtoEnum.GeneralErrorResult)34;
                            break;
                        case 35:
                            val = (core.ProtoEnum.GeneralErrorResult)35;
                            break;
                        case 36:
                            val = (core.ProtoEnum.GeneralErrorResult)36;
                            break;
                        case 37:
                            val = (core.ProtoEnum.GeneralErrorResult)37;
                            break;
                        case 40:
                            val = (core.ProtoEnum.GeneralErrorResult)40;
                            break;
                        case 41:
                            val = (core.ProtoEnum.GeneralErrorResult)41;
                            break;
                        case 42:
                            val = (core.ProtoEnum.GeneralErrorResult)42;
                            break;
                        case 43:
                            val = (core.ProtoEnum.GeneralErrorResult)43;
                            break;
                        case 44:
                            val = (core.ProtoEnum.GeneralErrorResult)44;
                            break;
                        case 45:
                            val = (core.ProtoEnum.GeneralErrorResult)45;
                            break;
                        case 46:
                            val = (core.ProtoEnum.GeneralErrorResult)46;
                            break;
                        case 47:
                            val = (core.ProtoEnum.GeneralErrorResult)47;
                            break;
                        case 48:
                            val = (core.ProtoEnum.GeneralErrorResult)48;
                            break;
                        case 49:
                            val = (core.ProtoEnum.GeneralErrorResult)49;
                            break;
                        case 50:
                            val = (core.ProtoEnum.GeneralErrorResult)50;
                            break;
                        case 51:
                            val = (core.ProtoEnum.GeneralErrorResult)51;
                            break;
                        case 52:
                            val = (core.ProtoEnum.GeneralErrorResult)52;
                            break;
                        case 53:
                            val = (core.ProtoEnum.GeneralErrorResult)53;
                            break;
                        case 54:
                            val = (core.ProtoEnum.GeneralErrorResult)54;
                            break;
                    }
                    // Assigned only after a listed code matched; if field 1 is missing, ret is
                    // left as it was.
                    instance.ret = val;
                    break;
                // crystal arrives as a varint Int32 with no range check.
                case 2:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchPreRechargeGift.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // Because Write omits zero, input without field 2 leaves crystal unchanged
                    // instead of setting it to zero.
                    instance.crystal = reader.ReadInt32();
                    break;
                // vipLv arrives under field 3 and obeys the same zero-omission rule as crystal.
                case 3:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchPreRechargeGift.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    instance.vipLv = reader.ReadInt32();
                    break;
                // Any other field number is kept rather than skipped.
                default:
                    if (instance == null)
                    {
                        instance = new global::c2g.S_FetchPreRechargeGift.data();
                        ProtoReader.NoteObject(instance, reader);
                    }
                    // The raw field is stored on the instance so that Write can append it again
                    // after fields 1 to 3.
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Ensures a non-null result for empty input, registered with the reader like the other
        // creation points.
        if (instance == null)
        {
            instance = new global::c2g.S_FetchPreRechargeGift.data();
            ProtoReader.NoteObject(instance, reader);
        }
        // Returns either the caller's instance, updated in place, or the object created during
        // this call.
        return instance;
    }
}
