/*
 * Converts six message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader, with one overloaded static Write and Read pair per type inside a
 * partial TypeModel. Each Write rejects subclasses, emits known fields in ascending field-number
 * order, and ends by re-emitting any unknown fields kept from an earlier read. Each Read loops
 * over field headers until the reader reports none left, creates the target object when first
 * needed and registers it with the reader, and stores unrecognised fields as extension data.
 * Repeated integer fields are written with one header per element, but Read accepts either that
 * form or the packed length-delimited form.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    // Write method for core.IPActivityInfo.data
    private static void Write(core.IPActivityInfo.data instance, ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted; a derived instance goes to ThrowUnexpectedSubtype,
        // because this method knows only the base fields and would write nothing of the subclass.
        if (instance.GetType() != typeof(core.IPActivityInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.IPActivityInfo.data), instance.GetType());
        }
        // Integer fields are written even when zero. So aid 0 still costs two bytes: header 0x08
        // (field 1 << 3 | wire type 0) and then 0x00. With aid 5 the bytes are 0x08 0x05.
        int field1Value = instance.aid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field1Value, dest);
        string field2Value = instance.title;
        // A null title writes nothing, so a reader keeps whatever title it already had. An empty
        // string is still written, as header 0x12 (field 2 << 3 | wire type 2) followed by length
        // 0x00.
        if (field2Value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field2Value, dest);
        }
        // The Variant wire type carries an int32 as a plain varint, not zigzag. A negative
        // beginTime is sign-extended to 64 bits and takes ten bytes, while small non-negative
        // values take one.
        int field3Value = instance.beginTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field3Value, dest);
        int field4Value = instance.endTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field4Value, dest);
        // This follows the same null rule as title, with header 0x2A for field 5.
        string field5Value = instance.fundName;
        if (field5Value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field5Value, dest);
        }
        int field6Value = instance.fundPrice;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field6Value, dest);
        int field7Value = instance.incomeTotal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field7Value, dest);
        int field8Value = instance.vipLimit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field8Value, dest);
        int field9Value = instance.fetchedTotal;
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field9Value, dest);
        // Field 10 has header 0x50. It is still a single byte, because field numbers up to 15 fit
        // beside the wire type in one varint byte.
        int field10Value = instance.isBuyFund;
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field10Value, dest);
        // Fields the matching Read stored through its default branch are written back here, after
        // all known fields. A read-then-write round trip therefore keeps field numbers that this
        // code has no case for.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    // Read method for core.IPActivityInfo.data
    private static core.IPActivityInfo.data Read(core.IPActivityInfo.data instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-message, and that
        // ends the loop. Each header it returns also sets source.WireType for the value that
        // follows.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The instance is created on the first field seen. A caller can pass null to get a
                // new object, or pass an existing object so that incoming fields merge into it.
                // NoteObject registers a newly built object with the reader before any field value
                // is stored on it.
                case 1:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // If field 1 appears twice, the second ReadInt32 overwrites the first, so the
                    // last value wins.
                    instance.aid = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // When ReadString gives null, the existing title is left in place. Any other
                    // string, including an empty one, replaces it.
                    string readCaseStr = source.ReadString();
                    if (readCaseStr != null)
                    {
                        instance.title = readCaseStr;
                    }
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.beginTime = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.endTime = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string readCaseStr2 = source.ReadString();
                    if (readCaseStr2 != null)
                    {
                        instance.fundName = readCaseStr2;
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.fundPrice = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.incomeTotal = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.vipLimit = source.ReadInt32();
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.fetchedTotal = source.ReadInt32();
                    continue;
                // isBuyFund is read as a plain int32. Any varint value is stored as it is, and
                // nothing here limits it to 0 or 1.
                case 10:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isBuyFund = source.ReadInt32();
                    continue;
                // Any field number without a case, for example 11, is stored on the instance as
                // extension data rather than being thrown away. This is the data that Write's
                // AppendExtensionData later re-emits.
                default:
                    if (instance == null)
                    {
                        instance = new core.IPActivityInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // This branch runs only when the message held no fields, for example a zero-length
        // payload. The caller still gets a registered object with default values instead of null.
        if (instance == null)
        {
            instance = new core.IPActivityInfo.data();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    // Write method for core.ItemInfo.data
    private static void Write(core.ItemInfo.data instance, ProtoBuf.ProtoWriter dest)
    {
        // This is the same exact-type guard as the other Write overloads; subclasses of
        // ItemInfo.data are rejected before any byte is written.
        if (instance.GetType() != typeof(core.ItemInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.ItemInfo.data), instance.GetType());
        }
        // As an example, itemId 1001 is 0x3E9, which splits into 7-bit groups 0x69 and 0x07.
        // Written low group first with the continuation bit set, that gives 0x08 0xE9 0x07.
        int field1Value = instance.itemId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field1Value, dest);
        int field2Value = instance.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field2Value, dest);
        int field3Value = instance.gainTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field3Value, dest);
        // Unknown fields collected during an earlier Read of this object are appended after field
        // 3.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    // Read method for core.ItemInfo.data
    private static core.ItemInfo.data Read(core.ItemInfo.data instance, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // The loop reads one header per pass. Each case consumes exactly one value, so the next
        // pass starts at the next header.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // Because creation is lazy, an ItemInfo message whose only content is an unknown
                // field still yields an instance, created in the default branch.
                case 1:
                    if (instance == null)
                    {
                        instance = new core.ItemInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.itemId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new core.ItemInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.count = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new core.ItemInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // gainTime is stored as the raw int32 from the wire. Nothing here converts it
                    // to a date.
                    instance.gainTime = source.ReadInt32();
                    continue;
                // A field such as 4 lands here and is kept as extension data, so later versions of
                // the message can add fields without this reader failing.
                default:
                    if (instance == null)
                    {
                        instance = new core.ItemInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty ItemInfo payload gives itemId, count and gainTime at their defaults, with no
        // field read at all.
        if (instance == null)
        {
            instance = new core.ItemInfo.data();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    // Write method for core.KRPopupGift.data
    private static void Write(core.KRPopupGift.data instance, ProtoBuf.ProtoWriter dest)
    {
        // This guard is the same as in the other overloads: the runtime type must equal
        // KRPopupGift.data exactly.
        if (instance.GetType() != typeof(core.KRPopupGift.data))
        {
            ThrowUnexpectedSubtype(typeof(core.KRPopupGift.data), instance.GetType());
        }
        // The six integer fields 1 to 6 are written unconditionally and in order, each as a
        // one-byte header followed by a varint.
        int field1Value = instance.aid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field1Value, dest);
        int field2Value = instance.beginTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field2Value, dest);
        int field3Value = instance.endTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field3Value, dest);
        int field4Value = instance.buyType;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field4Value, dest);
        int field5Value = instance.buyLimit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field5Value, dest);
        int field6Value = instance.buyTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field6Value, dest);
        // imageURL and giftName use wire type 2 (length-delimited) with headers 0x3A and 0x42.
        // Each is skipped when null.
        string field7Value = instance.imageURL;
        if (field7Value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field7Value, dest);
        }
        string field8Value = instance.giftName;
        if (field8Value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field8Value, dest);
        }
        // giftID is written unpacked, with one header per element. So [3, 7] becomes 0x48 0x03
        // 0x48 0x07. A null list and an empty list both write nothing, so a reader cannot tell
        // them apart.
        List<int> field9Values = instance.giftID;
        if (field9Values != null)
        {
            List<int> field9 = field9Values;
            foreach (int field9Value in field9)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field9Value, dest);
            }
        }
        // Extension data follows the repeated field, so unknown fields always come after field 9
        // in the output.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    // Read method for core.KRPopupGift.data
    private static core.KRPopupGift.data Read(core.KRPopupGift.data instance, ProtoBuf.ProtoReader source)
    {
        // The same loop serves both a top-level message and one nested inside another, because
        // ReadFieldHeader returns 0 at the end of either.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.aid = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.beginTime = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.endTime = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.buyType = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.buyLimit = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.buyTimes = source.ReadInt32();
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A null string from the reader leaves imageURL as it was. giftName in case 8
                    // follows the same rule.
                    string readCaseStr = source.ReadString();
                    if (readCaseStr != null)
                    {
                        instance.imageURL = readCaseStr;
                    }
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    string readCaseStr2 = source.ReadString();
                    if (readCaseStr2 != null)
                    {
                        instance.giftName = readCaseStr2;
                    }
                    continue;
                case 9:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Values already present in giftID are kept and new elements are added after
                    // them, so reading into an existing object extends the list rather than
                    // resetting it.
                    List<int> values = instance.giftID;
                    if (values == null)
                    {
                        values = new List<int>();
                    }
                    // Wire type String (length-delimited) means the packed form, one block of
                    // varints behind a single header. Any other wire type is read as the unpacked
                    // form, with one header per element.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // In the unpacked form, consecutive elements repeat the same header.
                        // TryReadFieldHeader consumes the next header only if it is field 9 again,
                        // so 0x48 0x03 0x48 0x07 yields 3 and 7 in one pass. A different next
                        // header is left for the outer loop to read.
                        int readFieldNumber = fieldNumber;
                        do
                        {
                            values.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(readFieldNumber));
                    }
                    else
                    {
                        // In the packed form, StartSubItem reads the block length and bounds the
                        // reader to it. HasSubValue stays true while bytes remain and tells the
                        // reader to decode each one as a varint, so 0x4A 0x02 0x03 0x07 yields 3
                        // and then 7. EndSubItem returns the reader to the enclosing message.
                        SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            values.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    }
                    continue;
                // Unknown KRPopupGift fields, such as field 10, are kept for Write to re-emit
                // after giftID.
                default:
                    if (instance == null)
                    {
                        instance = new core.KRPopupGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // With no fields present, the returned object has default integers and the strings and
        // list in whatever state the constructor leaves them.
        if (instance == null)
        {
            instance = new core.KRPopupGift.data();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    // Write method for core.LevelGift.data
    private static void Write(core.LevelGift.data instance, ProtoBuf.ProtoWriter dest)
    {
        // This guard rejects subclasses of LevelGift.data, as in the other overloads.
        if (instance.GetType() != typeof(core.LevelGift.data))
        {
            ThrowUnexpectedSubtype(typeof(core.LevelGift.data), instance.GetType());
        }
        // Both fields are written even at zero, so the smallest LevelGift encoding is four bytes:
        // 0x08 0x00 0x10 0x00.
        int field1Value = instance.level;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field1Value, dest);
        int field2Value = instance.status;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field2Value, dest);
        // Extension data from an earlier read of this object follows field 2.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    // Read method for core.LevelGift.data
    private static core.LevelGift.data Read(core.LevelGift.data instance, ProtoBuf.ProtoReader source)
    {
        // The reader decides where the message ends. This method has no length of its own and
        // stops only when ReadFieldHeader returns 0.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The level value replaces any earlier value, including one already set on an
                // object passed in by the caller.
                case 1:
                    if (instance == null)
                    {
                        instance = new core.LevelGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.level = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new core.LevelGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // status is stored as the raw varint value, and no range is checked here.
                    instance.status = source.ReadInt32();
                    continue;
                // Any field other than 1 or 2 is kept as extension data rather than skipped, which
                // keeps it available to Write.
                default:
                    if (instance == null)
                    {
                        instance = new core.LevelGift.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty LevelGift payload still returns a registered instance with level and status at
        // their defaults.
        if (instance == null)
        {
            instance = new core.LevelGift.data();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    // Write method for core.LevelInfo.data
    private static void Write(core.LevelInfo.data instance, ProtoBuf.ProtoWriter dest)
    {
        // This is the exact-type check for LevelInfo.data; a subclass instance is passed to
        // ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(core.LevelInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.LevelInfo.data), instance.GetType());
        }
        // Fields 1 to 6 are all int32 varints with headers 0x08, 0x10, 0x18, 0x20, 0x28 and 0x30,
        // written unconditionally in that order.
        int field1Value = instance.refId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field1Value, dest);
        int field2Value = instance.evaluate;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field2Value, dest);
        int field3Value = instance.useTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field3Value, dest);
        int field4Value = instance.attempts;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field4Value, dest);
        int field5Value = instance.resetCount;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field5Value, dest);
        int field6Value = instance.sweepAttempts;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field6Value, dest);
        // Unknown fields captured by the matching Read come last.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    // Read method for core.LevelInfo.data
    private static core.LevelInfo.data Read(core.LevelInfo.data instance, ProtoBuf.ProtoReader source)
    {
        // Reading matches fields by number, not by position, so fields 1 to 6 may arrive in any
        // order and still end up in the right members.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The object is created on whichever LevelInfo field arrives first, not
                // necessarily field 1.
                case 1:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.refId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.evaluate = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.useTime = source.ReadInt32();
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.attempts = source.ReadInt32();
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // resetCount, like the other counters here, is taken as the signed int32 from
                    // the wire, so a ten-byte negative varint decodes to a negative count.
                    instance.resetCount = source.ReadInt32();
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.sweepAttempts = source.ReadInt32();
                    continue;
                // Any field number above 6, or any other without a case, is stored as extension
                // data on the instance.
                default:
                    if (instance == null)
                    {
                        instance = new core.LevelInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // This covers the empty message, and every LevelInfo field keeps its default.
        if (instance == null)
        {
            instance = new core.LevelInfo.data();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    // Write method for core.LoginPrizeInfo.data
    private static void Write(core.LoginPrizeInfo.data instance, ProtoBuf.ProtoWriter dest)
    {
        // This is the exact-type guard for LoginPrizeInfo.data, applied before any output.
        if (instance.GetType() != typeof(core.LoginPrizeInfo.data))
        {
            ThrowUnexpectedSubtype(typeof(core.LoginPrizeInfo.data), instance.GetType());
        }
        // id and sort are always written. title (field 3, header 0x1A) is written only when it is
        // not null.
        int field1Value = instance.id;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field1Value, dest);
        int field2Value = instance.sort;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field2Value, dest);
        string field3Value = instance.title;
        if (field3Value != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.ProtoWriter.WriteString(field3Value, dest);
        }
        // The three lists prizeList, pickedUp and canPickUp use fields 4, 5 and 6, with headers
        // 0x20, 0x28 and 0x30 repeated once per element. A list of three ids therefore costs three
        // headers plus three varints.
        List<int> field4Values = instance.prizeList;
        if (field4Values != null)
        {
            List<int> field4 = field4Values;
            foreach (int field4Value in field4)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field4Value, dest);
            }
        }
        // pickedUp is written the same way, and a null or empty list adds no bytes.
        List<int> field5Values = instance.pickedUp;
        if (field5Values != null)
        {
            List<int> field5 = field5Values;
            foreach (int field5Value in field5)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field5Value, dest);
            }
        }
        List<int> field6Values = instance.canPickUp;
        if (field6Values != null)
        {
            List<int> field6 = field6Values;
            foreach (int field6Value in field6)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(field6Value, dest);
            }
        }
        // leftDays and isPickedUp come after all three lists, so in the output the scalar fields 7
        // and 8 follow any repeated data.
        int field7Value = instance.leftDays;
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field7Value, dest);
        int field8Value = instance.isPickedUp;
        ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(field8Value, dest);
        // Extension data is appended last, after field 8.
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }

    // Read method for core.LoginPrizeInfo.data
    private static core.LoginPrizeInfo.data Read(core.LoginPrizeInfo.data instance, ProtoBuf.ProtoReader source)
    {
        // Each pass through the loop handles one scalar, one string, or one run of list elements,
        // depending on the field number.
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                // The instance is built lazily on the first field of any kind, and an object
                // passed in by the caller is filled in place.
                case 1:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.sort = source.ReadInt32();
                    continue;
                case 3:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // title follows the null rule: a null read leaves the old value, and anything
                    // else replaces it.
                    string readCaseStr = source.ReadString();
                    if (readCaseStr != null)
                    {
                        instance.title = readCaseStr;
                    }
                    continue;
                case 4:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The prizeList elements are added after any already in the list, so merging
                    // two messages concatenates their lists.
                    List<int> values = instance.prizeList;
                    if (values == null)
                    {
                        values = new List<int>();
                    }
                    // Both encodings are accepted for field 4. Wire type String means one packed
                    // block, and any other wire type means one header per element.
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int readFieldNumber = fieldNumber;
                        do
                        {
                            values.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(readFieldNumber));
                    }
                    else
                    {
                        SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            values.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    }
                    continue;
                case 5:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // pickedUp is read with the same two-encoding logic as prizeList, but against
                    // field 5.
                    List<int> values2 = instance.pickedUp;
                    if (values2 == null)
                    {
                        values2 = new List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        // TryReadFieldHeader(5) keeps consuming headers only while they repeat
                        // field 5. For example, 0x28 0x01 0x28 0x02 0x30 0x04 adds 1 and 2 here,
                        // and the outer loop then sees field 6.
                        int readFieldNumber = fieldNumber;
                        do
                        {
                            values2.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(readFieldNumber));
                    }
                    else
                    {
                        SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            values2.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    }
                    continue;
                case 6:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // canPickUp (field 6) uses the same logic, and each element read is added
                    // after the existing ones.
                    List<int> values3 = instance.canPickUp;
                    if (values3 == null)
                    {
                        values3 = new List<int>();
                    }
                    if (source.WireType != ProtoBuf.WireType.String)
                    {
                        int readFieldNumber = fieldNumber;
                        do
                        {
                            values3.Add(source.ReadInt32());
                        } while (source.TryReadFieldHeader(readFieldNumber));
                    }
                    else
                    {
                        // For a packed canPickUp such as 0x32 0x02 0x04 0x05, StartSubItem bounds
                        // the reader to two bytes and the loop adds 4 and 5 before EndSubItem.
                        SubItemToken subToken = ProtoBuf.ProtoReader.StartSubItem(source);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
                        {
                            values3.Add(source.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(subToken, source);
                    }
                    continue;
                case 7:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // leftDays is taken as the raw int32. If the field appears more than once, the
                    // last one wins.
                    instance.leftDays = source.ReadInt32();
                    continue;
                case 8:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.isPickedUp = source.ReadInt32();
                    continue;
                // Field numbers 9 and above, and any other without a case, are kept as extension
                // data for Write.
                default:
                    if (instance == null)
                    {
                        instance = new core.LoginPrizeInfo.data();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty LoginPrizeInfo payload still returns a registered instance rather than null.
        if (instance == null)
        {
            instance = new core.LoginPrizeInfo.data();
            ProtoBuf.ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
