/*
 * Serialization routines that read and write several c2g response messages in the protobuf wire
 * format, as members of the ProtobufSerializer type model. Each Read loops over field headers
 * until the reader reports the end of the current message. It creates the target object only when
 * it first needs one, registers it with the reader, and fills in the fields it knows. Unknown
 * fields are kept as extension data, so they survive a read followed by a write. Each Write first
 * rejects subclasses, then emits fields in field-number order and skips most default values.
 * Nested messages are wrapped in sub-item tokens and handed to the matching Write or Read
 * overload, chosen by the static type of the argument.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer: TypeModel
{
/// <summary>
/// Decodes c2g.S_UpgradeCardPassiveSkillLvl.data from the reader. If obj is non-null, the fields in
/// the stream are written onto that instance. If obj is null, a new instance is created when the
/// first field arrives or, if the stream holds no fields, after the loop ends. The method therefore
/// never returns null. Fields 1, 2 and 3 are handled explicitly, and every other field number goes
/// to extension data.
/// </summary>
private static c2g.S_UpgradeCardPassiveSkillLvl.data Read(c2g.S_UpgradeCardPassiveSkillLvl.data obj, ProtoBuf.ProtoReader reader)
{
    // Holds the decoded enum between the switch below and the assignment to obj.res. It starts at
    // the enum default, but each path that reaches the assignment has set it inside a matching
    // case first.
    core.ProtoEnum.GeneralErrorResult res = default;
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, which ends
    // the loop. Each case ends with continue, so the loop goes straight back to read the next
    // header.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        // One scratch int is shared by several cases: it holds the raw enum number in case 1, the
        // sId in case 2, and the field number being repeated in case 3.
        int value;
        switch (fieldNumber)
        {
            case 1:
            {
                // Each case repeats this lazy creation so the object exists before any field is
                // assigned. NoteObject registers the new instance with the reader before its
                // fields are filled in.
                if (obj == null)
                {
                    c2g.S_UpgradeCardPassiveSkillLvl.data data = new c2g.S_UpgradeCardPassiveSkillLvl.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // The enum arrives as a plain varint. It is read as an int and matched against the
                // known members instead of being cast directly, so a number outside the enum
                // cannot become an enum value unnoticed.
                value = reader.ReadInt32();
                // This case list has to stay in step with core.ProtoEnum.GeneralErrorResult and
                // with the matching switch in the S_UseItem writer. A member missing from this
                // list makes reading that value fail, even when the writer accepted it.
                switch (value)
                {
                    case (int)core.ProtoEnum.GeneralErrorResult.Success:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.Success;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.SystemError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.SystemError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.AuthenticationFailed:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.AuthenticationFailed;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NotLogintime:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NotLogintime;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NotLogouttime:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NotLogouttime;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.DataVersionError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.DataVersionError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ChatError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ChatError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.Overtime:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.Overtime;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ChatCodeError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ChatCodeError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.AddFriendMax:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.AddFriendMax;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.RequestBusy:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.RequestBusy;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NameUsed:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NameUsed;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.WordShield:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.WordShield;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NameOverLength:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NameOverLength;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.DataError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.DataError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.DataNotEnough:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.DataNotEnough;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NotFriend:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NotFriend;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.GetAssistError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.GetAssistError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NotVipLvl:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NotVipLvl;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.LadderQueryError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.LadderQueryError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.LadderChallengeError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.LadderChallengeError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.LadderChallengeTimeError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.LadderChallengeTimeError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.LadderRankingError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.LadderRankingError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.LadderNewOpen:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.LadderNewOpen;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.FriendChallengeVip:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.FriendChallengeVip;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ShopNoExist:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ShopNoExist;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ShopError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ShopError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ShopRmbError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ShopRmbError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ShopMaxError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ShopMaxError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ShopBasisNoExist:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ShopBasisNoExist;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ChallengeError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ChallengeError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ChallengeCDDataError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ChallengeCDDataError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.ChallengeCDError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.ChallengeCDError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NoFreeFreeBoxError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NoFreeFreeBoxError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.GetItemError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.GetItemError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.FreeBoxDataError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.FreeBoxDataError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.FreeBoxChoiceDataError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.FreeBoxChoiceDataError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NotLogin:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NotLogin;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MailNotExist:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MailNotExist;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MailAlreadyOpen:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MailAlreadyOpen;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MailAlreadyDel:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MailAlreadyDel;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MailAlreadyGet:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MailAlreadyGet;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MailNotExistOrSendError:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MailNotExistOrSendError;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MallNotOpen:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MallNotOpen;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.MallNotCommodity:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.MallNotCommodity;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.NoneCard:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.NoneCard;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.Banished:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.Banished;
                        break;
                    }
                    case (int)core.ProtoEnum.GeneralErrorResult.Forbid:
                    {
                        res = core.ProtoEnum.GeneralErrorResult.Forbid;
                        break;
                    }
                    // A number with no matching case is reported through ThrowEnumException,
                    // together with the enum type and the raw value. The assignment to obj.res
                    // below is not reached for that field.
                    default:
                    {
                        reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), value);
                        break;
                    }
                }
                // If field 1 appears more than once in the stream, each occurrence overwrites the
                // previous one, so the last valid value wins.
                obj.res = res;
                continue;
            }
            // Field 2 is a plain int32 varint stored directly into sId.
            case 2:
            {
                if (obj == null)
                {
                    c2g.S_UpgradeCardPassiveSkillLvl.data data = new c2g.S_UpgradeCardPassiveSkillLvl.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                value = reader.ReadInt32();
                // The value is stored as read, so zero and negative numbers are kept. As with
                // field 1, a repeated field 2 leaves the last value.
                obj.sId = value;
                continue;
            }
            // Field 3 is a repeated int32. It can arrive either unpacked, with one field header
            // per element, or packed, with one length-delimited block holding all elements. The
            // branch below handles both layouts.
            case 3:
            {
                if (obj == null)
                {
                    c2g.S_UpgradeCardPassiveSkillLvl.data data = new c2g.S_UpgradeCardPassiveSkillLvl.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // Reading starts from the list already on obj, if there is one, so values are
                // appended after any entries it holds. A null list is replaced by a fresh local
                // list.
                List<int> list = obj.passiveSkillLvls;
                if (list == null)
                {
                    list = new List<int>();
                }
                // The wire type tells the two layouts apart. For example, three unpacked values 1,
                // 2, 3 arrive as header 24, value, header 24, value, header 24, value, where 24 is
                // field 3 shifted left by 3 with wire type 0. The packed form is a single header
                // 26 (wire type 2), then a length of 3, then the bytes 1, 2, 3.
                if (reader.WireType != ProtoBuf.WireType.String)
                {
                    // The current field number is saved so that TryReadFieldHeader below only
                    // consumes a following header with the same number.
                    value = reader.FieldNumber;
                    // A do-while is used because the header of the first element has already been
                    // read by the outer loop, so one value is always read first.
                    // TryReadFieldHeader then pulls in each directly following field-3 header. At
                    // the first header with a different number it stops, and the outer loop
                    // handles that header next.
                    do
                    {
                        list.Add(reader.ReadInt32());
                    }
                    while (reader.TryReadFieldHeader(value));
                }
                else
                {
                    // For the packed layout, StartSubItem reads the length prefix and limits
                    // reading to that many bytes. The returned token must be passed to EndSubItem
                    // afterwards so the reader returns to the outer message.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // HasSubValue stays true while bytes remain inside the packed block, so the
                    // loop reads one varint per element until the length is used up. An empty
                    // block (length 0) adds nothing.
                    while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader))
                    {
                        list.Add(reader.ReadInt32());
                    }
                    // Closing the sub-item checks that the read ended exactly at the block
                    // boundary and moves the reader past it.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            // Unrecognised field numbers are not dropped. AppendExtensionData stores the raw field
            // on obj, and the matching Write later emits it again through
            // ProtoWriter.AppendExtensionData.
            default:
            {
                if (obj == null)
                {
                    c2g.S_UpgradeCardPassiveSkillLvl.data data = new c2g.S_UpgradeCardPassiveSkillLvl.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                reader.AppendExtensionData(obj);
                continue;
            }
        }
    }
    // This path is reached when the stream holds no fields at all, for example an empty message. A
    // default-valued object is still created and registered, so callers always get an instance
    // back.
    if (obj == null)
    {
        c2g.S_UpgradeCardPassiveSkillLvl.data data = new c2g.S_UpgradeCardPassiveSkillLvl.data();
        ProtoBuf.ProtoReader.NoteObject(data, reader);
        obj = data;
    }
    return obj;
}
/// <summary>
/// Encodes c2g.S_UrlQueryCardInfo.data, which has one sub-message field, card, as field 1. obj must
/// not be null, because its runtime type is read before anything else.
/// </summary>
private static void Write(c2g.S_UrlQueryCardInfo.data obj, ProtoBuf.ProtoWriter writer)
{
    // Only the exact declared type is accepted. A subclass would carry members this routine does
    // not write, so ThrowUnexpectedSubtype is called for it before any bytes are emitted.
    if (obj.GetType() != typeof(c2g.S_UrlQueryCardInfo.data))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UrlQueryCardInfo.data), obj.GetType());
    }
    // A null card is left out of the output entirely. Reading such a message back leaves card as
    // it was on the target object.
    core.CardInfo.data data = obj.card;
    if (data != null)
    {
        // Field 1 with wire type String (length-delimited) gives the header byte 10. The bytes of
        // the nested message follow behind a length prefix.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        // StartSubItem and EndSubItem bracket the nested write so the writer can record how long
        // the nested message is. They must always be called as a pair with the same token.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
        // Because data is typed as core.CardInfo.data, this call resolves to the Write overload
        // for that type, not to this method.
        Write(data, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    // Any unknown fields kept from an earlier Read are appended after the known fields, so a read
    // and then a write keeps data this model does not know.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes c2g.S_UrlQueryCardInfo.data. It follows the same lazy-create and never-return-null
/// pattern as the other Read methods, and its one known field is the nested card message.
/// </summary>
private static c2g.S_UrlQueryCardInfo.data Read(c2g.S_UrlQueryCardInfo.data obj, ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber)
        {
            case 1:
            {
                if (obj == null)
                {
                    c2g.S_UrlQueryCardInfo.data data = new c2g.S_UrlQueryCardInfo.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // The card already on obj is passed into the nested Read so the incoming fields
                // are merged into it instead of replacing it. For example, if field 1 appears
                // twice, the second occurrence updates the same card object.
                core.CardInfo.data existing = obj.card;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                // The overload is chosen by the static type core.CardInfo.data of existing. The
                // sub-item token limits that nested Read to the length-prefixed block, so it stops
                // at the block end instead of running on into the outer message.
                core.CardInfo.data readValue = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                core.CardInfo.data card = readValue;
                // The result is stored only when non-null, so an existing card is never cleared by
                // this step.
                if (card != null)
                {
                    obj.card = card;
                }
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    c2g.S_UrlQueryCardInfo.data data = new c2g.S_UrlQueryCardInfo.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // As in the other readers, unknown fields are stored on obj so they can be written
                // out again later.
                reader.AppendExtensionData(obj);
                continue;
            }
        }
    }
    // An empty message still produces a registered instance whose card is left unset.
    if (obj == null)
    {
        c2g.S_UrlQueryCardInfo.data data = new c2g.S_UrlQueryCardInfo.data();
        ProtoBuf.ProtoReader.NoteObject(data, reader);
        obj = data;
    }
    return obj;
}
/// <summary>
/// Encodes c2g.S_UrlQueryFightReviewInfo.data the same way as the card query above. The one nested
/// field, fightReview, is written as a length-delimited field 1 and is skipped when null.
/// </summary>
private static void Write(c2g.S_UrlQueryFightReviewInfo.data obj, ProtoBuf.ProtoWriter writer)
{
    if (obj.GetType() != typeof(c2g.S_UrlQueryFightReviewInfo.data))
    {
        // As in the other writers, a subclass instance is rejected before anything is written.
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UrlQueryFightReviewInfo.data), obj.GetType());
    }
    core.FightReviewInfo.data data = obj.fightReview;
    if (data != null)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
        // The static type core.FightReviewInfo.data selects the matching Write overload for the
        // nested message.
        Write(data, writer);
        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes c2g.S_UrlQueryFightReviewInfo.data. A fightReview already on obj is merged into, and an
/// empty stream still yields a new instance.
/// </summary>
private static c2g.S_UrlQueryFightReviewInfo.data Read(c2g.S_UrlQueryFightReviewInfo.data obj, ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber)
        {
            case 1:
            {
                if (obj == null)
                {
                    c2g.S_UrlQueryFightReviewInfo.data data = new c2g.S_UrlQueryFightReviewInfo.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // Passing the existing value lets repeated occurrences of field 1 accumulate into
                // one object instead of each replacing the last.
                core.FightReviewInfo.data existing = obj.fightReview;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                core.FightReviewInfo.data readValue = Read(existing, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                core.FightReviewInfo.data fightReview = readValue;
                // A null result leaves obj.fightReview unchanged.
                if (fightReview != null)
                {
                    obj.fightReview = fightReview;
                }
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    c2g.S_UrlQueryFightReviewInfo.data data = new c2g.S_UrlQueryFightReviewInfo.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                reader.AppendExtensionData(obj);
                continue;
            }
        }
    }
    if (obj == null)
    {
        c2g.S_UrlQueryFightReviewInfo.data data = new c2g.S_UrlQueryFightReviewInfo.data();
        ProtoBuf.ProtoReader.NoteObject(data, reader);
        obj = data;
    }
    return obj;
}
/// <summary>
/// Encodes c2g.S_UseEntertainCode.data, whose only known field is the boolean success, as field 1.
/// </summary>
private static void Write(c2g.S_UseEntertainCode.data obj, ProtoBuf.ProtoWriter writer)
{
    if (obj.GetType() != typeof(c2g.S_UseEntertainCode.data))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UseEntertainCode.data), obj.GetType());
    }
    bool flag = obj.success;
    // Only true is written; false is the default and is left out. For example, success = true
    // produces the bytes 8, 1, while success = false adds no bytes of its own, leaving only any
    // extension data.
    if (flag)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // WriteBoolean writes the flag as a varint. It is only reached when the flag is true.
        ProtoBuf.ProtoWriter.WriteBoolean(flag, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Decodes c2g.S_UseEntertainCode.data. Because the writer omits false, a missing field 1 leaves
/// success at whatever value obj already had, or the type's default for a new instance.
/// </summary>
private static c2g.S_UseEntertainCode.data Read(c2g.S_UseEntertainCode.data obj, ProtoBuf.ProtoReader reader)
{
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
        switch (fieldNumber)
        {
            case 1:
            {
                if (obj == null)
                {
                    c2g.S_UseEntertainCode.data data = new c2g.S_UseEntertainCode.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // ReadBoolean reads the varint for field 1. A repeated field 1 leaves the last
                // value read.
                bool flag = reader.ReadBoolean();
                obj.success = flag;
                continue;
            }
            default:
            {
                if (obj == null)
                {
                    c2g.S_UseEntertainCode.data data = new c2g.S_UseEntertainCode.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                reader.AppendExtensionData(obj);
                continue;
            }
        }
    }
    if (obj == null)
    {
        c2g.S_UseEntertainCode.data data = new c2g.S_UseEntertainCode.data();
        ProtoBuf.ProtoReader.NoteObject(data, reader);
        obj = data;
    }
    return obj;
}
/// <summary>
/// Encodes c2g.S_UseItem.data in this order: res as field 1, itemId as field 2, then each entry of
/// prizeList as field 3, and finally any extension data.
/// </summary>
private static void Write(c2g.S_UseItem.data obj, ProtoBuf.ProtoWriter writer)
{
    if (obj.GetType() != typeof(c2g.S_UseItem.data))
    {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UseItem.data), obj.GetType());
    }
    core.ProtoEnum.GeneralErrorResult res = obj.res;
    // Unlike the other fields in this file, field 1 has no default check, so res is always
    // written, including when it equals the enum default. The header is written before the switch,
    // so if the switch rejects the value, a header without a value is already in the output.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
    // Each known member is written as its own int value. The case list has to match the enum and
    // the reader's switch for GeneralErrorResult; a member missing from this switch cannot be
    // written.
    switch (res)
    {
        case core.ProtoEnum.GeneralErrorResult.Success:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.Success, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.SystemError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.SystemError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.AuthenticationFailed:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.AuthenticationFailed, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NotLogintime:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NotLogintime, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NotLogouttime:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NotLogouttime, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DataVersionError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.DataVersionError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ChatError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ChatError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.Overtime:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.Overtime, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ChatCodeError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ChatCodeError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.AddFriendMax:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.AddFriendMax, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.RequestBusy:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.RequestBusy, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NameUsed:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NameUsed, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.WordShield:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.WordShield, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NameOverLength:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NameOverLength, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DataError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.DataError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DataNotEnough:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.DataNotEnough, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NotFriend:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NotFriend, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.GetAssistError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.GetAssistError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NotVipLvl:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NotVipLvl, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.LadderQueryError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.LadderQueryError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.LadderChallengeError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.LadderChallengeError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.LadderChallengeTimeError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.LadderChallengeTimeError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.LadderRankingError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.LadderRankingError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.LadderNewOpen:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.LadderNewOpen, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.FriendChallengeVip:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.FriendChallengeVip, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ShopNoExist:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ShopNoExist, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ShopError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ShopError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ShopRmbError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ShopRmbError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ShopMaxError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ShopMaxError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ShopBasisNoExist:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ShopBasisNoExist, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ChallengeError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ChallengeError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ChallengeCDDataError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ChallengeCDDataError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ChallengeCDError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.ChallengeCDError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NoFreeFreeBoxError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NoFreeFreeBoxError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.GetItemError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.GetItemError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.FreeBoxDataError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.FreeBoxDataError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.FreeBoxChoiceDataError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.FreeBoxChoiceDataError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NotLogin:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NotLogin, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MailNotExist:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MailNotExist, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MailAlreadyOpen:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MailAlreadyOpen, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MailAlreadyDel:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MailAlreadyDel, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MailAlreadyGet:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MailAlreadyGet, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MailNotExistOrSendError:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MailNotExistOrSendError, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MallNotOpen:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MallNotOpen, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.MallNotCommodity:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.MallNotCommodity, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NoneCard:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.NoneCard, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.Banished:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.Banished, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.Forbid:
        {
            ProtoBuf.ProtoWriter.WriteInt32((int)core.ProtoEnum.GeneralErrorResult.Forbid, writer);
            break;
        }
        default:
        {
            // Any res value that is not a listed member, for example an int cast to the enum, is
            // reported through ThrowEnumException together with that value.
            ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            break;
        }
    }
    int itemId = obj.itemId;
    // Zero is treated as the default and left out. For example, itemId = 5 adds the bytes 16, 5,
    // while itemId = 0 adds nothing. Negative values are written, since only exact zero is
    // skipped.
    if (itemId != 0)
    {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
    }
    // A null list and an empty list both produce no field-3 output. A reader therefore cannot tell
    // the two apart.
    List<core.FightPrize.data> prizeList = obj.prizeList;
    if (prizeList != null)
    {
        List<core.FightPrize.data> prizes = prizeList;
        // Each prize is written as its own field-3 entry with its own length prefix, in list
        // order. Sub-messages cannot be packed, so three prizes give three separate headers of 26.
        foreach (core.FightPrize.data prize in prizes)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            // Each element gets its own StartSubItem/EndSubItem pair so the length of each entry
            // is recorded separately.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prize, writer);
            // The static element type core.FightPrize.data selects the Write overload for prize
            // messages.
            Write(prize, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
    }
    // Extension data read earlier onto obj is emitted after all known fields, the same as in the
    // other writers.
    ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
}
}
