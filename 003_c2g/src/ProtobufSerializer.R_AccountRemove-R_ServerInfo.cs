/*
 * Converts several c2a response payloads between their data classes and the protobuf wire format,
 * as static Read and Write overloads on the partial ProtobufSerializer TypeModel, chosen by the
 * static type of the data argument. Every Read loops over field headers until ReadFieldHeader
 * returns zero or less. It creates the target object when first needed, registers it with
 * NoteObject, stores known field numbers and keeps any other field as extension data. Every Write
 * first rejects subclasses through an exact GetType check, then emits known fields in ascending
 * field-number order, leaving out null or empty strings and zero numbers. It ends with
 * AppendExtensionData, so fields kept by a Read are written back out. Enum values are mapped to
 * and from fixed integer codes through explicit switch tables, and codes outside a table are
 * handed to ThrowEnumException.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes an R_AccountRemove payload into obj, or into a new instance when obj is null, so the
    /// result is never null. Field 1 is an integer code turned into a GeneralErrorResult member for
    /// ret. Field 2 is the account string. Any other field number is kept as extension data. Fields
    /// may arrive in any order, and a repeated field overwrites the earlier value.
    /// </summary>
    private static c2a.R_AccountRemove.data Read(c2a.R_AccountRemove.data obj, ProtoReader source)
    {
        // Declared outside the loop; each field-1 entry reassigns it through the code table below
        // before obj.ret is set, so a second field-1 entry replaces the first.
        core.ProtoEnum.GeneralErrorResult result = default;
        int field;
        // ReadFieldHeader yields the next field number and leaves the reader on that field's wire
        // type; zero or less means no fields remain for this object.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The target object is created lazily, on the first field that needs it.
                    // NoteObject registers the new instance with the reader before any value is
                    // stored. The same block is repeated in every branch and after the loop, so
                    // obj is non-null wherever it is used.
                    if (obj == null)
                    {
                        c2a.R_AccountRemove.data data = new c2a.R_AccountRemove.data();
                        ProtoReader.NoteObject(data, source);
                        obj = data;
                    }
                    // The wire carries a plain int32 code that the table below maps one to one
                    // onto enum members, e.g. 21 becomes auth_removed and 54 becomes
                    // auth_noVoteRightWithNotAuth. The codes are not contiguous: 17, 27 to 29 and
                    // 38 to 39 have no case. Those land in default together with 0, negatives and
                    // anything above 54.
                    int num = source.ReadInt32();
                    switch (num)
                    {
                        case 1:
                            result = core.ProtoEnum.GeneralErrorResult.auth_username;
                            break;
                        case 2:
                            result = core.ProtoEnum.GeneralErrorResult.auth_password;
                            break;
                        case 3:
                            result = core.ProtoEnum.GeneralErrorResult.auth_disable;
                            break;
                        case 4:
                            result = core.ProtoEnum.GeneralErrorResult.auth_unverified;
                            break;
                        case 5:
                            result = core.ProtoEnum.GeneralErrorResult.auth_security;
                            break;
                        case 6:
                            result = core.ProtoEnum.GeneralErrorResult.auth_exist;
                            break;
                        case 7:
                            result = core.ProtoEnum.GeneralErrorResult.auth_noUser;
                            break;
                        case 8:
                            result = core.ProtoEnum.GeneralErrorResult.auth_email;
                            break;
                        case 9:
                            result = core.ProtoEnum.GeneralErrorResult.auth_emailSuffix;
                            break;
                        case 10:
                            result = core.ProtoEnum.GeneralErrorResult.auth_noSpace;
                            break;
                        case 11:
                            result = core.ProtoEnum.GeneralErrorResult.auth_unverifiedIdleOver;
                            break;
                        case 12:
                            result = core.ProtoEnum.GeneralErrorResult.auth_existEmail;
                            break;
                        case 13:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidVerifyCode;
                            break;
                        case 14:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidSteamToken;
                            break;
                        case 15:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidSteamTicket;
                            break;
                        case 16:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidToken;
                            break;
                        case 18:
                            result = core.ProtoEnum.GeneralErrorResult.auth_publisherAuthFailed;
                            break;
                        case 19:
                            result = core.ProtoEnum.GeneralErrorResult.auth_duplicateLogin;
                            break;
                        case 20:
                            result = core.ProtoEnum.GeneralErrorResult.auth_notExistUser;
                            break;
                        case 21:
                            result = core.ProtoEnum.GeneralErrorResult.auth_removed;
                            break;
                        case 22:
                            result = core.ProtoEnum.GeneralErrorResult.auth_removedEmailFix;
                            break;
                        case 23:
                            result = core.ProtoEnum.GeneralErrorResult.auth_removeSteamLinked;
                            break;
                        case 24:
                            result = core.ProtoEnum.GeneralErrorResult.auth_removing;
                            break;
                        case 25:
                            result = core.ProtoEnum.GeneralErrorResult.auth_changenickname;
                            break;
                        case 26:
                            result = core.ProtoEnum.GeneralErrorResult.auth_foul;
                            break;
                        case 30:
                            result = core.ProtoEnum.GeneralErrorResult.auth_nochange;
                            break;
                        case 31:
                            result = core.ProtoEnum.GeneralErrorResult.auth_steamid;
                            break;
                        case 32:
                            result = core.ProtoEnum.GeneralErrorResult.auth_unknownEmail;
                            break;
                        case 33:
                            result = core.ProtoEnum.GeneralErrorResult.auth_blockUser;
                            break;
                        case 34:
                            result = core.ProtoEnum.GeneralErrorResult.auth_blockView;
                            break;
                        case 35:
                            result = core.ProtoEnum.GeneralErrorResult.auth_limitUnauth;
                            break;
                        case 36:
                            result = core.ProtoEnum.GeneralErrorResult.auth_adult;
                            break;
                        case 37:
                            result = core.ProtoEnum.GeneralErrorResult.auth_illegalName;
                            break;
                        case 40:
                            result = core.ProtoEnum.GeneralErrorResult.auth_expiredToken;
                            break;
                        case 41:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidPwSecurity;
                            break;
                        case 42:
                            result = core.ProtoEnum.GeneralErrorResult.auth_denyAccessIp;
                            break;
                        case 43:
                            result = core.ProtoEnum.GeneralErrorResult.auth_unstable;
                            break;
                        case 44:
                            result = core.ProtoEnum.GeneralErrorResult.auth_chat;
                            break;
                        case 45:
                            result = core.ProtoEnum.GeneralErrorResult.auth_expiredVipToken;
                            break;
                        case 46:
                            result = core.ProtoEnum.GeneralErrorResult.auth_denyAccessWan;
                            break;
                        case 47:
                            result = core.ProtoEnum.GeneralErrorResult.auth_denyAccessLan;
                            break;
                        case 48:
                            result = core.ProtoEnum.GeneralErrorResult.auth_needPhoneNumber;
                            break;
                        case 49:
                            result = core.ProtoEnum.GeneralErrorResult.auth_alreadyUsedPhoneNumber;
                            break;
                        case 50:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidPhoneVerifyCode;
                            break;
                        case 51:
                            result = core.ProtoEnum.GeneralErrorResult.auth_invalidVerifyNewAccount;
                            break;
                        case 52:
                            result = core.ProtoEnum.GeneralErrorResult.auth_isNotSecurity;
                            break;
                        case 53:
                            result = core.ProtoEnum.GeneralErrorResult.auth_noVoteRight;
                            break;
                        case 54:
                            result = core.ProtoEnum.GeneralErrorResult.auth_noVoteRightWithNotAuth;
                            break;
                        // Any code without a case, e.g. 17 or 0, is passed to ThrowEnumException
                        // together with the enum type and the raw number.
                        default:
                            source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num);
                            break;
                    }
                    // ret receives the member picked above; with two field-1 entries in the stream
                    // the later one wins.
                    obj.ret = result;
                    continue;
                case 2:
                    if (obj == null)
                    {
                        c2a.R_AccountRemove.data data = new c2a.R_AccountRemove.data();
                        ProtoReader.NoteObject(data, source);
                        obj = data;
                    }
                    // ReadString consumes the length-delimited payload. The null check keeps the
                    // previous account when no string comes back, while an empty string is stored
                    // as is.
                    string text = source.ReadString();
                    if (text != null)
                    {
                        obj.account = text;
                        continue;
                    }
                    continue;
            }
            // Reached only for field numbers other than 1 and 2, since both of those cases end
            // with continue. AppendExtensionData copies the raw field into obj's extension store
            // so a later Write can emit it again.
            if (obj == null)
            {
                c2a.R_AccountRemove.data data = new c2a.R_AccountRemove.data();
                ProtoReader.NoteObject(data, source);
                obj = data;
            }
            source.AppendExtensionData(obj);
        }
        // An empty message, where the loop body never runs, still returns a fresh registered
        // instance instead of null.
        if (obj == null)
        {
            c2a.R_AccountRemove.data data = new c2a.R_AccountRemove.data();
            ProtoReader.NoteObject(data, source);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Encodes R_ClientVersion as six optional string fields numbered 1 to 6, in this order:
    /// clientVer, assetPath, announcement, exInfo, assetversion, versionconstant. Each is written
    /// as a header plus length-prefixed UTF-8 text. A field is left out entirely when null or
    /// empty, so the matching Read cannot tell either case apart from a field that was never set.
    /// </summary>
    private static void Write(c2a.R_ClientVersion.data obj, ProtoWriter dest)
    {
        // Only the exact type passes; an instance of a derived class is sent to
        // ThrowUnexpectedSubtype, because only the fields listed here would be written for it.
        if (((object)obj).GetType() != typeof(c2a.R_ClientVersion.data))
        {
            ThrowUnexpectedSubtype(typeof(c2a.R_ClientVersion.data), ((object)obj).GetType());
        }
        // The empty null branch writes nothing for null, and the else-if also skips "". Example:
        // clientVer = "" writes no bytes for field 1, while clientVer = "abc" writes header 1 with
        // wire type String and then the three bytes with their length.
        string text = obj.clientVer;
        if (text == null)
        {
        }
        else if (!(text == ""))
        {
            // Wire type String is protobuf's length-delimited type; WriteString supplies the byte
            // length followed by the bytes.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        string text2 = obj.assetPath;
        if (text2 == null)
        {
        }
        else if (!(text2 == ""))
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text2, dest);
        }
        string text3 = obj.announcement;
        if (text3 == null)
        {
        }
        else if (!(text3 == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text3, dest);
        }
        string text4 = obj.exInfo;
        if (text4 == null)
        {
        }
        else if (!(text4 == ""))
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(text4, dest);
        }
        string text5 = obj.assetversion;
        if (text5 == null)
        {
        }
        else if (!(text5 == ""))
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(text5, dest);
        }
        string text6 = obj.versionconstant;
        if (text6 == null)
        {
        }
        else if (!(text6 == ""))
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(text6, dest);
        }
        // Fields captured as extension data by Read go out after the known fields, so unknown
        // fields survive a read-then-write pass.
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes R_ClientVersion with the same field numbers as the Write above. Each case has its
    /// own braces so the text and data locals can reuse their names. A field that is absent or
    /// comes back null leaves the property as it was, on either the passed-in obj or the new
    /// instance.
    /// </summary>
    private static c2a.R_ClientVersion.data Read(c2a.R_ClientVersion.data obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        // A null string leaves clientVer untouched; the same rule applies to the
                        // five other string fields below.
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.clientVer = text;
                        }
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.assetPath = text;
                        }
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.announcement = text;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.exInfo = text;
                        }
                        continue;
                    }
                case 5:
                    {
                        if (obj == null)
                        {
                            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.assetversion = text;
                        }
                        continue;
                    }
                case 6:
                    {
                        if (obj == null)
                        {
                            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.versionconstant = text;
                        }
                        continue;
                    }
            }
            // Field numbers other than 1 to 6 fall through the switch to here and are kept as
            // extension data.
            if (obj == null)
            {
                c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
                ProtoReader.NoteObject(data, source);
                obj = data;
            }
            source.AppendExtensionData(obj);
        }
        // Guarantees a non-null result when the message had no fields.
        if (obj == null)
        {
            c2a.R_ClientVersion.data data = new c2a.R_ClientVersion.data();
            ProtoReader.NoteObject(data, source);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Encodes R_Kickout as one enum field. Field 1 is always written, whatever the member, because
    /// there is no default-value check here. The member is mapped to a code from 1 to 4.
    /// </summary>
    private static void Write(c2a.R_Kickout.data obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(c2a.R_Kickout.data))
        {
            ThrowUnexpectedSubtype(typeof(c2a.R_Kickout.data), ((object)obj).GetType());
        }
        // Mapping: Other 1, Duplecate 2, Block 3, BlockView 4. It must match the Read table below,
        // or values would change meaning on a round trip.
        core.ProtoEnum.KickOutType ko = obj.ko;
        // The header goes out before the value is looked up, so the switch below supplies only the
        // varint body of this field.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (ko)
        {
            case core.ProtoEnum.KickOutType.Other:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case core.ProtoEnum.KickOutType.Duplecate:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case core.ProtoEnum.KickOutType.Block:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case core.ProtoEnum.KickOutType.BlockView:
                ProtoWriter.WriteInt32(4, dest);
                break;
            // A ko value outside the four mapped members goes to ThrowEnumException, e.g. an enum
            // value cast from an integer that has no case here.
            default:
                ProtoWriter.ThrowEnumException(dest, ko);
                break;
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes R_Kickout with an if/else instead of a switch: field 1 is the KickOutType code, and
    /// every other field number is kept as extension data.
    /// </summary>
    private static c2a.R_Kickout.data Read(c2a.R_Kickout.data obj, ProtoReader source)
    {
        // Holds the decoded member between the table lookup and obj.ko; a second field-1 entry
        // overwrites the first.
        core.ProtoEnum.KickOutType ko = default;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    c2a.R_Kickout.data data = new c2a.R_Kickout.data();
                    ProtoReader.NoteObject(data, source);
                    obj = data;
                }
                source.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2a.R_Kickout.data data = new c2a.R_Kickout.data();
                    ProtoReader.NoteObject(data, source);
                    obj = data;
                }
                // Reverse of the Write table: 1 Other, 2 Duplecate, 3 Block, 4 BlockView. For
                // example, code 3 sets ko to Block, while 0 or 5 go to ThrowEnumException.
                int num = source.ReadInt32();
                switch (num)
                {
                    case 1:
                        ko = core.ProtoEnum.KickOutType.Other;
                        break;
                    case 2:
                        ko = core.ProtoEnum.KickOutType.Duplecate;
                        break;
                    case 3:
                        ko = core.ProtoEnum.KickOutType.Block;
                        break;
                    case 4:
                        ko = core.ProtoEnum.KickOutType.BlockView;
                        break;
                    default:
                        source.ThrowEnumException(typeof(core.ProtoEnum.KickOutType), num);
                        break;
                }
                obj.ko = ko;
            }
        }
        if (obj == null)
        {
            c2a.R_Kickout.data data = new c2a.R_Kickout.data();
            ProtoReader.NoteObject(data, source);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Encodes the id list as a repeated, unpacked int32 field 1, with a separate header for each
    /// element. Example: id = [3, 7] writes header 1 with wire type Variant, then 3, then header 1
    /// again, then 7. A null or empty list writes nothing for field 1.
    /// </summary>
    private static void Write(c2a.R_LoadLastLoginServerId.data obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(c2a.R_LoadLastLoginServerId.data))
        {
            ThrowUnexpectedSubtype(typeof(c2a.R_LoadLastLoginServerId.data), ((object)obj).GetType());
        }
        List<int> id = obj.id;
        if (id == null)
        {
        }
        else
        {
            List<int> ids = id;
            // Elements are written in list order, one header and one varint each.
            foreach (int item in ids)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes R_LoadLastLoginServerId, accepting field 1 in both protobuf encodings of a repeated
    /// int32. The unpacked form has one header per value; the packed form is one length-delimited
    /// block of varints. Other field numbers go to extension data.
    /// </summary>
    private static c2a.R_LoadLastLoginServerId.data Read(c2a.R_LoadLastLoginServerId.data obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (obj == null)
                {
                    c2a.R_LoadLastLoginServerId.data data = new c2a.R_LoadLastLoginServerId.data();
                    ProtoReader.NoteObject(data, source);
                    obj = data;
                }
                source.AppendExtensionData(obj);
                continue;
            }
            if (obj == null)
            {
                c2a.R_LoadLastLoginServerId.data data = new c2a.R_LoadLastLoginServerId.data();
                ProtoReader.NoteObject(data, source);
                obj = data;
            }
            // When obj.id already holds a list, values are appended to it, so several field-1 runs
            // or blocks accumulate rather than replace one another.
            List<int> list = obj.id;
            if (list == null)
            {
                list = new List<int>();
            }
            // A wire type other than String means unpacked values. The do-while reads one value,
            // then TryReadFieldHeader consumes the next header only if it carries the same field
            // number. Example: three field-1 entries holding 5, 6 and 7 add three items in one
            // pass. A following field 2 ends the run and is read by the outer loop.
            if (source.WireType != WireType.String)
            {
                int fieldNumber = source.FieldNumber;
                do
                {
                    list.Add(source.ReadInt32());
                }
                while (source.TryReadFieldHeader(fieldNumber));
                continue;
            }
            // Packed form: StartSubItem reads the block length and limits the reader to it.
            // HasSubValue stays true while bytes remain in that block, and EndSubItem returns to
            // the enclosing message. Example: a block holding the varints 2 and 9 adds two items.
            SubItemToken token = ProtoReader.StartSubItem(source);
            while (ProtoReader.HasSubValue(WireType.Variant, source))
            {
                list.Add(source.ReadInt32());
            }
            ProtoReader.EndSubItem(token, source);
        }
        if (obj == null)
        {
            c2a.R_LoadLastLoginServerId.data data = new c2a.R_LoadLastLoginServerId.data();
            ProtoReader.NoteObject(data, source);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Encodes R_Login. Field 1 is the LoginResult code and is always written. Field 2 is authseed
    /// as uint32, field 3 is sessionCode and field 4 is uid as int32. Each of the last three is
    /// left out when zero, null or empty.
    /// </summary>
    private static void Write(c2a.R_Login.data obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(c2a.R_Login.data))
        {
            ThrowUnexpectedSubtype(typeof(c2a.R_Login.data), ((object)obj).GetType());
        }
        // Codes 1 to 22 follow the member order from UsernameInvalid to NotSecurity and must match
        // the Read table, e.g. BlockIp is 9 and AccessVip is 18. Any other value goes to
        // ThrowEnumException.
        core.ProtoEnum.LoginResult result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (result)
        {
            case core.ProtoEnum.LoginResult.UsernameInvalid:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case core.ProtoEnum.LoginResult.ProcessFailed:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case core.ProtoEnum.LoginResult.RemoveUser:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case core.ProtoEnum.LoginResult.RemovingUser:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case core.ProtoEnum.LoginResult.Duplicated:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case core.ProtoEnum.LoginResult.UnverifiedUser:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case core.ProtoEnum.LoginResult.Block:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case core.ProtoEnum.LoginResult.NotExistUser:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case core.ProtoEnum.LoginResult.BlockIp:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case core.ProtoEnum.LoginResult.NotCached:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case core.ProtoEnum.LoginResult.NeedReConnect:
                ProtoWriter.WriteInt32(11, dest);
                break;
            case core.ProtoEnum.LoginResult.BlockView:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case core.ProtoEnum.LoginResult.NoPhoneNumber:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case core.ProtoEnum.LoginResult.AlreadyUsedPhoneNumber:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case core.ProtoEnum.LoginResult.InvalidVerifyCode:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case core.ProtoEnum.LoginResult.AccessDefault:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case core.ProtoEnum.LoginResult.AccessFreemium:
                ProtoWriter.WriteInt32(17, dest);
                break;
            case core.ProtoEnum.LoginResult.AccessVip:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case core.ProtoEnum.LoginResult.AccessBlock:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case core.ProtoEnum.LoginResult.AccessMustAuth:
                ProtoWriter.WriteInt32(20, dest);
                break;
            case core.ProtoEnum.LoginResult.AccessMustPhoneNumber:
                ProtoWriter.WriteInt32(21, dest);
                break;
            case core.ProtoEnum.LoginResult.NotSecurity:
                ProtoWriter.WriteInt32(22, dest);
                break;
            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // A zero authseed is not sent. Read assigns authseed only when field 2 arrives, so a zero
        // value is not set explicitly on the receiving side.
        uint authseed = obj.authseed;
        if (authseed != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteUInt32(authseed, dest);
        }
        string text = obj.sessionCode;
        if (text == null)
        {
        }
        else if (!(text == ""))
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // uid uses WriteInt32, so under protobuf int32 encoding a negative uid takes ten varint
        // bytes, while 1 to 127 take one byte and up to 16383 two bytes. Zero is skipped.
        int num = obj.uid;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Decodes R_Login with the same field numbers and code table as the Write above. Fields may
    /// come in any order, later entries of a field overwrite earlier ones, and fields other than 1
    /// to 4 are stored as extension data.
    /// </summary>
    private static c2a.R_Login.data Read(c2a.R_Login.data obj, ProtoReader source)
    {
        core.ProtoEnum.LoginResult result = default;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            c2a.R_Login.data data = new c2a.R_Login.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        // Example: code 16 yields AccessDefault and 22 yields NotSecurity; 0,
                        // negatives and codes above 22 reach ThrowEnumException.
                        int num = source.ReadInt32();
                        switch (num)
                        {
                            case 1:
                                result = core.ProtoEnum.LoginResult.UsernameInvalid;
                                break;
                            case 2:
                                result = core.ProtoEnum.LoginResult.ProcessFailed;
                                break;
                            case 3:
                                result = core.ProtoEnum.LoginResult.RemoveUser;
                                break;
                            case 4:
                                result = core.ProtoEnum.LoginResult.RemovingUser;
                                break;
                            case 5:
                                result = core.ProtoEnum.LoginResult.Duplicated;
                                break;
                            case 6:
                                result = core.ProtoEnum.LoginResult.UnverifiedUser;
                                break;
                            case 7:
                                result = core.ProtoEnum.LoginResult.Block;
                                break;
                            case 8:
                                result = core.ProtoEnum.LoginResult.NotExistUser;
                                break;
                            case 9:
                                result = core.ProtoEnum.LoginResult.BlockIp;
                                break;
                            case 10:
                                result = core.ProtoEnum.LoginResult.NotCached;
                                break;
                            case 11:
                                result = core.ProtoEnum.LoginResult.NeedReConnect;
                                break;
                            case 12:
                                result = core.ProtoEnum.LoginResult.BlockView;
                                break;
                            case 13:
                                result = core.ProtoEnum.LoginResult.NoPhoneNumber;
                                break;
                            case 14:
                                result = core.ProtoEnum.LoginResult.AlreadyUsedPhoneNumber;
                                break;
                            case 15:
                                result = core.ProtoEnum.LoginResult.InvalidVerifyCode;
                                break;
                            case 16:
                                result = core.ProtoEnum.LoginResult.AccessDefault;
                                break;
                            case 17:
                                result = core.ProtoEnum.LoginResult.AccessFreemium;
                                break;
                            case 18:
                                result = core.ProtoEnum.LoginResult.AccessVip;
                                break;
                            case 19:
                                result = core.ProtoEnum.LoginResult.AccessBlock;
                                break;
                            case 20:
                                result = core.ProtoEnum.LoginResult.AccessMustAuth;
                                break;
                            case 21:
                                result = core.ProtoEnum.LoginResult.AccessMustPhoneNumber;
                                break;
                            case 22:
                                result = core.ProtoEnum.LoginResult.NotSecurity;
                                break;
                            default:
                                source.ThrowEnumException(typeof(core.ProtoEnum.LoginResult), num);
                                break;
                        }
                        obj.result = result;
                        continue;
                    }
                case 2:
                    {
                        if (obj == null)
                        {
                            c2a.R_Login.data data = new c2a.R_Login.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        // authseed is unsigned, so it is read with ReadUInt32 to pair with
                        // WriteUInt32 in the Write method.
                        uint num2 = source.ReadUInt32();
                        obj.authseed = num2;
                        continue;
                    }
                case 3:
                    {
                        if (obj == null)
                        {
                            c2a.R_Login.data data = new c2a.R_Login.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        string text = source.ReadString();
                        if (text != null)
                        {
                            obj.sessionCode = text;
                        }
                        continue;
                    }
                case 4:
                    {
                        if (obj == null)
                        {
                            c2a.R_Login.data data = new c2a.R_Login.data();
                            ProtoReader.NoteObject(data, source);
                            obj = data;
                        }
                        // uid is read back as a signed int32, the counterpart of WriteInt32 above.
                        int num4 = source.ReadInt32();
                        obj.uid = num4;
                        continue;
                    }
            }
            if (obj == null)
            {
                c2a.R_Login.data data = new c2a.R_Login.data();
                ProtoReader.NoteObject(data, source);
                obj = data;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2a.R_Login.data data = new c2a.R_Login.data();
            ProtoReader.NoteObject(data, source);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// This serializer knows no fields for R_SaveLastLoginServerId. After the subtype check, the
    /// output is whatever extension data the object carries, which may be nothing.
    /// </summary>
    private static void Write(c2a.R_SaveLastLoginServerId.data obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(c2a.R_SaveLastLoginServerId.data))
        {
            ThrowUnexpectedSubtype(typeof(c2a.R_SaveLastLoginServerId.data), ((object)obj).GetType());
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no known field numbers, every field read here is stored as extension data, and a
    /// message with no fields yields a new empty instance.
    /// </summary>
    private static c2a.R_SaveLastLoginServerId.data Read(c2a.R_SaveLastLoginServerId.data obj, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                c2a.R_SaveLastLoginServerId.data data = new c2a.R_SaveLastLoginServerId.data();
                ProtoReader.NoteObject(data, source);
                obj = data;
            }
            source.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2a.R_SaveLastLoginServerId.data data = new c2a.R_SaveLastLoginServerId.data();
            ProtoReader.NoteObject(data, source);
            obj = data;
        }
        return obj;
    }

    /// <summary>
    /// Encodes R_ServerInfo as one nested message in field 1. A null result writes nothing for that
    /// field. Otherwise the nested object is written as a length-delimited sub-message between
    /// StartSubItem and EndSubItem, with its body produced by the Write overload for
    /// core.ServerInfo.data.
    /// </summary>
    private static void Write(c2a.R_ServerInfo.data obj, ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(c2a.R_ServerInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(c2a.R_ServerInfo.data), ((object)obj).GetType());
        }
        core.ServerInfo.data result = obj.result;
        // Casting to object makes this a plain reference check against null.
        if ((object)result == null)
        {
        }
        else
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            // StartSubItem opens the length-delimited block for result and returns a token.
            // EndSubItem closes the block with that token, so the length prefix covers exactly the
            // bytes written in between. The two calls must stay paired and in this order around
            // the nested Write.
            SubItemToken token = ProtoWriter.StartSubItem(result, dest);
            Write(result, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(obj, dest);
    }
}
