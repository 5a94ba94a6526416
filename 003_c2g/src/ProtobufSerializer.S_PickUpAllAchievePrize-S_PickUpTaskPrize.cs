/*
 * Converts the response payloads nested as data classes under several c2g message types to and
 * from the protobuf wire format, using protobuf-net's ProtoWriter and ProtoReader inside the
 * partial ProtobufSerializer type model. Each Write first requires the exact runtime type. It then
 * emits its fields in ascending field-number order, leaving out default values (false, zero, null
 * lists). Last, it writes back any extension data the instance holds. Each Read loops over field
 * headers until the reader returns zero, creates the instance only when it first needs it, assigns
 * known fields by number and keeps unknown ones as extension data. S_PickUpPower carries an enum,
 * which is translated through two hand-kept tables that must mirror each other exactly.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes S_PickUpAllAchievePrize.data as field 1, a repeated int64 list, and field 2, a bool.
    /// The instance must not be null, since GetType is called on it before anything is written.
    /// </summary>
    private static void Write(c2g.S_PickUpAllAchievePrize.data a, ProtoWriter b)
    {
        // Only the exact declared type is accepted. A derived instance reaches
        // ThrowUnexpectedSubtype, because this method knows nothing about fields a subclass might
        // add.
        if (ReferenceEquals(a.GetType(), typeof(c2g.S_PickUpAllAchievePrize.data))) { }
        else { ThrowUnexpectedSubtype(typeof(c2g.S_PickUpAllAchievePrize.data), a.GetType()); }

        // A null list writes nothing, and so does an empty list. On the wire both look the same as
        // a message with no IDs.
        System.Collections.Generic.List<long> prizeSIds = a.prizeSIds;
        if (prizeSIds == null) { }
        else
        {
            // The list is written unpacked: every element gets its own field-1 varint header. For
            // example, the list [5, 300] becomes the bytes 08 05 08 AC 02. Each header byte 08 is
            // (1 << 3) | 0, and 300 takes two varint bytes.
            System.Collections.Generic.List<long>.Enumerator en = prizeSIds.GetEnumerator();
            while (en.MoveNext())
            {
                // The field number written here must match case 1 in the Read method below.
                // Renumbering only one side would make a reader drop the values into extension
                // data.
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteInt64(en.Current, b);
            }
        }

        // False is the default and is left out, so a reader sees an absent field 2 as false. It
        // only gets false if it started from a fresh instance.
        bool success = a.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        else { }
        // Re-emits unknown fields captured by an earlier Read, so a round trip keeps data this
        // code does not model. It runs after the known fields, so those bytes always follow them.
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_PickUpAllAchievePrize.data, either filling the instance passed in or creating one.
    /// Fields that are absent from the stream keep whatever value the passed instance already held;
    /// they are not reset.
    /// </summary>
    private static c2g.S_PickUpAllAchievePrize.data Read(c2g.S_PickUpAllAchievePrize.data a, ProtoReader b)
    {
        int fieldNumber;
        // ReadFieldHeader returns zero at the end of the message or sub-message. That ends the
        // loop, so an empty input goes straight to the fallback creation below.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created lazily, right before the first field is stored.
                    // NoteObject registers it with the reader so any reference tracking sees the
                    // same object that is returned.
                    if (((c2g.S_PickUpAllAchievePrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllAchievePrize.data(), b); }
                    System.Collections.Generic.List<long> prizeSIds = a.prizeSIds;
                    if (prizeSIds == null) { prizeSIds = new System.Collections.Generic.List<long>(); }
                    // Both protobuf encodings of a repeated scalar are accepted. A varint wire
                    // type means unpacked, one value per header; the String wire type means a
                    // packed, length-delimited block of varints.
                    if(b.WireType != WireType.String)
                    {
                        // Unpacked path. The current field number is remembered so that
                        // TryReadFieldHeader keeps consuming only consecutive headers for that
                        // same field. Reading [5, 300] as 08 05 08 AC 02 runs the do-loop twice
                        // before the next field ends it.
                        int num = b.FieldNumber;
                        do
                        {
                            prizeSIds.Add(b.ReadInt64());
                        }
                        while (b.TryReadFieldHeader(num));
                    }
                    else
                    {
                        // Packed path. StartSubItem limits reading to the block's declared length,
                        // and HasSubValue reports when that length is used up. EndSubItem must be
                        // called with the same token to restore the outer position.
                        SubItemToken tok = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Varint, b))
                        {
                            prizeSIds.Add(b.ReadInt64());
                        }
                        ProtoReader.EndSubItem(tok, b);
                    }
                    
                    break;
                case 2:
                    if (((c2g.S_PickUpAllAchievePrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllAchievePrize.data(), b); }
                    // A bool is read from a varint. Any nonzero varint counts as true in protobuf.
                    bool success = b.ReadBoolean();
                    a.success = success;
                    break;
                default:
                    // Unrecognised field numbers are not skipped blindly. They are stored on the
                    // instance, and the matching Write later replays them through
                    // AppendExtensionData.
                    if (((c2g.S_PickUpAllAchievePrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllAchievePrize.data(), b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Covers a message with no fields at all. The caller then still gets a registered,
        // non-null instance instead of null.
        if (((c2g.S_PickUpAllAchievePrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllAchievePrize.data(), b); }
        return ((c2g.S_PickUpAllAchievePrize.data)a);
    }
    /// <summary>
    /// Writes S_PickUpAllMail.data with the same layout as the achievement-prize payload. Field 1
    /// is sIds, an unpacked repeated int64 with one header per element, and field 2 is success,
    /// written only when true.
    /// </summary>
    private static void Write(c2g.S_PickUpAllMail.data a, ProtoWriter b)
    {
        if (ReferenceEquals(a.GetType(), typeof(c2g.S_PickUpAllMail.data))) { }
        else { ThrowUnexpectedSubtype(typeof(c2g.S_PickUpAllMail.data), a.GetType()); }

        System.Collections.Generic.List<long> sIds = a.sIds;
        if (sIds == null) { }
        else
        {
            System.Collections.Generic.List<long>.Enumerator en = sIds.GetEnumerator();
            while (en.MoveNext())
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
                ProtoWriter.WriteInt64(en.Current, b);
            }
        }

        bool success = a.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        else { }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_PickUpAllMail.data. Field 1 may arrive packed or unpacked. If it arrives unpacked
    /// but split into separate runs by another field, each run starts again at case 1.
    /// </summary>
    private static c2g.S_PickUpAllMail.data Read(c2g.S_PickUpAllMail.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (((c2g.S_PickUpAllMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllMail.data(), b); }
                    System.Collections.Generic.List<long> sIds = a.sIds;
                    if (sIds == null) { sIds = new System.Collections.Generic.List<long>(); }
                    if(b.WireType != WireType.String)
                    {
                        int num = b.FieldNumber;
                        do
                        {
                            sIds.Add(b.ReadInt64());
                        }
                        while (b.TryReadFieldHeader(num));
                    }
                    else
                    {
                        SubItemToken tok = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Varint, b))
                        {
                            sIds.Add(b.ReadInt64());
                        }
                        ProtoReader.EndSubItem(tok, b);
                    }
                    
                    break;
                case 2:
                    if (((c2g.S_PickUpAllMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllMail.data(), b); }
                    bool success = b.ReadBoolean();
                    a.success = success;
                    break;
                default:
                    if (((c2g.S_PickUpAllMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllMail.data(), b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (((c2g.S_PickUpAllMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpAllMail.data(), b); }
        return ((c2g.S_PickUpAllMail.data)a);
    }
    /// <summary>
    /// Writes S_PickUpLoginPrize.data. Field 1 is success, field 2 is id and field 3 is prizeId,
    /// and each is skipped when it holds the default false or zero.
    /// </summary>
    private static void Write(c2g.S_PickUpLoginPrize.data a, ProtoWriter b)
    {
        if (ReferenceEquals(a.GetType(), typeof(c2g.S_PickUpLoginPrize.data))) { }
        else { ThrowUnexpectedSubtype(typeof(c2g.S_PickUpLoginPrize.data), a.GetType()); }

        bool success = a.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        else { }
        // Zero is never sent. An id of 0 and an absent id cannot be told apart by the reader.
        int id = a.id;
        if (id != default(int))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteInt32(id, b);
        }
        else { }
        // WriteInt32 on a negative prizeId still uses a varint. In protobuf encoding a negative
        // int32 takes ten bytes.
        int prizeId = a.prizeId;
        if (prizeId != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
            ProtoWriter.WriteInt32(prizeId, b);
        }
        else { }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_PickUpLoginPrize.data. The field numbers in the cases must match the headers written
    /// by the Write method above.
    /// </summary>
    private static c2g.S_PickUpLoginPrize.data Read(c2g.S_PickUpLoginPrize.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (((c2g.S_PickUpLoginPrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpLoginPrize.data(), b); }
                    bool success = b.ReadBoolean();
                    a.success = success;
                    break;
                case 2:
                    if (((c2g.S_PickUpLoginPrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpLoginPrize.data(), b); }
                    int id = b.ReadInt32();
                    a.id = id;
                    break;
                case 3:
                    if (((c2g.S_PickUpLoginPrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpLoginPrize.data(), b); }
                    // The local id is only reused as scratch storage here. The value read for
                    // field 3 goes to prizeId, not to id.
                    id = b.ReadInt32();
                    a.prizeId = id;
                    break;
                default:
                    if (((c2g.S_PickUpLoginPrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpLoginPrize.data(), b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (((c2g.S_PickUpLoginPrize.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpLoginPrize.data(), b); }
        return ((c2g.S_PickUpLoginPrize.data)a);
    }
    /// <summary>
    /// Writes S_PickUpMail.data. Field 1 is sId and field 2 is pickUpTime, both int64 and left out
    /// when zero; field 3 is success, left out when false.
    /// </summary>
    private static void Write(c2g.S_PickUpMail.data a, ProtoWriter b)
    {
        if (ReferenceEquals(a.GetType(), typeof(c2g.S_PickUpMail.data))) { }
        else { ThrowUnexpectedSubtype(typeof(c2g.S_PickUpMail.data), a.GetType()); }

        // The int64 fields are written as plain varints, not zigzag. A negative value therefore
        // costs ten bytes, while a small positive one costs one or two.
        long sId = a.sId;
        if (sId != default(long))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            ProtoWriter.WriteInt64(sId, b);
        }
        else { }
        long pickUpTime = a.pickUpTime;
        if (pickUpTime != default(long))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteInt64(pickUpTime, b);
        }
        else { }
        bool success = a.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        else { }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_PickUpMail.data. Each case writes straight into the instance, so if a field number
    /// repeats, the last value read wins.
    /// </summary>
    private static c2g.S_PickUpMail.data Read(c2g.S_PickUpMail.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (((c2g.S_PickUpMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpMail.data(), b); }
                    long sId = b.ReadInt64();
                    a.sId = sId;
                    break;
                case 2:
                    if (((c2g.S_PickUpMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpMail.data(), b); }
                    // The local sId is reused as scratch storage. The value read for field 2 is
                    // assigned to pickUpTime.
                    sId = b.ReadInt64();
                    a.pickUpTime = sId;
                    break;
                case 3:
                    if (((c2g.S_PickUpMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpMail.data(), b); }
                    bool success = b.ReadBoolean();
                    a.success = success;
                    break;
                default:
                    if (((c2g.S_PickUpMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpMail.data(), b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (((c2g.S_PickUpMail.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpMail.data(), b); }
        return ((c2g.S_PickUpMail.data)a);
    }
    /// <summary>
    /// Writes S_PickUpPower.data. Field 1 is powerCount, left out when zero. Field 2 is res, which
    /// is always written.
    /// </summary>
    private static void Write(c2g.S_PickUpPower.data a, ProtoWriter b)
    {
        if (ReferenceEquals(a.GetType(), typeof(c2g.S_PickUpPower.data))) { }
        else { ThrowUnexpectedSubtype(typeof(c2g.S_PickUpPower.data), a.GetType()); }

        int powerCount = a.powerCount;
        if (powerCount != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            ProtoWriter.WriteInt32(powerCount, b);
        }
        else { }
        // The enum is not written by casting it to an int. Each named member is mapped to a fixed
        // wire number in the switch below.
        core.ProtoEnum.GeneralErrorResult res = a.res;
        // Unlike the other fields, this header is written whatever the value of res. The following
        // switch must then write a value or throw, or the stream would be left with a header and
        // no payload.
        ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
        // Wire numbers run from 1 to 54 with gaps. Each number here must equal the one the Read
        // method maps back to the same member; for example, NO_DUNGEON is written as 18 and read
        // from 18.
        switch (res)
        {
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SUCCESS:
                ProtoWriter.WriteInt32(1, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_GAME_SERVER_ERROR:
                ProtoWriter.WriteInt32(2, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_BAD_REQUEST:
                ProtoWriter.WriteInt32(3, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_DB_ERROR:
                ProtoWriter.WriteInt32(4, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_USER:
                ProtoWriter.WriteInt32(5, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_DATA:
                ProtoWriter.WriteInt32(6, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_USER_STATE:
                ProtoWriter.WriteInt32(7, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_EXEC_USER:
                ProtoWriter.WriteInt32(8, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_COIN:
                ProtoWriter.WriteInt32(9, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_ITEM:
                ProtoWriter.WriteInt32(10, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_RECIEPT:
                ProtoWriter.WriteInt32(11, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_PRODUCT:
                ProtoWriter.WriteInt32(12, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVLID_RECIEPT_CHECK_FORMAT:
                ProtoWriter.WriteInt32(13, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_VERIFY_RECIEPT_NG:
                ProtoWriter.WriteInt32(14, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_DUPLICATE_POST_RECIEPT:
                ProtoWriter.WriteInt32(15, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_MISSION_MASTER:
                ProtoWriter.WriteInt32(16, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_DUNGEON:
                // No member is mapped to 17, so this case jumps from 16 to 18.
                ProtoWriter.WriteInt32(18, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_DEVICE_LINK:
                ProtoWriter.WriteInt32(19, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_CHARACTER:
                ProtoWriter.WriteInt32(20, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_CHARMAX:
                ProtoWriter.WriteInt32(21, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_WEAPON:
                ProtoWriter.WriteInt32(22, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_WEAPONMAX:
                ProtoWriter.WriteInt32(23, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_ENEMY:
                ProtoWriter.WriteInt32(24, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_OUT_OF_SALE:
                ProtoWriter.WriteInt32(25, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_MEMBER_REGISTER_NG:
                ProtoWriter.WriteInt32(26, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_FMC_MASTER:
                // Wire numbers 27 to 29 are not used by any member.
                ProtoWriter.WriteInt32(30, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PAST_PRODUCT:
                ProtoWriter.WriteInt32(31, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_MASTER:
                ProtoWriter.WriteInt32(32, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_AVAILABLE_SALE:
                ProtoWriter.WriteInt32(33, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NG:
                ProtoWriter.WriteInt32(34, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_STATUS_USER:
                ProtoWriter.WriteInt32(35, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_EXIST_ASKED_USER:
                ProtoWriter.WriteInt32(36, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_EXIST_FRIEND_USER:
                ProtoWriter.WriteInt32(37, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CONSUMED_COINS:
                // Wire numbers 38 and 39 are not used by any member, so CONSUMED_COINS follows
                // ALREADY_EXIST_FRIEND_USER at 40.
                ProtoWriter.WriteInt32(40, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_BEGIN:
                ProtoWriter.WriteInt32(41, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_COMMIT:
                ProtoWriter.WriteInt32(42, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_UPDATE:
                ProtoWriter.WriteInt32(43, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_SERIALIZE_TRAN_UPDATE:
                ProtoWriter.WriteInt32(44, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_INSERT:
                ProtoWriter.WriteInt32(45, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_GET_COINS:
                ProtoWriter.WriteInt32(46, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_REMOVE_COINS:
                ProtoWriter.WriteInt32(47, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_ITEM:
                ProtoWriter.WriteInt32(48, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_REMOVE_ITEM:
                ProtoWriter.WriteInt32(49, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_MEMORIAL:
                ProtoWriter.WriteInt32(50, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_CHARACTER:
                ProtoWriter.WriteInt32(51, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_WEAPON:
                ProtoWriter.WriteInt32(52, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_GET_STAMINA:
                ProtoWriter.WriteInt32(53, b); break;
            case core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_REFUND_PRODUCT_NOTHING:
                ProtoWriter.WriteInt32(54, b); break;
            // Any res value that is not a listed member, such as a number cast to the enum, goes
            // to ThrowEnumException. By then the field-2 header has already gone to the writer.
            default:
                ProtoWriter.ThrowEnumException(b, res); break;
        }
        ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_PickUpPower.data and maps the field-2 wire number back to the enum through a table
    /// that mirrors the writer's.
    /// </summary>
    private static c2g.S_PickUpPower.data Read(c2g.S_PickUpPower.data a, ProtoReader b)
    {
        // res is stored into the instance only inside case 2. If field 2 is absent, the instance's
        // existing res is left unchanged and this default is never used.
        core.ProtoEnum.GeneralErrorResult res = default(core.ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (((c2g.S_PickUpPower.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpPower.data(), b); }
                    int num = b.ReadInt32();
                    a.powerCount = num;
                    break;
                case 2:
                    if (((c2g.S_PickUpPower.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpPower.data(), b); }
                    // The local num from case 1 is reused to hold the raw wire number of the enum.
                    num = b.ReadInt32();
                    switch (num)
                    {
                        case 1:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_SUCCESS; break;
                        case 2:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_GAME_SERVER_ERROR; break;
                        case 3:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_BAD_REQUEST; break;
                        case 4:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_DB_ERROR; break;
                        case 5:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_USER; break;
                        case 6:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_DATA; break;
                        case 7:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_USER_STATE; break;
                        case 8:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVALID_EXEC_USER; break;
                        case 9:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_COIN; break;
                        case 10:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_ITEM; break;
                        case 11:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_RECIEPT; break;
                        case 12:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_PRODUCT; break;
                        case 13:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_INVLID_RECIEPT_CHECK_FORMAT; break;
                        case 14:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_VERIFY_RECIEPT_NG; break;
                        case 15:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_DUPLICATE_POST_RECIEPT; break;
                        case 16:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_MISSION_MASTER; break;
                        case 18:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_DUNGEON; break;
                        case 19:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_DEVICE_LINK; break;
                        case 20:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_CHARACTER; break;
                        case 21:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_CHARMAX; break;
                        case 22:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_WEAPON; break;
                        case 23:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_WEAPONMAX; break;
                        case 24:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_ENEMY; break;
                        case 25:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_OUT_OF_SALE; break;
                        case 26:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_MEMBER_REGISTER_NG; break;
                        case 30:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_FMC_MASTER; break;
                        case 31:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_PAST_PRODUCT; break;
                        case 32:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NO_MASTER; break;
                        case 33:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_AVAILABLE_SALE; break;
                        case 34:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_NG; break;
                        case 35:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_STATUS_USER; break;
                        case 36:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_EXIST_ASKED_USER; break;
                        case 37:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_ALREADY_EXIST_FRIEND_USER; break;
                        case 40:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_CONSUMED_COINS; break;
                        case 41:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_BEGIN; break;
                        case 42:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_COMMIT; break;
                        case 43:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_UPDATE; break;
                        case 44:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_SERIALIZE_TRAN_UPDATE; break;
                        case 45:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_TRAN_INSERT; break;
                        case 46:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_GET_COINS; break;
                        case 47:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_REMOVE_COINS; break;
                        case 48:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_ITEM; break;
                        case 49:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_REMOVE_ITEM; break;
                        case 50:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_MEMORIAL; break;
                        case 51:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_CHARACTER; break;
                        case 52:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_ADD_WEAPON; break;
                        case 53:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_TRY_GET_STAMINA; break;
                        case 54:
                            res = core.ProtoEnum.GeneralErrorResult.GENERAL_ERROR_RESULT_FAILED_ITEM_REFUND_PRODUCT_NOTHING; break;
                        // Wire numbers with no member are rejected, such as 17, 27 to 29, 38, 39,
                        // zero or anything above 54. They are not stored as raw numbers.
                        default:
                            b.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num); break;
                    }
                    // Assigned only after a successful lookup. With a repeated field 2, the last
                    // valid value wins.
                    a.res = res;
                    break;
                default:
                    if (((c2g.S_PickUpPower.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpPower.data(), b); }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (((c2g.S_PickUpPower.data)a) == null) { ProtoReader.NoteObject(a = new c2g.S_PickUpPower.data(), b); }
        return ((c2g.S_PickUpPower.data)a);
    }
    /// <summary>
    /// Writes S_PickUpTaskPrize.data. Field 1 is taskId, left out when zero, and field 2 is
    /// success, left out when false. Any extension data is appended after them.
    /// </summary>
    private static void Write(c2g.S_PickUpTaskPrize.data a, ProtoWriter b)
    {
        if (ReferenceEquals(a.GetType(), typeof(c2g.S_PickUpTaskPrize.data))) { }
        else { ThrowUnexpectedSubtype(typeof(c2g.S_PickUpTaskPrize.data), a.GetType()); }

        // Field numbering restarts at 1 for each message type. This taskId header does not clash
        // with field 1 of any other payload type.
        int taskId = a.taskId;
        if (taskId != default(int))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, b);
            ProtoWriter.WriteInt32(taskId, b);
        }
        else { }
        bool success = a.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, b);
            ProtoWriter.WriteBoolean(success, b);
        }
        else { }
        // Done last, in the same way as every other Write here, so any retained unknown fields
        // follow the known ones on the wire.
        ProtoWriter.AppendExtensionData(a, b);
    }
}
