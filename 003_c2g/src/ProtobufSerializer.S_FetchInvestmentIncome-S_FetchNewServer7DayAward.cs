/*
 * Converts two server reply records to and from the protobuf wire format by hand, as static
 * members of a partial TypeModel subclass: a reader for S_FetchInvestmentIncome.data, and a writer
 * and a reader for S_FetchNewServer7DayAward.data. Each reader loops over field headers until the
 * reader reports the end, dispatches on the field number, and creates its target lazily. A
 * caller-supplied object is therefore filled in place, while a null one is replaced by a new
 * instance that is registered with the reader. The result enum travels as a varint whose numbers
 * are mapped explicitly in both directions, and Read and Write must use the same table for a value
 * to survive a round trip. Fields the readers do not recognise are kept as extension data, and the
 * writer appends them back after its own fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer: TypeModel
{
    /// <summary>
    /// Fills obj from the reader's current message field by field and returns it, or returns a new
    /// instance when obj was null; callers must use the returned reference, since obj may be
    /// replaced inside. Fields 1 to 4 are decoded: ret as a mapped enum, award and total as int32
    /// varints, and income as a nested length-prefixed message. Any other field number is preserved
    /// as extension data.
    /// </summary>
    private static c2g.S_FetchInvestmentIncome.data Read(c2g.S_FetchInvestmentIncome.data obj, ProtoReader reader)
    {
        // Holds the decoded enum between the inner switch and the assignment to obj.ret. It starts
        // at the enum's default, but that default reaches obj.ret only if field 1 is present, so a
        // message without field 1 leaves obj.ret as it already was.
        core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
        int field;
        // ReadFieldHeader yields the next field number and a value of zero or less at the end of
        // the message or current sub-item, which ends the loop. Fields may arrive in any order or
        // more than once; a repeated scalar field simply overwrites the earlier value.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                    // The same lazy-creation block opens every branch, so an instance is made only
                    // once there is a field to store. NoteObject registers the new object with the
                    // reader straight after construction, before any of its members are read.
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchInvestmentIncome.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The wire carries a plain int32; the inner switch translates it to an enum
                    // member by explicit number rather than by casting, so the enum's own numeric
                    // values never matter here.
                    value = reader.ReadInt32();
                    // Example: wire value 18 becomes NEED_REGIST. Values 17, 27 to 29, 38, 39,
                    // anything below 1 and anything above 54 have no case and fall to the default
                    // branch.
                    switch (value)
                    {
                        case 1:
                            result = core.ProtoEnum.GeneralErrorResult.BACK_LATER;
                            break;
                        case 2:
                            result = core.ProtoEnum.GeneralErrorResult.CANT_BE_NULL;
                            break;
                        case 3:
                            result = core.ProtoEnum.GeneralErrorResult.ENERGY_ENOUGH;
                            break;
                        case 4:
                            result = core.ProtoEnum.GeneralErrorResult.ENERGY_NOT_ENOUGH;
                            break;
                        case 5:
                            result = core.ProtoEnum.GeneralErrorResult.FAILED;
                            break;
                        case 6:
                            result = core.ProtoEnum.GeneralErrorResult.HAD_AWARD;
                            break;
                        case 7:
                            result = core.ProtoEnum.GeneralErrorResult.HAD_NO_DATA;
                            break;
                        case 8:
                            result = core.ProtoEnum.GeneralErrorResult.HAVE_ENGOUH;
                            break;
                        case 9:
                            result = core.ProtoEnum.GeneralErrorResult.HAVE_GOT;
                            break;
                        case 10:
                            result = core.ProtoEnum.GeneralErrorResult.HAVE_USE_ENGOUH;
                            break;
                        case 11:
                            result = core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER;
                            break;
                        case 12:
                            result = core.ProtoEnum.GeneralErrorResult.INVALID_PARAMS;
                            break;
                        case 13:
                            result = core.ProtoEnum.GeneralErrorResult.INVALID_REQUEST;
                            break;
                        case 14:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_FIGHT;
                            break;
                        case 15:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_LOGIN;
                            break;
                        case 16:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_PASS;
                            break;
                        case 18:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_REGIST;
                            break;
                        case 19:
                            result = core.ProtoEnum.GeneralErrorResult.NO_AWARD;
                            break;
                        case 20:
                            result = core.ProtoEnum.GeneralErrorResult.NO_ENERGY_PATH;
                            break;
                        case 21:
                            result = core.ProtoEnum.GeneralErrorResult.NO_USE;
                            break;
                        case 22:
                            result = core.ProtoEnum.GeneralErrorResult.REPEAT_LOGIN;
                            break;
                        case 23:
                            result = core.ProtoEnum.GeneralErrorResult.REPEAT_REGIST;
                            break;
                        case 24:
                            result = core.ProtoEnum.GeneralErrorResult.RESET_LOGIN;
                            break;
                        case 25:
                            result = core.ProtoEnum.GeneralErrorResult.SERVER_MAXMUM;
                            break;
                        case 26:
                            result = core.ProtoEnum.GeneralErrorResult.TOO_MUCH_REQUEST;
                            break;
                        case 30:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_BAG_FULL;
                            break;
                        case 31:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_BAG_SPACE_NOT_ENOUGH;
                            break;
                        case 32:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_CITY_HAD_PIECES;
                            break;
                        case 33:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_CITY_NO_PIECES;
                            break;
                        case 34:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_COST_OVERFLOW;
                            break;
                        case 35:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_EVOLUTION_NEED_ITEM;
                            break;
                        case 36:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_LEVEL_FULL;
                            break;
                        case 37:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_NUM_NOT_ENOUGH;
                            break;
                        case 40:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_PIECES_NOT_ENOUTH;
                            break;
                        case 41:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_POWERLESS;
                            break;
                        case 42:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_STAR_FULL;
                            break;
                        case 43:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_STAR_ITEM_NOT_ENOUGH;
                            break;
                        case 44:
                            result = core.ProtoEnum.GeneralErrorResult.WRONG_PASSWORD;
                            break;
                        case 45:
                            result = core.ProtoEnum.GeneralErrorResult.PVP_BATTLING;
                            break;
                        case 46:
                            result = core.ProtoEnum.GeneralErrorResult.PVP_NORMAL;
                            break;
                        case 47:
                            result = core.ProtoEnum.GeneralErrorResult.PVP_UNDEFINED;
                            break;
                        case 48:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_DESTROYED;
                            break;
                        case 49:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_VICTORY;
                            break;
                        case 50:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_UNDEFINED;
                            break;
                        case 51:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_FAILED;
                            break;
                        case 52:
                            result = core.ProtoEnum.GeneralErrorResult.INSUFFICIENT_TARGET_REHEARSAL_NUM;
                            break;
                        case 53:
                            result = core.ProtoEnum.GeneralErrorResult.WRONG_ASSIGNMENT;
                            break;
                        case 54:
                            result = core.ProtoEnum.GeneralErrorResult.FIGHTSERVER_MAXMUM;
                            break;
                        default:
                            // An unmapped number is rejected by raising an exception from the
                            // reader, so obj.ret is never given a value outside the table and this
                            // call does not return.
                            reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                            break;
                    }
                    // Assigned only after the whole inner switch, so the last occurrence of field
                    // 1 in the stream is the one that sticks.
                    obj.ret = result;
                    break;
                case 2:
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchInvestmentIncome.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Copied straight from the varint with no range check; a message that omits
                    // field 2 leaves obj.award at whatever value it already had.
                    value = reader.ReadInt32();
                    obj.award = value;
                    break;
                case 3:
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchInvestmentIncome.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // The existing nested income object, possibly null, is passed down so that its
                    // fields are merged into rather than rebuilt; when it is null the nested
                    // reader creates one.
                    var income = obj.income;
                    // StartSubItem reads the length prefix and confines the reader to the nested
                    // message's bytes. The token it returns must be handed to EndSubItem after the
                    // nested Read, which closes that limit and resumes the outer message; leaving
                    // out EndSubItem would keep the reader confined to the nested bytes.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Resolves to the Read overload matching the declared type of obj.income,
                    // defined elsewhere in this partial class.
                    var readIncome = Read(income, reader);
                    ProtoReader.EndSubItem(token, reader);
                    var newIncome = readIncome;
                    // Only a non-null result replaces obj.income, so an existing nested object is
                    // never overwritten with null.
                    if (newIncome != null)
                    {
                        obj.income = newIncome;
                    }
                    break;
                case 4:
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchInvestmentIncome.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Handled like award: no range check, and an absent field 4 leaves obj.total
                    // unchanged.
                    value = reader.ReadInt32();
                    obj.total = value;
                    break;
                // Any other field number is not decoded. AppendExtensionData copies the raw field
                // into obj's extension storage, which is why the object has to exist first; a
                // writer that calls ProtoWriter.AppendExtensionData can then emit it again.
                default:
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchInvestmentIncome.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Reached when the message had no fields at all and obj was null, so even empty input
        // yields a registered instance; this method never returns null.
        if (obj == null)
        {
            var created = new c2g.S_FetchInvestmentIncome.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }

    /// <summary>
    /// Serialises obj in a fixed order: field 1 always, field 2 only when it is not zero, then any
    /// stored extension data. obj must not be null, because GetType is called on it before anything
    /// else.
    /// </summary>
    private static void Write(c2g.S_FetchNewServer7DayAward.data obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived type is rejected through
        // ThrowUnexpectedSubtype, since this method writes only the members of this type.
        if (obj.GetType() != typeof(c2g.S_FetchNewServer7DayAward.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_FetchNewServer7DayAward.data), obj.GetType());
        }
        var ret = obj.ret;
        // The header for field 1 is written unconditionally, so ret always appears on the wire
        // even when it holds the enum's default, unlike award below.
        ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
        // Mirror image of the reader's table: for example NEED_REGIST is written as 18 and
        // FIGHTSERVER_MAXMUM as 54. Changing a number here without changing both readers would
        // make the value decode as a different member or be rejected.
        switch (ret)
        {
            case core.ProtoEnum.GeneralErrorResult.BACK_LATER:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.CANT_BE_NULL:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ENERGY_ENOUGH:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ENERGY_NOT_ENOUGH:
                ProtoWriter.WriteInt32(4, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.FAILED:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.HAD_AWARD:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.HAD_NO_DATA:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.HAVE_ENGOUH:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.HAVE_GOT:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.HAVE_USE_ENGOUH:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.INVALID_PARAMS:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.INVALID_REQUEST:
                ProtoWriter.WriteInt32(13, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NEED_FIGHT:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NEED_LOGIN:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NEED_PASS:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NEED_REGIST:
                ProtoWriter.WriteInt32(18, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NO_AWARD:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NO_ENERGY_PATH:
                ProtoWriter.WriteInt32(20, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.NO_USE:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.REPEAT_LOGIN:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.REPEAT_REGIST:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.RESET_LOGIN:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.SERVER_MAXMUM:
                ProtoWriter.WriteInt32(25, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TOO_MUCH_REQUEST:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_BAG_FULL:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_BAG_SPACE_NOT_ENOUGH:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_CITY_HAD_PIECES:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_CITY_NO_PIECES:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_COST_OVERFLOW:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_EVOLUTION_NEED_ITEM:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_LEVEL_FULL:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_NUM_NOT_ENOUGH:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_PIECES_NOT_ENOUTH:
                ProtoWriter.WriteInt32(40, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_POWERLESS:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_STAR_FULL:
                ProtoWriter.WriteInt32(42, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.TROOP_STAR_ITEM_NOT_ENOUGH:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.WRONG_PASSWORD:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.PVP_BATTLING:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.PVP_NORMAL:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.PVP_UNDEFINED:
                ProtoWriter.WriteInt32(47, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.BATTLE_DESTROYED:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.BATTLE_VICTORY:
                ProtoWriter.WriteInt32(49, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.BATTLE_UNDEFINED:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.BATTLE_FAILED:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.INSUFFICIENT_TARGET_REHEARSAL_NUM:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.WRONG_ASSIGNMENT:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case core.ProtoEnum.GeneralErrorResult.FIGHTSERVER_MAXMUM:
                ProtoWriter.WriteInt32(54, writer);
                break;
            default:
                // An enum value with no case, such as an integer cast to the enum that matches no
                // member, raises an exception instead of being written.
                ProtoWriter.ThrowEnumException(writer, ret);
                break;
        }
        var award = obj.award;
        // A zero award is omitted from the output. For example, award 250 writes a field 2 header
        // and the varint 250, while award 0 writes nothing; the reader then leaves award
        // untouched, so the decoded object keeps the value it started with.
        if (award != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(award, writer);
        }
        // Re-emits the unknown fields that the reader stored with reader.AppendExtensionData,
        // after the known fields, so a message that is read and then written again keeps fields
        // this code does not decode.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Same loop, lazy creation and enum table as the investment-income reader, but only fields 1
    /// and 2 are known here; field numbers 3 and 4, and all others, go to extension data. Returns
    /// obj filled in place, or a new registered instance when obj was null.
    /// </summary>
    private static c2g.S_FetchNewServer7DayAward.data Read(c2g.S_FetchNewServer7DayAward.data obj, ProtoReader reader)
    {
        // Carries the decoded enum to obj.ret; the default here is never stored unless field 1 is
        // actually present in the message.
        core.ProtoEnum.GeneralErrorResult result = default(core.ProtoEnum.GeneralErrorResult);
        int field;
        // Loops until ReadFieldHeader reports the end of the message; repeated fields overwrite
        // earlier values, and the order of fields in the stream does not matter.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int value;
            switch (field)
            {
                case 1:
                    // Creates and registers the instance only when the first field arrives, so an
                    // object passed in by the caller is updated rather than replaced.
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchNewServer7DayAward.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Reads the raw int32, which the following switch maps number by number to the
                    // enum rather than casting it.
                    value = reader.ReadInt32();
                    // Must stay in step with the switch in Write above; for example wire 1 becomes
                    // BACK_LATER and wire 54 becomes FIGHTSERVER_MAXMUM, while gaps such as 17 or
                    // 27 have no case.
                    switch (value)
                    {
                        case 1:
                            result = core.ProtoEnum.GeneralErrorResult.BACK_LATER;
                            break;
                        case 2:
                            result = core.ProtoEnum.GeneralErrorResult.CANT_BE_NULL;
                            break;
                        case 3:
                            result = core.ProtoEnum.GeneralErrorResult.ENERGY_ENOUGH;
                            break;
                        case 4:
                            result = core.ProtoEnum.GeneralErrorResult.ENERGY_NOT_ENOUGH;
                            break;
                        case 5:
                            result = core.ProtoEnum.GeneralErrorResult.FAILED;
                            break;
                        case 6:
                            result = core.ProtoEnum.GeneralErrorResult.HAD_AWARD;
                            break;
                        case 7:
                            result = core.ProtoEnum.GeneralErrorResult.HAD_NO_DATA;
                            break;
                        case 8:
                            result = core.ProtoEnum.GeneralErrorResult.HAVE_ENGOUH;
                            break;
                        case 9:
                            result = core.ProtoEnum.GeneralErrorResult.HAVE_GOT;
                            break;
                        case 10:
                            result = core.ProtoEnum.GeneralErrorResult.HAVE_USE_ENGOUH;
                            break;
                        case 11:
                            result = core.ProtoEnum.GeneralErrorResult.ILLEGAL_SERVER;
                            break;
                        case 12:
                            result = core.ProtoEnum.GeneralErrorResult.INVALID_PARAMS;
                            break;
                        case 13:
                            result = core.ProtoEnum.GeneralErrorResult.INVALID_REQUEST;
                            break;
                        case 14:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_FIGHT;
                            break;
                        case 15:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_LOGIN;
                            break;
                        case 16:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_PASS;
                            break;
                        case 18:
                            result = core.ProtoEnum.GeneralErrorResult.NEED_REGIST;
                            break;
                        case 19:
                            result = core.ProtoEnum.GeneralErrorResult.NO_AWARD;
                            break;
                        case 20:
                            result = core.ProtoEnum.GeneralErrorResult.NO_ENERGY_PATH;
                            break;
                        case 21:
                            result = core.ProtoEnum.GeneralErrorResult.NO_USE;
                            break;
                        case 22:
                            result = core.ProtoEnum.GeneralErrorResult.REPEAT_LOGIN;
                            break;
                        case 23:
                            result = core.ProtoEnum.GeneralErrorResult.REPEAT_REGIST;
                            break;
                        case 24:
                            result = core.ProtoEnum.GeneralErrorResult.RESET_LOGIN;
                            break;
                        case 25:
                            result = core.ProtoEnum.GeneralErrorResult.SERVER_MAXMUM;
                            break;
                        case 26:
                            result = core.ProtoEnum.GeneralErrorResult.TOO_MUCH_REQUEST;
                            break;
                        case 30:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_BAG_FULL;
                            break;
                        case 31:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_BAG_SPACE_NOT_ENOUGH;
                            break;
                        case 32:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_CITY_HAD_PIECES;
                            break;
                        case 33:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_CITY_NO_PIECES;
                            break;
                        case 34:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_COST_OVERFLOW;
                            break;
                        case 35:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_EVOLUTION_NEED_ITEM;
                            break;
                        case 36:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_LEVEL_FULL;
                            break;
                        case 37:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_NUM_NOT_ENOUGH;
                            break;
                        case 40:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_PIECES_NOT_ENOUTH;
                            break;
                        case 41:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_POWERLESS;
                            break;
                        case 42:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_STAR_FULL;
                            break;
                        case 43:
                            result = core.ProtoEnum.GeneralErrorResult.TROOP_STAR_ITEM_NOT_ENOUGH;
                            break;
                        case 44:
                            result = core.ProtoEnum.GeneralErrorResult.WRONG_PASSWORD;
                            break;
                        case 45:
                            result = core.ProtoEnum.GeneralErrorResult.PVP_BATTLING;
                            break;
                        case 46:
                            result = core.ProtoEnum.GeneralErrorResult.PVP_NORMAL;
                            break;
                        case 47:
                            result = core.ProtoEnum.GeneralErrorResult.PVP_UNDEFINED;
                            break;
                        case 48:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_DESTROYED;
                            break;
                        case 49:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_VICTORY;
                            break;
                        case 50:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_UNDEFINED;
                            break;
                        case 51:
                            result = core.ProtoEnum.GeneralErrorResult.BATTLE_FAILED;
                            break;
                        case 52:
                            result = core.ProtoEnum.GeneralErrorResult.INSUFFICIENT_TARGET_REHEARSAL_NUM;
                            break;
                        case 53:
                            result = core.ProtoEnum.GeneralErrorResult.WRONG_ASSIGNMENT;
                            break;
                        case 54:
                            result = core.ProtoEnum.GeneralErrorResult.FIGHTSERVER_MAXMUM;
                            break;
                        default:
                            // Unmapped numbers raise an exception, so obj.ret is left unassigned
                            // for that field and the method does not return.
                            reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                            break;
                    }
                    // Stored after the inner switch, so when field 1 repeats, the last value read
                    // wins.
                    obj.ret = result;
                    break;
                case 2:
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchNewServer7DayAward.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    // Taken as is from the varint; because Write omits a zero award, a missing
                    // field 2 here usually means zero was sent, and obj.award keeps its prior
                    // value.
                    value = reader.ReadInt32();
                    obj.award = value;
                    break;
                // Unknown fields are stored on obj rather than skipped, and the Write method above
                // appends them back unchanged.
                default:
                    if (obj == null)
                    {
                        var created = new c2g.S_FetchNewServer7DayAward.data();
                        ProtoReader.NoteObject(created, reader);
                        obj = created;
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Handles a message with no fields when obj was null, so the method always returns a
        // non-null, registered instance.
        if (obj == null)
        {
            var created = new c2g.S_FetchNewServer7DayAward.data();
            ProtoReader.NoteObject(created, reader);
            obj = created;
        }
        return obj;
    }
}
