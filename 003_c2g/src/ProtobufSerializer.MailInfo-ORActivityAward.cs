/*
 * Converts five message types (mail entries, mercenary entries, two kinds of activity award and
 * one activity description) to and from the protobuf wire format, field by field, through the
 * protobuf-net ProtoWriter and ProtoReader. Each Write overload first rejects subclasses, then
 * emits every field as a header followed by its value in ascending field-number order, and ends by
 * writing back any unknown fields kept from an earlier read. Each Read overload loops over field
 * headers, creates its target on the first header when none was passed in, and dispatches on the
 * field number. Nested messages are framed with StartSubItem/EndSubItem and passed to the matching
 * overload for their type, so reading and writing recurse through those types.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Integer fields are written even when they are zero, so a default mail still produces headers
    /// 1, 2, 3 and 7 to 11. Strings are skipped only when null, and lists are written unpacked, one
    /// header per element: itemIdList [5, 7] becomes header 12, value 5, header 12, value 7.
    /// </summary>
    private static void Write(core.MailInfo.data obj, ProtoWriter writer)
    {
        // Only the exact type is accepted, because this overload writes only the fields it
        // declares. A subclass's extra members would be dropped silently, so a subclass throws
        // instead.
        if (obj.GetType() != typeof(core.MailInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.MailInfo.data), obj.GetType());
        }
        long sId = obj.sId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt64(sId, writer);
        int mailId = obj.mailId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(mailId, writer);
        long cid = obj.cid;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt64(cid, writer);
        string mailType = obj.mailType;
        // A null mailType is left out entirely. An empty string is still written as a zero-length
        // field, and reading that field back sets mailType to "".
        if (mailType != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
            ProtoWriter.WriteString(mailType, writer);
        }
        string title = obj.title;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
        string messageContent = obj.messageContent;
        if (messageContent != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            ProtoWriter.WriteString(messageContent, writer);
        }
        int prizeId = obj.prizeId;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(prizeId, writer);
        int pickUpTimeLimit = obj.pickUpTimeLimit;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(pickUpTimeLimit, writer);
        int readRemainTime = obj.readRemainTime;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(readRemainTime, writer);
        long sendTime = obj.sendTime;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt64(sendTime, writer);
        long pickUpTime = obj.pickUpTime;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt64(pickUpTime, writer);
        List<int> itemIdList = obj.itemIdList;
        if (itemIdList != null)
        {
            // Each element gets its own field-12 header rather than one packed block. Read accepts
            // this form as well as the packed form.
            foreach (int itemId in itemIdList)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemId, writer);
            }
        }
        List<int> itemCountList = obj.itemCountList;
        if (itemCountList != null)
        {
            foreach (int itemCount in itemCountList)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
                ProtoWriter.WriteInt32(itemCount, writer);
            }
        }
        string senderName = obj.senderName;
        // senderName is the only string here that is also left out when it is empty. A mail with
        // an empty sender therefore round-trips with whatever senderName the reading side's object
        // already holds.
        if (!string.IsNullOrEmpty(senderName))
        {
            ProtoWriter.WriteFieldHeader(14, WireType.String, writer);
            ProtoWriter.WriteString(senderName, writer);
        }
        List<string> args = obj.args;
        if (args != null)
        {
            foreach (string arg in args)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, writer);
                ProtoWriter.WriteString(arg, writer);
            }
        }
        // This replays fields that Read could not match, which it stored through
        // AppendExtensionData. Fields from newer senders therefore survive a read-then-write pass.
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The method merges into obj when one is passed in: fields absent from the stream keep their
    /// current values, and a field that appears twice ends with the last value. When obj is null
    /// and the stream has no fields, an empty instance is still returned, so callers never get
    /// null.
    /// </summary>
    private static core.MailInfo.data Read(core.MailInfo.data obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only once a header has actually been read. NoteObject
            // registers it with the reader as soon as it exists, before any of its fields are
            // filled in.
            if (obj == null)
            {
                obj = new core.MailInfo.data();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.sId = reader.ReadInt64();
                    break;
                case 2:
                    obj.mailId = reader.ReadInt32();
                    break;
                case 3:
                    obj.cid = reader.ReadInt64();
                    break;
                case 4:
                {
                    string text = reader.ReadString();
                    // A null result leaves the existing title, type or content unchanged instead
                    // of clearing it.
                    if (text != null)
                    {
                        obj.mailType = text;
                    }
                    break;
                }
                case 5:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.title = text;
                    }
                    break;
                }
                case 6:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.messageContent = text;
                    }
                    break;
                }
                case 7:
                    obj.prizeId = reader.ReadInt32();
                    break;
                case 8:
                    obj.pickUpTimeLimit = reader.ReadInt32();
                    break;
                case 9:
                    obj.readRemainTime = reader.ReadInt32();
                    break;
                case 10:
                    obj.sendTime = reader.ReadInt64();
                    break;
                case 11:
                    obj.pickUpTime = reader.ReadInt64();
                    break;
                case 12:
                {
                    // Field 12 may arrive in either encoding, and the wire type of the header
                    // tells which one this occurrence uses.
                    List<int> ids = obj.itemIdList ?? new List<int>();
                    // WireType.String here means the packed form: one header, a length, then the
                    // varints back to back. For example, [5, 7] is header 12, length 2, then 05
                    // and 07. The loop reads until the sub-item's length is used up.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            ids.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        // In the unpacked form the first value's header is already consumed.
                        // TryReadFieldHeader takes the next header only if it repeats this field
                        // number, so the values 5 and 7 under two adjacent field-12 headers are
                        // read in one pass. A different header is left for the outer loop.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            ids.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 13:
                {
                    // The counts field is decoded in the same way as field 12: packed or unpacked,
                    // depending on the header's wire type.
                    List<int> counts = obj.itemCountList ?? new List<int>();
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            counts.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else
                    {
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            counts.Add(reader.ReadInt32());
                        } while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                case 14:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.senderName = text;
                    }
                    break;
                }
                case 15:
                {
                    List<string> args = obj.args ?? new List<string>();
                    // Strings cannot be packed, so only the repeated-header form is handled.
                    // Adjacent field-15 headers are consumed together, and a later, separate run
                    // re-enters this case.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        args.Add(reader.ReadString());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    // Unrecognised field numbers are kept as extension data on obj rather than
                    // skipped. Write later sends them out again.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This covers a zero-length message, which never enters the loop, so decoding empty input
        // still yields a default object.
        if (obj == null)
        {
            obj = new core.MailInfo.data();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// The card is written as a length-delimited sub-message. StartSubItem and EndSubItem bracket
    /// the nested Write so that the length prefix can be filled in once its size is known, and the
    /// two calls must stay paired.
    /// </summary>
    private static void Write(core.MercenaryInfo.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(core.MercenaryInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.MercenaryInfo.data), obj.GetType());
        }
        core.CardInfo.data cardInfo = obj.cardInfo;
        if (cardInfo != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(cardInfo, writer);
            Write(cardInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int cid = obj.cid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(cid, writer);
        string playerName = obj.playerName;
        if (playerName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(playerName, writer);
        }
        int price = obj.price;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(price, writer);
        core.ProtoEnum.MercenaryType mercenaryType = obj.mercenaryType;
        // The header is written before the enum is mapped. A value outside the three known members
        // therefore throws after field 5's header is already in the output.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        // Enum members are mapped explicitly to the wire numbers 0, 1 and 2 rather than cast, so
        // the wire values do not depend on the enum's declared numbers. EmMercBorrow, for example,
        // is always sent as 2.
        switch (mercenaryType)
        {
            case core.ProtoEnum.MercenaryType.EmMercRent:
                ProtoWriter.WriteInt32(0, writer);
                break;
            case core.ProtoEnum.MercenaryType.EmMercLearn:
                ProtoWriter.WriteInt32(1, writer);
                break;
            case core.ProtoEnum.MercenaryType.EmMercBorrow:
                ProtoWriter.WriteInt32(2, writer);
                break;
            default:
                ProtoWriter.ThrowEnumException(writer, mercenaryType);
                break;
        }
        int remainCdSecends = obj.remainCdSecends;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(remainCdSecends, writer);
        int level = obj.level;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        int commissionPercent = obj.commissionPercent;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
        ProtoWriter.WriteInt32(commissionPercent, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static core.MercenaryInfo.data Read(core.MercenaryInfo.data obj, ProtoReader reader)
    {
        // The local starts at the enum's default. It is assigned only when field 5 is read, and
        // then copied to obj straight away.
        core.ProtoEnum.MercenaryType mercenaryType = default(core.ProtoEnum.MercenaryType);
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new core.MercenaryInfo.data();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                {
                    // The current card is handed to the nested Read, so a second field-1
                    // occurrence merges into the same card instead of replacing it.
                    core.CardInfo.data current = obj.cardInfo;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    core.CardInfo.data cardInfo = Read(current, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (cardInfo != null)
                    {
                        obj.cardInfo = cardInfo;
                    }
                    break;
                }
                case 2:
                    obj.cid = reader.ReadInt32();
                    break;
                case 3:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.playerName = text;
                    }
                    break;
                }
                case 4:
                    obj.price = reader.ReadInt32();
                    break;
                case 5:
                {
                    // Wire numbers map back to members through the same 0/1/2 table the writer
                    // uses. Any other number, such as 3, throws instead of storing an undefined
                    // enum value.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 0:
                            mercenaryType = core.ProtoEnum.MercenaryType.EmMercRent;
                            break;
                        case 1:
                            mercenaryType = core.ProtoEnum.MercenaryType.EmMercLearn;
                            break;
                        case 2:
                            mercenaryType = core.ProtoEnum.MercenaryType.EmMercBorrow;
                            break;
                        default:
                            reader.ThrowEnumException(typeof(core.ProtoEnum.MercenaryType), value);
                            break;
                    }
                    obj.mercenaryType = mercenaryType;
                    break;
                }
                case 6:
                    obj.remainCdSecends = reader.ReadInt32();
                    break;
                case 7:
                    obj.level = reader.ReadInt32();
                    break;
                case 8:
                    obj.commissionPercent = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new core.MercenaryInfo.data();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// The six integers are always written. Each reward item becomes its own field-7 sub-message,
    /// framed so that its length precedes its content.
    /// </summary>
    private static void Write(core.NS7ActivityAward.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(core.NS7ActivityAward.data))
        {
            ThrowUnexpectedSubtype(typeof(core.NS7ActivityAward.data), obj.GetType());
        }
        int awardID = obj.awardID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(awardID, writer);
        int status = obj.status;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(status, writer);
        int openDay = obj.openDay;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(openDay, writer);
        int achieveID = obj.achieveID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(achieveID, writer);
        int achieveCount = obj.achieveCount;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(achieveCount, writer);
        int curCount = obj.curCount;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(curCount, writer);
        // A null itemList writes nothing for field 7. An empty list also writes nothing, so on the
        // wire the two cannot be told apart.
        List<core.UniformItem.data> itemList = obj.itemList;
        if (itemList != null)
        {
            foreach (core.UniformItem.data item in itemList)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    private static core.NS7ActivityAward.data Read(core.NS7ActivityAward.data obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new core.NS7ActivityAward.data();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.awardID = reader.ReadInt32();
                    break;
                case 2:
                    obj.status = reader.ReadInt32();
                    break;
                case 3:
                    obj.openDay = reader.ReadInt32();
                    break;
                case 4:
                    obj.achieveID = reader.ReadInt32();
                    break;
                case 5:
                    obj.achieveCount = reader.ReadInt32();
                    break;
                case 6:
                    obj.curCount = reader.ReadInt32();
                    break;
                case 7:
                {
                    // Unlike the card in MercenaryInfo, each occurrence builds a fresh item,
                    // because null is passed to the nested Read. An empty sub-message still yields
                    // a default item, so the list grows by one for every field-7 header. Adjacent
                    // headers are consumed together, as in the mail lists.
                    List<core.UniformItem.data> items = obj.itemList ?? new List<core.UniformItem.data>();
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        core.UniformItem.data item = Read((core.UniformItem.data)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        items.Add(item);
                    } while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new core.NS7ActivityAward.data();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// A flat message: four integers that are always written, plus a title that is written only
    /// when it is not null.
    /// </summary>
    private static void Write(core.NS7ActivityInfo.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(core.NS7ActivityInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.NS7ActivityInfo.data), obj.GetType());
        }
        int aid = obj.aid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(aid, writer);
        string title = obj.title;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(title, writer);
        }
        int beginTime = obj.beginTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(beginTime, writer);
        int endTime = obj.endTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(endTime, writer);
        int curOpenDay = obj.curOpenDay;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(curOpenDay, writer);
        ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// The decoding follows the same merge and lazy-creation pattern as the other readers. A null
    /// title read from the stream keeps the previous one.
    /// </summary>
    private static core.NS7ActivityInfo.data Read(core.NS7ActivityInfo.data obj, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (obj == null)
            {
                obj = new core.NS7ActivityInfo.data();
                ProtoReader.NoteObject(obj, reader);
            }
            switch (field)
            {
                case 1:
                    obj.aid = reader.ReadInt32();
                    break;
                case 2:
                {
                    string text = reader.ReadString();
                    if (text != null)
                    {
                        obj.title = text;
                    }
                    break;
                }
                case 3:
                    obj.beginTime = reader.ReadInt32();
                    break;
                case 4:
                    obj.endTime = reader.ReadInt32();
                    break;
                case 5:
                    obj.curOpenDay = reader.ReadInt32();
                    break;
                default:
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (obj == null)
        {
            obj = new core.NS7ActivityInfo.data();
            ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// This writer has the same shape as the NS7ActivityAward writer, but with four integer fields
    /// (recharge and selectItem take numbers 3 and 4). The reward items follow as repeated field-5
    /// sub-messages, with unknown fields appended last.
    /// </summary>
    private static void Write(core.ORActivityAward.data obj, ProtoWriter writer)
    {
        if (obj.GetType() != typeof(core.ORActivityAward.data))
        {
            ThrowUnexpectedSubtype(typeof(core.ORActivityAward.data), obj.GetType());
        }
        int awardID = obj.awardID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(awardID, writer);
        int status = obj.status;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(status, writer);
        int recharge = obj.recharge;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(recharge, writer);
        int selectItem = obj.selectItem;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(selectItem, writer);
        List<core.UniformItem.data> itemList = obj.itemList;
        // Every item is framed by its own StartSubItem/EndSubItem pair. Removing either call would
        // break the length prefix and misalign every field that follows it.
        if (itemList != null)
        {
            foreach (core.UniformItem.data item in itemList)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
