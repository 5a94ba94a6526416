/*
 * Converts four message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each type has a Write that accepts only the exact type and emits
 * its known fields in field-number order. It then replays any unknown fields kept on the object.
 * Each type also has a Read that loops over field headers until the current message or sub-item
 * ends, merging into a passed object or creating one lazily. Enum fields go through explicit
 * member-to-number tables in both directions. Nested messages and list elements are framed with
 * StartSubItem/EndSubItem and handed to the Write or Read overload for their own type, so these
 * methods recurse into the rest of the class.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using core.ProtoEnum;
using c2g;
using core;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Writes field 1 unconditionally, then fields 2 and 3 only when they are nonzero, then any
    /// kept unknown fields. With res Successed, trialTypeId 5 and difficulty 2 the bytes are 08 01
    /// 10 05 18 02: each header byte is the field number shifted left three bits, ORed with wire
    /// type 0 for a varint.
    /// </summary>
    private static void Write(c2g.S_EnterTrialLevel.data data, ProtoBuf.ProtoWriter writer)
    {
        c2g.S_EnterTrialLevel.data obj = data;
        // Only the exact type is accepted, because the field list below covers just this type's
        // members. A derived instance is refused before any byte is written.
        if (obj.GetType() != typeof(c2g.S_EnterTrialLevel.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EnterTrialLevel.data), obj.GetType());
        }
        // The enum is read once into a local, so the switch and the error path both see the same
        // value.
        GeneralErrorResult res = obj.res;
        // The header for field 1 goes out before the switch, so the enum is present on the wire
        // even for its first member. A value with no case reaches ThrowEnumException after this
        // header has already been written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        switch (res)
        {
            // Each case pins a member name to a fixed wire number, so the bytes depend on this
            // table and not on the enum's own numeric values. The table has gaps: 17, 27 to 29 and
            // 38 to 39 are never produced here, and Read rejects them.
            case GeneralErrorResult.Successed:
            {
                ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case GeneralErrorResult.GeneralError:
            {
                ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case GeneralErrorResult.CommandNotExist:
            {
                ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case GeneralErrorResult.ParamError:
            {
                ProtoWriter.WriteInt32(4, writer);
                break;
            }
            case GeneralErrorResult.VerInvalid:
            {
                ProtoWriter.WriteInt32(5, writer);
                break;
            }
            case GeneralErrorResult.Timeout:
            {
                ProtoWriter.WriteInt32(6, writer);
                break;
            }
            case GeneralErrorResult.TokenInvalid:
            {
                ProtoWriter.WriteInt32(7, writer);
                break;
            }
            case GeneralErrorResult.UserNotExist:
            {
                ProtoWriter.WriteInt32(8, writer);
                break;
            }
            case GeneralErrorResult.DataCorrupt:
            {
                ProtoWriter.WriteInt32(9, writer);
                break;
            }
            case GeneralErrorResult.LoginInOtherPlace:
            {
                ProtoWriter.WriteInt32(10, writer);
                break;
            }
            case GeneralErrorResult.SystemError:
            {
                ProtoWriter.WriteInt32(11, writer);
                break;
            }
            case GeneralErrorResult.Locked:
            {
                ProtoWriter.WriteInt32(12, writer);
                break;
            }
            case GeneralErrorResult.InvalidSetting:
            {
                ProtoWriter.WriteInt32(13, writer);
                break;
            }
            case GeneralErrorResult.NicknameInUse:
            {
                ProtoWriter.WriteInt32(14, writer);
                break;
            }
            case GeneralErrorResult.UnlimitedConnect:
            {
                ProtoWriter.WriteInt32(15, writer);
                break;
            }
            case GeneralErrorResult.UnlockConnection:
            {
                ProtoWriter.WriteInt32(16, writer);
                break;
            }
            // Blocked is written as 18, skipping 17. Read must use the same number, so any change
            // here needs a matching change in its case 18 branch.
            case GeneralErrorResult.Blocked:
            {
                ProtoWriter.WriteInt32(18, writer);
                break;
            }
            case GeneralErrorResult.MergeSameAccountResult:
            {
                ProtoWriter.WriteInt32(19, writer);
                break;
            }
            case GeneralErrorResult.NotStart:
            {
                ProtoWriter.WriteInt32(20, writer);
                break;
            }
            case GeneralErrorResult.ResourceInsufficient:
            {
                ProtoWriter.WriteInt32(21, writer);
                break;
            }
            case GeneralErrorResult.LimitationFocus:
            {
                ProtoWriter.WriteInt32(22, writer);
                break;
            }
            case GeneralErrorResult.BattleExpire:
            {
                ProtoWriter.WriteInt32(23, writer);
                break;
            }
            case GeneralErrorResult.CommandNotReady:
            {
                ProtoWriter.WriteInt32(24, writer);
                break;
            }
            case GeneralErrorResult.Option:
            {
                ProtoWriter.WriteInt32(25, writer);
                break;
            }
            case GeneralErrorResult.CharInfoNotRefresh:
            {
                ProtoWriter.WriteInt32(26, writer);
                break;
            }
            // The numbering jumps from 26 to 30 here. The wire numbers only have to agree with the
            // Read switch; they do not have to be contiguous.
            case GeneralErrorResult.GroupNone:
            {
                ProtoWriter.WriteInt32(30, writer);
                break;
            }
            case GeneralErrorResult.TitleSameNameOccured:
            {
                ProtoWriter.WriteInt32(31, writer);
                break;
            }
            case GeneralErrorResult.GuildSameNameOccured:
            {
                ProtoWriter.WriteInt32(32, writer);
                break;
            }
            case GeneralErrorResult.GroupIsSamel:
            {
                ProtoWriter.WriteInt32(33, writer);
                break;
            }
            case GeneralErrorResult.GroupOnlyOne:
            {
                ProtoWriter.WriteInt32(34, writer);
                break;
            }
            case GeneralErrorResult.CheckTitleNameError:
            {
                ProtoWriter.WriteInt32(35, writer);
                break;
            }
            case GeneralErrorResult.CheckGuildNameError:
            {
                ProtoWriter.WriteInt32(36, writer);
                break;
            }
            case GeneralErrorResult.AccountExist:
            {
                ProtoWriter.WriteInt32(37, writer);
                break;
            }
            // Another jump, from 37 to 40, mirrored by the Read table.
            case GeneralErrorResult.FirstLoginInOtherPlace:
            {
                ProtoWriter.WriteInt32(40, writer);
                break;
            }
            case GeneralErrorResult.CodeError:
            {
                ProtoWriter.WriteInt32(41, writer);
                break;
            }
            case GeneralErrorResult.CharInfoError:
            {
                ProtoWriter.WriteInt32(42, writer);
                break;
            }
            case GeneralErrorResult.EmailExist:
            {
                ProtoWriter.WriteInt32(43, writer);
                break;
            }
            case GeneralErrorResult.UpdateAccountValue:
            {
                ProtoWriter.WriteInt32(44, writer);
                break;
            }
            case GeneralErrorResult.NoticeNotFound:
            {
                ProtoWriter.WriteInt32(45, writer);
                break;
            }
            case GeneralErrorResult.InviteCodeExpired:
            {
                ProtoWriter.WriteInt32(46, writer);
                break;
            }
            case GeneralErrorResult.NetworkExpire:
            {
                ProtoWriter.WriteInt32(47, writer);
                break;
            }
            case GeneralErrorResult.LockContinueSpecifiedCount:
            {
                ProtoWriter.WriteInt32(48, writer);
                break;
            }
            case GeneralErrorResult.UpdateToken:
            {
                ProtoWriter.WriteInt32(49, writer);
                break;
            }
            case GeneralErrorResult.NoStory:
            {
                ProtoWriter.WriteInt32(50, writer);
                break;
            }
            case GeneralErrorResult.GetRewardErrorCode:
            {
                ProtoWriter.WriteInt32(51, writer);
                break;
            }
            case GeneralErrorResult.KickSelf:
            {
                ProtoWriter.WriteInt32(52, writer);
                break;
            }
            case GeneralErrorResult.NeedinGuild:
            {
                ProtoWriter.WriteInt32(53, writer);
                break;
            }
            case GeneralErrorResult.GuildTimetoRest:
            {
                ProtoWriter.WriteInt32(54, writer);
                break;
            }
            // A value matched by no case cannot be encoded, for example one cast from an arbitrary
            // integer, so it raises through ThrowEnumException.
            default:
            {
                ProtoWriter.ThrowEnumException(writer, res);
                break;
            }
        }
        int trialTypeId = obj.trialTypeId;
        // Zero is omitted, which saves two bytes. A reader that never sees field 2 leaves
        // trialTypeId as the target already had it.
        if (trialTypeId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            // WriteInt32 emits a varint: values 1 to 127 take one byte, while a negative value is
            // sign-extended to 64 bits and takes ten bytes.
            ProtoWriter.WriteInt32(trialTypeId, writer);
        }
        int difficulty = obj.difficulty;
        // This follows the same zero-omission rule as trialTypeId, under field 3 with header byte
        // 0x18.
        if (difficulty != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(difficulty, writer);
        }
        // Unknown fields that Read stored on this object are emitted last, after the known fields,
        // so fields this code does not recognise survive a read-write round trip.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. Passing an existing object merges into it, and only the fields present
    /// on the wire are overwritten. With null, the object is created on the first field, or after
    /// the loop if the message is empty, so the return value is never null.
    /// </summary>
    private static c2g.S_EnterTrialLevel.data Read(c2g.S_EnterTrialLevel.data data, ProtoBuf.ProtoReader reader)
    {
        // Holds the decoded enum. Its initial default is never stored, because every branch of the
        // inner switch either assigns it or throws.
        GeneralErrorResult result = default(GeneralErrorResult);
        int tag;
        // Fields may arrive in any order and may repeat. For a repeated scalar the last occurrence
        // wins, since each one overwrites the property.
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    // Every branch repeats this lazy creation so that the object exists before its
                    // first assignment. NoteObject registers the new instance with the reader
                    // before any field is set.
                    if (data == null)
                    {
                        c2g.S_EnterTrialLevel.data obj = new c2g.S_EnterTrialLevel.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // The wire value is read as an int and translated back through the inverse of
                    // Write's table; for example, 18 becomes Blocked.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 1:
                        {
                            result = GeneralErrorResult.Successed;
                            break;
                        }
                        case 2:
                        {
                            result = GeneralErrorResult.GeneralError;
                            break;
                        }
                        case 3:
                        {
                            result = GeneralErrorResult.CommandNotExist;
                            break;
                        }
                        case 4:
                        {
                            result = GeneralErrorResult.ParamError;
                            break;
                        }
                        case 5:
                        {
                            result = GeneralErrorResult.VerInvalid;
                            break;
                        }
                        case 6:
                        {
                            result = GeneralErrorResult.Timeout;
                            break;
                        }
                        case 7:
                        {
                            result = GeneralErrorResult.TokenInvalid;
                            break;
                        }
                        case 8:
                        {
                            result = GeneralErrorResult.UserNotExist;
                            break;
                        }
                        case 9:
                        {
                            result = GeneralErrorResult.DataCorrupt;
                            break;
                        }
                        case 10:
                        {
                            result = GeneralErrorResult.LoginInOtherPlace;
                            break;
                        }
                        case 11:
                        {
                            result = GeneralErrorResult.SystemError;
                            break;
                        }
                        case 12:
                        {
                            result = GeneralErrorResult.Locked;
                            break;
                        }
                        case 13:
                        {
                            result = GeneralErrorResult.InvalidSetting;
                            break;
                        }
                        case 14:
                        {
                            result = GeneralErrorResult.NicknameInUse;
                            break;
                        }
                        case 15:
                        {
                            result = GeneralErrorResult.UnlimitedConnect;
                            break;
                        }
                        case 16:
                        {
                            result = GeneralErrorResult.UnlockConnection;
                            break;
                        }
                        case 18:
                        {
                            result = GeneralErrorResult.Blocked;
                            break;
                        }
                        case 19:
                        {
                            result = GeneralErrorResult.MergeSameAccountResult;
                            break;
                        }
                        case 20:
                        {
                            result = GeneralErrorResult.NotStart;
                            break;
                        }
                        case 21:
                        {
                            result = GeneralErrorResult.ResourceInsufficient;
                            break;
                        }
                        case 22:
                        {
                            result = GeneralErrorResult.LimitationFocus;
                            break;
                        }
                        case 23:
                        {
                            result = GeneralErrorResult.BattleExpire;
                            break;
                        }
                        case 24:
                        {
                            result = GeneralErrorResult.CommandNotReady;
                            break;
                        }
                        case 25:
                        {
                            result = GeneralErrorResult.Option;
                            break;
                        }
                        case 26:
                        {
                            result = GeneralErrorResult.CharInfoNotRefresh;
                            break;
                        }
                        case 30:
                        {
                            result = GeneralErrorResult.GroupNone;
                            break;
                        }
                        case 31:
                        {
                            result = GeneralErrorResult.TitleSameNameOccured;
                            break;
                        }
                        case 32:
                        {
                            result = GeneralErrorResult.GuildSameNameOccured;
                            break;
                        }
                        case 33:
                        {
                            result = GeneralErrorResult.GroupIsSamel;
                            break;
                        }
                        case 34:
                        {
                            result = GeneralErrorResult.GroupOnlyOne;
                            break;
                        }
                        case 35:
                        {
                            result = GeneralErrorResult.CheckTitleNameError;
                            break;
                        }
                        case 36:
                        {
                            result = GeneralErrorResult.CheckGuildNameError;
                            break;
                        }
                        case 37:
                        {
                            result = GeneralErrorResult.AccountExist;
                            break;
                        }
                        case 40:
                        {
                            result = GeneralErrorResult.FirstLoginInOtherPlace;
                            break;
                        }
                        case 41:
                        {
                            result = GeneralErrorResult.CodeError;
                            break;
                        }
                        case 42:
                        {
                            result = GeneralErrorResult.CharInfoError;
                            break;
                        }
                        case 43:
                        {
                            result = GeneralErrorResult.EmailExist;
                            break;
                        }
                        case 44:
                        {
                            result = GeneralErrorResult.UpdateAccountValue;
                            break;
                        }
                        case 45:
                        {
                            result = GeneralErrorResult.NoticeNotFound;
                            break;
                        }
                        case 46:
                        {
                            result = GeneralErrorResult.InviteCodeExpired;
                            break;
                        }
                        case 47:
                        {
                            result = GeneralErrorResult.NetworkExpire;
                            break;
                        }
                        case 48:
                        {
                            result = GeneralErrorResult.LockContinueSpecifiedCount;
                            break;
                        }
                        case 49:
                        {
                            result = GeneralErrorResult.UpdateToken;
                            break;
                        }
                        case 50:
                        {
                            result = GeneralErrorResult.NoStory;
                            break;
                        }
                        case 51:
                        {
                            result = GeneralErrorResult.GetRewardErrorCode;
                            break;
                        }
                        case 52:
                        {
                            result = GeneralErrorResult.KickSelf;
                            break;
                        }
                        case 53:
                        {
                            result = GeneralErrorResult.NeedinGuild;
                            break;
                        }
                        case 54:
                        {
                            result = GeneralErrorResult.GuildTimetoRest;
                            break;
                        }
                        default:
                        {
                            // Wire numbers missing from the table, such as 0 or 17, raise here, so
                            // a message carrying them fails to deserialize instead of storing an
                            // unmapped value.
                            reader.ThrowEnumException(typeof(GeneralErrorResult), value);
                            break;
                        }
                    }
                    // The property is assigned only after a successful mapping, so an unknown
                    // number never reaches data.res.
                    data.res = result;
                    continue;
                }
                case 2:
                {
                    if (data == null)
                    {
                        c2g.S_EnterTrialLevel.data obj = new c2g.S_EnterTrialLevel.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // No range check is made: any int on the wire, including zero or a negative
                    // value, is stored as is.
                    int trialTypeId = reader.ReadInt32();
                    data.trialTypeId = trialTypeId;
                    continue;
                }
                case 3:
                {
                    if (data == null)
                    {
                        c2g.S_EnterTrialLevel.data obj = new c2g.S_EnterTrialLevel.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    int difficulty = reader.ReadInt32();
                    data.difficulty = difficulty;
                    continue;
                }
                // Any other field number is kept on the object as extension data instead of being
                // discarded. This is what lets Write's AppendExtensionData replay it later.
                default:
                {
                    if (data == null)
                    {
                        c2g.S_EnterTrialLevel.data obj = new c2g.S_EnterTrialLevel.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    reader.AppendExtensionData(data);
                    continue;
                }
            }
        }
        // This is reached when the message had no fields and no object was passed in. An empty
        // payload still yields a fresh, registered instance.
        if (data == null)
        {
            c2g.S_EnterTrialLevel.data obj2 = new c2g.S_EnterTrialLevel.data();
            ProtoReader.NoteObject(obj2, reader);
            data = obj2;
        }
        return data;
    }

    /// <summary>
    /// Writes each list element as its own field-1 entry with wire type 2, which is
    /// length-delimited. Sub-messages cannot be packed, so three elements produce three 0x0A
    /// headers, each followed by a length and that element's bytes.
    /// </summary>
    private static void Write(c2g.S_EquipchipList.data data, ProtoBuf.ProtoWriter writer)
    {
        c2g.S_EquipchipList.data obj = data;
        if (obj.GetType() != typeof(c2g.S_EquipchipList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EquipchipList.data), obj.GetType());
        }
        // The list is read once, and elements are written in list order, which is the order the
        // reader appends them in.
        List<EquipchipInfo.data> list = obj.list;
        // A null list and an empty list both write nothing for field 1, so a reader cannot tell
        // them apart.
        if (list != null)
        {
            foreach (EquipchipInfo.data current in list)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // StartSubItem and EndSubItem frame the element with its length prefix. They must
                // stay paired around the nested Write, because the token records where that length
                // belongs.
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                // Overload resolution on the static type picks the Write for EquipchipInfo.data,
                // one level down.
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Uses the same header loop and lazy creation as the other Read methods. Its only known field
    /// is the repeated element entry under field 1.
    /// </summary>
    private static c2g.S_EquipchipList.data Read(c2g.S_EquipchipList.data data, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (data == null)
                    {
                        c2g.S_EquipchipList.data obj = new c2g.S_EquipchipList.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // When the object already holds a list, decoded elements are appended after
                    // its current ones rather than replacing them.
                    List<EquipchipInfo.data> list = data.list;
                    if (list == null)
                    {
                        list = new List<EquipchipInfo.data>();
                    }
                    // The current field number is captured so the do-while can keep consuming
                    // adjacent entries of the same field without returning to the outer switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<EquipchipInfo.data> target = list;
                        // The sub-item token bounds the nested Read to the element's length
                        // prefix. The element's own ReadFieldHeader therefore returns 0 at its end
                        // instead of running into the next field.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // A null target makes the nested Read build a fresh element each time, so
                        // decoded elements never merge into one another.
                        EquipchipInfo.data item = Read((EquipchipInfo.data)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // TryReadFieldHeader consumes the next header only if it carries the same
                    // field number. Field-1 entries separated by other fields come back through
                    // case 1 and are appended in a later pass.
                    continue;
                }
                default:
                {
                    if (data == null)
                    {
                        c2g.S_EquipchipList.data obj = new c2g.S_EquipchipList.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    reader.AppendExtensionData(data);
                    continue;
                }
            }
        }
        // An empty payload returns a new instance whose list is whatever that instance's own
        // initialization provides.
        if (data == null)
        {
            c2g.S_EquipchipList.data obj2 = new c2g.S_EquipchipList.data();
            ProtoReader.NoteObject(obj2, reader);
            data = obj2;
        }
        c2g.S_EquipchipList.data result = data;
        return result;
    }

    /// <summary>
    /// Writes the recycle result enum as field 1, whose header is always written, then the nested
    /// item under field 2 as a length-delimited sub-message when it is present. Kept unknown fields
    /// come last. For RecycleOK with no item, the output is just 08 01.
    /// </summary>
    private static void Write(c2g.S_EquipChipSolve.data data, ProtoBuf.ProtoWriter writer)
    {
        c2g.S_EquipChipSolve.data obj = data;
        if (obj.GetType() != typeof(c2g.S_EquipChipSolve.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EquipChipSolve.data), obj.GetType());
        }
        ItemRecycleResult result = obj.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Each member maps to a fixed wire number from 1 to 14 with no gaps. A value outside this
        // table reaches ThrowEnumException after the field-1 header has been written.
        switch (result)
        {
            case ItemRecycleResult.RecycleOK:
            {
                ProtoWriter.WriteInt32(1, writer);
                break;
            }
            case ItemRecycleResult.RecycleNotSuccess:
            {
                ProtoWriter.WriteInt32(2, writer);
                break;
            }
            case ItemRecycleResult.RecycleErrorSection:
            {
                ProtoWriter.WriteInt32(3, writer);
                break;
            }
            case ItemRecycleResult.RecycleErrorStatus:
            {
                ProtoWriter.WriteInt32(4, writer);
                break;
            }
            case ItemRecycleResult.RecycleEquipNotExist:
            {
                ProtoWriter.WriteInt32(5, writer);
                break;
            }
            case ItemRecycleResult.RecycleCharNotExist:
            {
                ProtoWriter.WriteInt32(6, writer);
                break;
            }
            case ItemRecycleResult.RecycleEquipInvalid:
            {
                ProtoWriter.WriteInt32(7, writer);
                break;
            }
            case ItemRecycleResult.RecycleEquipSkillInvalid:
            {
                ProtoWriter.WriteInt32(8, writer);
                break;
            }
            case ItemRecycleResult.RecycleItemInvalid:
            {
                ProtoWriter.WriteInt32(9, writer);
                break;
            }
            case ItemRecycleResult.RecycleParamInvalid:
            {
                ProtoWriter.WriteInt32(10, writer);
                break;
            }
            case ItemRecycleResult.RecycleCountInvalid:
            {
                ProtoWriter.WriteInt32(11, writer);
                break;
            }
            case ItemRecycleResult.RecycleItemNotEnough:
            {
                ProtoWriter.WriteInt32(12, writer);
                break;
            }
            case ItemRecycleResult.RecycleGoldNotEnough:
            {
                ProtoWriter.WriteInt32(13, writer);
                break;
            }
            case ItemRecycleResult.RecycleEquipchipNotExist:
            {
                ProtoWriter.WriteInt32(14, writer);
                break;
            }
            default:
            {
                ProtoWriter.ThrowEnumException(writer, result);
                break;
            }
        }
        RecycleItemInfo.data recycleItem = obj.recycleItem;
        // A null nested item omits field 2 entirely. A non-null one gets header byte 0x12 and is
        // framed with a length prefix, with its body produced by the RecycleItemInfo.data
        // overload.
        if (recycleItem != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(recycleItem, writer);
            Write(recycleItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Decodes field 1 through the inverse of Write's table and merges field 2 into any nested item
    /// the target already holds. Unknown fields are stored as extension data.
    /// </summary>
    private static c2g.S_EquipChipSolve.data Read(c2g.S_EquipChipSolve.data data, ProtoBuf.ProtoReader reader)
    {
        // Holds the mapped enum. Every path through the inner switch assigns it or throws, so its
        // initial default is never stored.
        ItemRecycleResult result = default(ItemRecycleResult);
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (data == null)
                    {
                        c2g.S_EquipChipSolve.data obj = new c2g.S_EquipChipSolve.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // Values 1 to 14 map back to the same members Write used; for example, 12
                    // becomes RecycleItemNotEnough.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 1:
                        {
                            result = ItemRecycleResult.RecycleOK;
                            break;
                        }
                        case 2:
                        {
                            result = ItemRecycleResult.RecycleNotSuccess;
                            break;
                        }
                        case 3:
                        {
                            result = ItemRecycleResult.RecycleErrorSection;
                            break;
                        }
                        case 4:
                        {
                            result = ItemRecycleResult.RecycleErrorStatus;
                            break;
                        }
                        case 5:
                        {
                            result = ItemRecycleResult.RecycleEquipNotExist;
                            break;
                        }
                        case 6:
                        {
                            result = ItemRecycleResult.RecycleCharNotExist;
                            break;
                        }
                        case 7:
                        {
                            result = ItemRecycleResult.RecycleEquipInvalid;
                            break;
                        }
                        case 8:
                        {
                            result = ItemRecycleResult.RecycleEquipSkillInvalid;
                            break;
                        }
                        case 9:
                        {
                            result = ItemRecycleResult.RecycleItemInvalid;
                            break;
                        }
                        case 10:
                        {
                            result = ItemRecycleResult.RecycleParamInvalid;
                            break;
                        }
                        case 11:
                        {
                            result = ItemRecycleResult.RecycleCountInvalid;
                            break;
                        }
                        case 12:
                        {
                            result = ItemRecycleResult.RecycleItemNotEnough;
                            break;
                        }
                        case 13:
                        {
                            result = ItemRecycleResult.RecycleGoldNotEnough;
                            break;
                        }
                        case 14:
                        {
                            result = ItemRecycleResult.RecycleEquipchipNotExist;
                            break;
                        }
                        default:
                        {
                            // Any other number, including 0 or 15, raises here before data.result
                            // is touched.
                            reader.ThrowEnumException(typeof(ItemRecycleResult), value);
                            break;
                        }
                    }
                    data.result = result;
                    continue;
                }
                case 2:
                {
                    if (data == null)
                    {
                        c2g.S_EquipChipSolve.data obj = new c2g.S_EquipChipSolve.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // The current nested item is passed in, so a second field-2 entry merges into
                    // the first instead of replacing it. With null, the nested Read supplies the
                    // object.
                    RecycleItemInfo.data existing = data.recycleItem;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    RecycleItemInfo.data recycleItemInfo = Read(existing, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // Only a non-null result is stored, so this step never clears an item the
                    // target already had.
                    if (recycleItemInfo != null)
                    {
                        data.recycleItem = recycleItemInfo;
                    }
                    continue;
                }
                default:
                {
                    if (data == null)
                    {
                        c2g.S_EquipChipSolve.data obj = new c2g.S_EquipChipSolve.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // Unknown field numbers are stored on the object so that Write can append them
                    // back after its known fields.
                    reader.AppendExtensionData(data);
                    continue;
                }
            }
        }
        // An empty message with no target still returns a new registered instance.
        if (data == null)
        {
            c2g.S_EquipChipSolve.data obj2 = new c2g.S_EquipChipSolve.data();
            ProtoReader.NoteObject(obj2, reader);
            data = obj2;
        }
        return data;
    }

    /// <summary>
    /// Handles EquipInfo.data elements held in lst the same way as the chip list Write. It emits
    /// one length-delimited field-1 entry per element in list order, nothing when lst is null or
    /// empty, and then the kept unknown fields.
    /// </summary>
    private static void Write(c2g.S_EquipList.data data, ProtoBuf.ProtoWriter writer)
    {
        c2g.S_EquipList.data obj = data;
        if (obj.GetType() != typeof(c2g.S_EquipList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_EquipList.data), obj.GetType());
        }
        List<EquipInfo.data> lst = obj.lst;
        if (lst != null)
        {
            foreach (EquipInfo.data current in lst)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                // The element's length prefix is settled when EndSubItem runs with this token, so
                // the nested Write must complete between the two calls.
                SubItemToken token = ProtoWriter.StartSubItem(current, writer);
                Write(current, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads the repeated field 1 into lst with the same grouped do-while as the chip list Read.
    /// Any other field goes to extension data.
    /// </summary>
    private static c2g.S_EquipList.data Read(c2g.S_EquipList.data data, ProtoBuf.ProtoReader reader)
    {
        int tag;
        while ((tag = reader.ReadFieldHeader()) > 0)
        {
            switch (tag)
            {
                case 1:
                {
                    if (data == null)
                    {
                        c2g.S_EquipList.data obj = new c2g.S_EquipList.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    // An lst already on the target receives new elements at its end, so decoded
                    // elements follow the ones already present, in wire order.
                    List<EquipInfo.data> list = data.lst;
                    if (list == null)
                    {
                        list = new List<EquipInfo.data>();
                    }
                    // Captured once so the inner loop can group consecutive field-1 headers; two
                    // adjacent entries are read in a single pass through case 1.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<EquipInfo.data> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Each element starts from null, so the nested Read builds it. The
                        // sub-item token stops that read at the element's length.
                        EquipInfo.data item = Read((EquipInfo.data)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    // When the next header belongs to a different field, TryReadFieldHeader leaves
                    // it unread for the outer ReadFieldHeader to pick up.
                    continue;
                }
                default:
                {
                    if (data == null)
                    {
                        c2g.S_EquipList.data obj = new c2g.S_EquipList.data();
                        ProtoReader.NoteObject(obj, reader);
                        data = obj;
                    }
                    reader.AppendExtensionData(data);
                    continue;
                }
            }
        }
        // Guarantees a non-null return even when the message carries no fields.
        if (data == null)
        {
            c2g.S_EquipList.data obj2 = new c2g.S_EquipList.data();
            ProtoReader.NoteObject(obj2, reader);
            data = obj2;
        }
        c2g.S_EquipList.data result = data;
        return result;
    }
}
