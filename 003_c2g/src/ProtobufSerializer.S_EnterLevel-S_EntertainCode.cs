/*
 * Encodes and decodes two message types with protobuf-net's ProtoWriter and ProtoReader. The first
 * carries a GeneralErrorResult code and an integer level number. The second carries a success
 * flag, a code string, two integer counters and a repeated list of EntertainInfo sub-messages.
 * Each type has a Write/Read pair that must agree on field numbers and wire types, so changing one
 * side needs the same change on the other. Write emits fields in ascending number order and skips
 * scalars holding their default value, except the result code, which is always emitted. Read
 * accepts fields in any order, creates the target lazily when none is passed in, and keeps unknown
 * fields as extension data that Write appends again.
 */
using core.ProtoEnum;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Serializes one S_EnterLevel payload: field 1 is the result code as a varint, field 2 is
    /// levelID, then any extension data captured earlier by Read.
    /// </summary>
    private static void Write(c2g.S_EnterLevel.data obj, ProtoWriter writer)
    {
        // Only the exact type is accepted; a derived instance could carry fields this writer would
        // silently drop, so it throws instead.
        if (obj.GetType() != typeof(c2g.S_EnterLevel.data)) ThrowUnexpectedSubtype(typeof(c2g.S_EnterLevel.data), obj.GetType());
        var tmp = obj.res;
        // Unlike the other fields, field 1 has no default check, so the header and a value are
        // always written, even for Ok.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // The wire number comes from this table, not from the enum's underlying value, so
        // reordering or renumbering the enum does not change the encoding. The numbers skip 17, 27
        // to 29, and 38 to 39, and the Read table below must list the same pairs.
        switch (tmp)
        {
            // Worked example: Ok becomes varint 1; with the field 1 varint tag (1 << 3 | 0 = 8)
            // the field encodes as the bytes 0x08 0x01.
            case GeneralErrorResult.Ok:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case GeneralErrorResult.UpdateRequired:
                ProtoWriter.WriteInt32(2, writer);
                break;
            case GeneralErrorResult.UpdateRecommended:
                ProtoWriter.WriteInt32(3, writer);
                break;
            case GeneralErrorResult.LoginExpiry:
                ProtoWriter.WriteInt32(4,writer);
                break;
            case GeneralErrorResult.ParameterFailed:
                ProtoWriter.WriteInt32(5, writer);
                break;
            case GeneralErrorResult.BusinessFailed:
                ProtoWriter.WriteInt32(6, writer);
                break;
            case GeneralErrorResult.HandleSystemError:
                ProtoWriter.WriteInt32(7, writer);
                break;
            case GeneralErrorResult.Resources:
                ProtoWriter.WriteInt32(8, writer);
                break;
            case GeneralErrorResult.DataBase:
                ProtoWriter.WriteInt32(9, writer);
                break;
            case GeneralErrorResult.ApiInterface:
                ProtoWriter.WriteInt32(10, writer);
                break;
            case GeneralErrorResult.Exception:
                ProtoWriter.WriteInt32(11, writer);
                break;
            case GeneralErrorResult.JsonParse:
                ProtoWriter.WriteInt32(12, writer);
                break;
            case GeneralErrorResult.Timeout:
                ProtoWriter.WriteInt32(13,writer);
                break;
            case GeneralErrorResult.DeviceID:
                ProtoWriter.WriteInt32(14, writer);
                break;
            case GeneralErrorResult.DeviceABuseID:
                ProtoWriter.WriteInt32(15, writer);
                break;
            case GeneralErrorResult.DeviceBanned:
                ProtoWriter.WriteInt32(16, writer);
                break;
            case GeneralErrorResult.Banned:
                ProtoWriter.WriteInt32(18,writer);
                break;
            case GeneralErrorResult.TimeAbnormal:
                ProtoWriter.WriteInt32(19, writer);
                break;
            case GeneralErrorResult.MultiClient:
                ProtoWriter.WriteInt32(20,writer);
                break;
            case GeneralErrorResult.MultiClientKick:
                ProtoWriter.WriteInt32(21, writer);
                break;
            case GeneralErrorResult.ServerReviewChange:
                ProtoWriter.WriteInt32(22, writer);
                break;
            case GeneralErrorResult.ServerRestart:
                ProtoWriter.WriteInt32(23, writer);
                break;
            case GeneralErrorResult.DuplicatePackets:
                ProtoWriter.WriteInt32(24, writer);
                break;
            case GeneralErrorResult.LocalTime:
                ProtoWriter.WriteInt32(25,writer);
                break;
            case GeneralErrorResult.LobbyNameNullOrEmpty:
                ProtoWriter.WriteInt32(26, writer);
                break;
            case GeneralErrorResult.LobbyNameAlreadyExists:
                ProtoWriter.WriteInt32(30, writer);
                break;
            case GeneralErrorResult.LobbyCreateOpenFailed:
                ProtoWriter.WriteInt32(31, writer);
                break;
            case GeneralErrorResult.LobbyCreatePrivateFailed:
                ProtoWriter.WriteInt32(32, writer);
                break;
            case GeneralErrorResult.LobbyNotThis:
                ProtoWriter.WriteInt32(33, writer);
                break;
            case GeneralErrorResult.NotLobbyLeader:
                ProtoWriter.WriteInt32(34, writer);
                break;
            case GeneralErrorResult.TeammateNotInTheLobby:
                ProtoWriter.WriteInt32(35, writer);
                break;
            case GeneralErrorResult.IsNotInTheTeam:
                ProtoWriter.WriteInt32(36, writer);
                break;
            case GeneralErrorResult.LobbyGroupIsFull:
                ProtoWriter.WriteInt32(37, writer);
                break;
            case GeneralErrorResult.TheLobbyIsEmpty:
                ProtoWriter.WriteInt32(40,writer);
                break;
            case GeneralErrorResult.CantLeaveDuringMatch:
                ProtoWriter.WriteInt32(41, writer);
                break;
            case GeneralErrorResult.ItIsLoadingNow:
                ProtoWriter.WriteInt32(42,writer);
                break;
            case GeneralErrorResult.MatchGroupsNotInTheLobby:
                ProtoWriter.WriteInt32(43, writer);
                break;
            case GeneralErrorResult.MatchGroupsNotTheLeader:
                ProtoWriter.WriteInt32(44, writer);
                break;
            case GeneralErrorResult.MatchGroupsStatusError:
                ProtoWriter.WriteInt32(45, writer);
                break;
            case GeneralErrorResult.MatchGroupsTheGroupIsFull:
                ProtoWriter.WriteInt32(46, writer);
                break;
            case GeneralErrorResult.InsufficientFee:
                ProtoWriter.WriteInt32(47,writer);
                break;
            case GeneralErrorResult.EnoughMaterials:
                ProtoWriter.WriteInt32(48, writer);
                break;
            case GeneralErrorResult.EnoughGold:
                ProtoWriter.WriteInt32(49,writer);
                break;
            case GeneralErrorResult.EnoughDiamonds:
                ProtoWriter.WriteInt32(50, writer);
                break;
            case GeneralErrorResult.EnoughFriendshipPoints:
                ProtoWriter.WriteInt32(51, writer);
                break;
            case GeneralErrorResult.UseExtractionLimit:
                ProtoWriter.WriteInt32(52, writer);
                break;
            case GeneralErrorResult.EnoughItems:
                ProtoWriter.WriteInt32(53, writer);
                break;
            case GeneralErrorResult.CantUseItemCode:
                ProtoWriter.WriteInt32(54, writer);
                break;
            // Any value not named above, such as an integer cast to the enum, throws here after
            // the field header is already written.
            default:
                ProtoWriter.ThrowEnumException(writer, tmp);
                break;
        }
        // levelID is written only when nonzero, so 0 and an absent field look the same on the
        // wire.
        var tmp2 = obj.levelID;
        if (tmp2 != default(int))
        {
            // For levelID 5 this emits tag 0x10 (field 2, varint) followed by 0x05.
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp2, writer);
        }
        // Re-emits fields that Read did not recognise, so a read-then-write round trip keeps data
        // this code has no members for.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Deserializes into obj when given one, otherwise into a new instance, and returns whichever
    /// object was filled.
    /// </summary>
    private static c2g.S_EnterLevel.data Read(c2g.S_EnterLevel.data obj, ProtoReader reader)
    {
        // Holds the decoded result code; it is copied to obj.res only when field 1 is actually
        // present.
        GeneralErrorResult tmp = default(GeneralErrorResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The object is created on the first field and registered with the reader
                    // before it is filled.
                    if (obj is null) { obj = new c2g.S_EnterLevel.data(); ProtoReader.NoteObject(obj, reader); }
                    int value = reader.ReadInt32();
                    // Inverse of the table in Write: each wire number maps back to the same enum
                    // member it was written from.
                    switch (value)
                    {
                        case 1:
                            tmp = GeneralErrorResult.Ok;
                            break;
                        case 2:
                            tmp = GeneralErrorResult.UpdateRequired;
                            break;
                        case 3:
                            tmp = GeneralErrorResult.UpdateRecommended;
                            break;
                        case 4:
                            tmp = GeneralErrorResult.LoginExpiry;
                            break;
                        case 5:
                            tmp = GeneralErrorResult.ParameterFailed;
                            break;
                        case 6:
                            tmp = GeneralErrorResult.BusinessFailed;
                            break;
                        case 7:
                            tmp = GeneralErrorResult.HandleSystemError;
                            break;
                        case 8:
                            tmp = GeneralErrorResult.Resources;
                            break;
                        case 9:
                            tmp = GeneralErrorResult.DataBase;
                            break;
                        case 10:
                            tmp = GeneralErrorResult.ApiInterface;
                            break;
                        case 11:
                            tmp = GeneralErrorResult.Exception;
                            break;
                        case 12:
                            tmp = GeneralErrorResult.JsonParse;
                            break;
                        case 13:
                            tmp = GeneralErrorResult.Timeout;
                            break;
                        case 14:
                            tmp = GeneralErrorResult.DeviceID;
                            break;
                        case 15:
                            tmp = GeneralErrorResult.DeviceABuseID;
                            break;
                        case 16:
                            tmp = GeneralErrorResult.DeviceBanned;
                            break;
                        case 18:
                            tmp = GeneralErrorResult.Banned;
                            break;
                        case 19:
                            tmp = GeneralErrorResult.TimeAbnormal;
                            break;
                        case 20:
                            tmp = GeneralErrorResult.MultiClient;
                            break;
                        case 21:
                            tmp = GeneralErrorResult.MultiClientKick;
                            break;
                        case 22:
                            tmp = GeneralErrorResult.ServerReviewChange;
                            break;
                        case 23:
                            tmp = GeneralErrorResult.ServerRestart;
                            break;
                        case 24:
                            tmp = GeneralErrorResult.DuplicatePackets;
                            break;
                        case 25:
                            tmp = GeneralErrorResult.LocalTime;
                            break;
                        case 26:
                            tmp = GeneralErrorResult.LobbyNameNullOrEmpty;
                            break;
                        case 30:
                            tmp = GeneralErrorResult.LobbyNameAlreadyExists;
                            break;
                        case 31:
                            tmp = GeneralErrorResult.LobbyCreateOpenFailed;
                            break;
                        case 32:
                            tmp = GeneralErrorResult.LobbyCreatePrivateFailed;
                            break;
                        case 33:
                            tmp = GeneralErrorResult.LobbyNotThis;
                            break;
                        case 34:
                            tmp = GeneralErrorResult.NotLobbyLeader;
                            break;
                        case 35:
                            tmp = GeneralErrorResult.TeammateNotInTheLobby;
                            break;
                        case 36:
                            tmp = GeneralErrorResult.IsNotInTheTeam;
                            break;
                        case 37:
                            tmp = GeneralErrorResult.LobbyGroupIsFull;
                            break;
                        case 40:
                            tmp = GeneralErrorResult.TheLobbyIsEmpty;
                            break;
                        case 41:
                            tmp = GeneralErrorResult.CantLeaveDuringMatch;
                            break;
                        case 42:
                            tmp = GeneralErrorResult.ItIsLoadingNow;
                            break;
                        case 43:
                            tmp = GeneralErrorResult.MatchGroupsNotInTheLobby;
                            break;
                        case 44:
                            tmp = GeneralErrorResult.MatchGroupsNotTheLeader;
                            break;
                        case 45:
                            tmp = GeneralErrorResult.MatchGroupsStatusError;
                            break;
                        case 46:
                            tmp = GeneralErrorResult.MatchGroupsTheGroupIsFull;
                            break;
                        case 47:
                            tmp = GeneralErrorResult.InsufficientFee;
                            break;
                        case 48:
                            tmp = GeneralErrorResult.EnoughMaterials;
                            break;
                        case 49:
                            tmp = GeneralErrorResult.EnoughGold;
                            break;
                        case 50:
                            tmp = GeneralErrorResult.EnoughDiamonds;
                            break;
                        case 51:
                            tmp = GeneralErrorResult.EnoughFriendshipPoints;
                            break;
                        case 52:
                            tmp = GeneralErrorResult.UseExtractionLimit;
                            break;
                        case 53:
                            tmp = GeneralErrorResult.EnoughItems;
                            break;
                        case 54:
                            tmp = GeneralErrorResult.CantUseItemCode;
                            break;
                        default:
                            // Wire values outside the table, for example 17 or 27, throw instead
                            // of being stored as an unnamed enum value.
                            reader.ThrowEnumException(typeof(GeneralErrorResult), value);
                            break;
                    }
                    // If field 1 appears more than once, the last occurrence wins.
                    obj.res = tmp;
                    break;
                case 2:
                    if (obj is null) { obj = new c2g.S_EnterLevel.data(); ProtoReader.NoteObject(obj, reader); }
                    // A repeated field 2 overwrites the earlier value, so the last one wins.
                    obj.levelID = reader.ReadInt32();
                    break;
                default:
                    if (obj is null) { obj = new c2g.S_EnterLevel.data(); ProtoReader.NoteObject(obj, reader); }
                    // Unrecognised field numbers are stored on obj as extension data rather than
                    // skipped, so Write can emit them again.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // Input with no fields at all still yields a fresh default object, so the method never
        // returns null.
        if (obj is null) { obj = new c2g.S_EnterLevel.data(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }

    /// <summary>
    /// Serializes one S_EntertainCode payload as fields 1 to 5 in order, each scalar omitted when
    /// it holds its default.
    /// </summary>
    private static void Write(c2g.S_EntertainCode.data obj, ProtoWriter writer)
    {
        // Same exact-type guard as the S_EnterLevel writer.
        if (obj.GetType() != typeof(c2g.S_EntertainCode.data)) ThrowUnexpectedSubtype(typeof(c2g.S_EntertainCode.data), obj.GetType());
        bool tmp = obj.success;
        // false is omitted, so a reader that receives nothing keeps its own success value.
        if (tmp != default(bool))
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(tmp, writer);
        }
        string tmp2 = obj.code;
        // Both null and the empty string are skipped, so neither can be told apart from an absent
        // field.
        if (!(tmp2 is null) && tmp2 != "")
        {
            // Strings are length-delimited, hence WireType.String with the length prefix written
            // by WriteString.
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(tmp2, writer);
        }
        // useTimes is written only when nonzero.
        int tmp3 = obj.useTimes;
        if (tmp3 != default(int))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp3, writer);
        }
        // lv10Count is written only when nonzero.
        int tmp4 = obj.lv10Count;
        if (tmp4 != default(int))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(tmp4, writer);
        }
        System.Collections.Generic.List<core.EntertainInfo.data> tmp5 = obj.history;
        // A null list writes nothing, and an empty list also writes nothing, so the two look alike
        // on the wire.
        if (!(tmp5 is null))
        {
            System.Collections.Generic.List<core.EntertainInfo.data> tmp6 = tmp5;
            foreach (core.EntertainInfo.data item in tmp6)
            {
                // Each element gets its own field-5 header and length-delimited body; the entries
                // are repeated, not packed into one field.
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested write so the length prefix can be
                // filled in; the token must go to the matching EndSubItem.
                SubItemToken token2 = ProtoWriter.StartSubItem(item, writer);
                // Overload resolution on item's type picks the EntertainInfo writer for the nested
                // body.
                Write(item, writer);
                ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Mirrors the S_EntertainCode writer: decodes fields 1 to 5 into obj, creating it lazily, and
    /// keeps unknown fields as extension data.
    /// </summary>
    private static c2g.S_EntertainCode.data Read(c2g.S_EntertainCode.data obj, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
                    // ReadBoolean decodes the varint written by WriteBoolean; a repeated field 1
                    // keeps the last value.
                    obj.success = reader.ReadBoolean();
                    break;
                case 2:
                    if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
                    string tmp = reader.ReadString();
                    // A null result leaves any existing code value in place instead of clearing
                    // it.
                    if (!(tmp is null)) obj.code = tmp;
                    break;
                case 3:
                    if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
                    // Last occurrence wins if field 3 repeats.
                    obj.useTimes = reader.ReadInt32();
                    break;
                case 4:
                    if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
                    // Last occurrence wins if field 4 repeats.
                    obj.lv10Count = reader.ReadInt32();
                    break;
                case 5:
                    if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
                    // When history already holds a list, decoded items are appended to it rather
                    // than replacing its contents.
                    System.Collections.Generic.List<core.EntertainInfo.data> tmp2 = obj.history;
                    if (tmp2 is null) tmp2 = new System.Collections.Generic.List<core.EntertainInfo.data>();
                    // Remembers the current field number (5) so the loop below can keep consuming
                    // entries with that same number.
                    int tmp3 = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<core.EntertainInfo.data> tmp4 = tmp2;
                        // Enters the length-delimited body; reads inside stop at its end until
                        // EndSubItem restores the outer limit.
                        SubItemToken token3 = ProtoReader.StartSubItem(reader);
                        // The null cast selects the EntertainInfo overload and makes it build a
                        // new item for each entry.
                        core.EntertainInfo.data tmp5 = Read((core.EntertainInfo.data)null, reader);
                        ProtoReader.EndSubItem(token3, reader);
                        tmp4.Add(tmp5);
                    }
                    while (reader.TryReadFieldHeader(tmp3));
                    break;
                default:
                    if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
                    // Unrecognised fields are kept on obj so they survive a later Write.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty input still returns a new default object rather than null.
        if (obj is null) { obj = new c2g.S_EntertainCode.data(); ProtoReader.NoteObject(obj, reader); }
        return obj;
    }
}
