/*
 * Converts several c2g message payloads to and from protocol buffer wire format using
 * protobuf-net's ProtoWriter and ProtoReader. Each Write method checks the runtime type, emits
 * only non-default fields as numbered field headers plus values, then appends any stored extension
 * data. Each Read method loops over field headers, creates the target object the first time it
 * needs one, stores recognised fields and keeps unrecognised ones as extension data. Nested
 * messages (ORActivityInfo, ORActivityAward) are handled by other Write/Read overloads of this
 * partial class, bracketed by StartSubItem/EndSubItem so that their length prefix and bounds stay
 * consistent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Fills a S_NotifyBuyCrystalResult.data from the wire, mapping fields 1–7 to res, goodsId,
    /// orderId, rechargeCount, rechargeForfreeCount, oldVipLvl and vipLvl. When obj is passed in,
    /// fields absent from the input keep their current values, so the call merges rather than
    /// resets.
    /// </summary>
    private static c2g.S_NotifyBuyCrystalResult.data Read(c2g.S_NotifyBuyCrystalResult.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop. A field number repeated in the input is simply read again, so the last occurrence
        // wins.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int intValue;
            if (fieldNumber == 1)
            {
                // The object is created lazily and registered with NoteObject before any value is
                // stored, so the reader can track it as the instance being built for this message.
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // Fields 1, 2 and 4–7 are read as 32-bit varints; a value too large for int32
                // makes ReadInt32 fail rather than truncate silently.
                intValue = reader.ReadInt32();
                obj.res = intValue;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data2 = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data2, reader);
                    obj = data2;
                }
                intValue = reader.ReadInt32();
                obj.goodsId = intValue;
                continue;
            }
            if (fieldNumber == 3)
            {
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data3 = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data3, reader);
                    obj = data3;
                }
                string text = reader.ReadString();
                // Only a non-null string replaces orderId, so a null result from ReadString leaves
                // the previous value in place.
                if (text != null)
                {
                    obj.orderId = text;
                }
                continue;
            }
            if (fieldNumber == 4)
            {
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data4 = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data4, reader);
                    obj = data4;
                }
                intValue = reader.ReadInt32();
                obj.rechargeCount = intValue;
                continue;
            }
            if (fieldNumber == 5)
            {
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data5 = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data5, reader);
                    obj = data5;
                }
                intValue = reader.ReadInt32();
                obj.rechargeForfreeCount = intValue;
                continue;
            }
            if (fieldNumber == 6)
            {
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data6 = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data6, reader);
                    obj = data6;
                }
                intValue = reader.ReadInt32();
                obj.oldVipLvl = intValue;
                continue;
            }
            if (fieldNumber == 7)
            {
                if (obj == null)
                {
                    c2g.S_NotifyBuyCrystalResult.data data7 = new c2g.S_NotifyBuyCrystalResult.data();
                    ProtoBuf.ProtoReader.NoteObject(data7, reader);
                    obj = data7;
                }
                intValue = reader.ReadInt32();
                obj.vipLvl = intValue;
                continue;
            }
            // Any field number other than 1–7 is kept through AppendExtensionData, so a Write that
            // calls ProtoWriter.AppendExtensionData can send unknown fields back out unchanged.
            if (obj == null)
            {
                c2g.S_NotifyBuyCrystalResult.data data8 = new c2g.S_NotifyBuyCrystalResult.data();
                ProtoBuf.ProtoReader.NoteObject(data8, reader);
                obj = data8;
            }
            reader.AppendExtensionData(obj);
        }
        // An input with no fields at all, or a null obj with only the end marker, still yields a
        // new default instance rather than null.
        if (obj == null)
        {
            c2g.S_NotifyBuyCrystalResult.data data9 = new c2g.S_NotifyBuyCrystalResult.data();
            ProtoBuf.ProtoReader.NoteObject(data9, reader);
            obj = data9;
        }
        return obj;
    }

    /// <summary>
    /// Serialises a S_NotifyConsumeValue.data, whose only known field is consumeValue as field 1.
    /// </summary>
    private static void Write(c2g.S_NotifyConsumeValue.data obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact data type is accepted; a subclass instance throws, because this method
        // knows nothing about extra members a subtype could add.
        if (obj.GetType() != typeof(c2g.S_NotifyConsumeValue.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_NotifyConsumeValue.data), obj.GetType());
        }
        int consumeValue = obj.consumeValue;
        // A zero value is omitted. Reading it back into a fresh object still gives 0, but merging
        // into an existing object leaves that object's consumeValue unchanged. For example, 0
        // written over an object holding 5 keeps 5.
        if (consumeValue != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(consumeValue, writer);
        }
        // Extension data collected by an earlier Read is appended after the known fields.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 becomes consumeValue; every other field is kept as extension data. A null obj gives
    /// a new instance even for empty input.
    /// </summary>
    private static c2g.S_NotifyConsumeValue.data Read(c2g.S_NotifyConsumeValue.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    c2g.S_NotifyConsumeValue.data data = new c2g.S_NotifyConsumeValue.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                int intValue = reader.ReadInt32();
                obj.consumeValue = intValue;
                continue;
            }
            if (obj == null)
            {
                c2g.S_NotifyConsumeValue.data data2 = new c2g.S_NotifyConsumeValue.data();
                ProtoBuf.ProtoReader.NoteObject(data2, reader);
                obj = data2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_NotifyConsumeValue.data data3 = new c2g.S_NotifyConsumeValue.data();
            ProtoBuf.ProtoReader.NoteObject(data3, reader);
            obj = data3;
        }
        return obj;
    }

    /// <summary>
    /// Serialises S_NotifyNextRecoverArenaDailyFightCountInfo.data as field 1 (remainTime, varint),
    /// with the same exact-type check and extension-data tail as the other writers.
    /// </summary>
    private static void Write(c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data), obj.GetType());
        }
        int remainTime = obj.remainTime;
        // A remainTime of 0 is not written, so the reader sees no field 1 and keeps whatever
        // remainTime the target object already held.
        if (remainTime != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(remainTime, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Field 1 becomes remainTime; other fields go to extension data, and a null obj with empty
    /// input still produces a default instance.
    /// </summary>
    private static c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data Read(c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data data = new c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                int intValue = reader.ReadInt32();
                obj.remainTime = intValue;
                continue;
            }
            if (obj == null)
            {
                c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data data2 = new c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data();
                ProtoBuf.ProtoReader.NoteObject(data2, reader);
                obj = data2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data data3 = new c2g.S_NotifyNextRecoverArenaDailyFightCountInfo.data();
            ProtoBuf.ProtoReader.NoteObject(data3, reader);
            obj = data3;
        }
        return obj;
    }

    /// <summary>
    /// Writes field 1 as a single nested ORActivityInfo message and field 2 as a repeated
    /// ORActivityAward message, both length-delimited (WireType.String).
    /// </summary>
    private static void Write(c2g.S_OnceRechargePanel.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_OnceRechargePanel.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_OnceRechargePanel.data), obj.GetType());
        }
        core.ORActivityInfo.data info = obj.info;
        // A null info writes nothing for field 1, and the reader then leaves info as it was.
        if (info != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
            // StartSubItem reserves room for the length prefix and EndSubItem fills it in with the
            // token, so the nested Write must happen between them and each token must be closed
            // exactly once.
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        List<core.ORActivityAward.data> awards = obj.awards;
        // A null list and an empty list both produce no field 2 on the wire. Each element gets its
        // own field-2 header and sub-item, e.g. three awards produce three consecutive field-2
        // entries.
        if (awards != null)
        {
            List<core.ORActivityAward.data> list = awards;
            foreach (core.ORActivityAward.data item in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken token2 = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 into info and field 2 into a list of awards; other fields go to extension
    /// data.
    /// </summary>
    private static c2g.S_OnceRechargePanel.data Read(c2g.S_OnceRechargePanel.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            ProtoBuf.SubItemToken token;
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    c2g.S_OnceRechargePanel.data data = new c2g.S_OnceRechargePanel.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // The current info is passed to the nested Read, so data arriving for field 1 is
                // merged into an existing ORActivityInfo instead of replacing it. Several field-1
                // entries therefore accumulate into one object.
                core.ORActivityInfo.data info = obj.info;
                token = ProtoBuf.ProtoReader.StartSubItem(reader);
                core.ORActivityInfo.data data2 = Read(info, reader);
                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                core.ORActivityInfo.data data3 = data2;
                // Only a non-null result is stored, so info is never cleared by this path.
                if (data3 != null)
                {
                    obj.info = data3;
                }
                continue;
            }
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    c2g.S_OnceRechargePanel.data data4 = new c2g.S_OnceRechargePanel.data();
                    ProtoBuf.ProtoReader.NoteObject(data4, reader);
                    obj = data4;
                }
                // Awards are appended, never replaced. Reading into an object that already holds
                // two awards and receiving three more leaves five when the existing list is used.
                List<core.ORActivityAward.data> list = obj.awards;
                if (list == null)
                {
                    list = new List<core.ORActivityAward.data>();
                }
                // The field number is captured so that TryReadFieldHeader keeps consuming only
                // back-to-back field-2 entries; any other header ends the do-while and goes back
                // to the outer loop.
                int field = reader.FieldNumber;
                do
                {
                    List<core.ORActivityAward.data> list2 = list;
                    token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Each award is read into a new object (null target), so items are independent
                    // and no earlier award is merged into.
                    core.ORActivityAward.data data5 = Read(null, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    list2.Add(data5);
                }
                while (reader.TryReadFieldHeader(field));
                continue;
            }
            if (obj == null)
            {
                c2g.S_OnceRechargePanel.data data6 = new c2g.S_OnceRechargePanel.data();
                ProtoBuf.ProtoReader.NoteObject(data6, reader);
                obj = data6;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_OnceRechargePanel.data data7 = new c2g.S_OnceRechargePanel.data();
            ProtoBuf.ProtoReader.NoteObject(data7, reader);
            obj = data7;
        }
        return obj;
    }

    /// <summary>
    /// Writes ret as field 1 (enum as varint) and activity as field 2, then extension data.
    /// </summary>
    private static void Write(c2g.S_OpenActivityPanel.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_OpenActivityPanel.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_OpenActivityPanel.data), obj.GetType());
        }
        core.ProtoEnum.GeneralErrorResult ret = obj.ret;
        // Unlike the other fields, the header for ret is always written, so ret must hold one of
        // the values accepted below. Otherwise the write fails after the header has already gone
        // out.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
        // The switch works as a whitelist of GeneralErrorResult values: 1–16, 18–26, 30–37 and
        // 40–54 are written as their own integer. Other values, including 0, 17, 27–29, 38 and 39,
        // fall through to the default branch.
        switch ((int)ret)
        {
            case 1:
                ProtoBuf.ProtoWriter.WriteInt32(1, writer);
                break;
            case 2:
                ProtoBuf.ProtoWriter.WriteInt32(2, writer);
                break;
            case 3:
                ProtoBuf.ProtoWriter.WriteInt32(3, writer);
                break;
            case 4:
                ProtoBuf.ProtoWriter.WriteInt32(4, writer);
                break;
            case 5:
                ProtoBuf.ProtoWriter.WriteInt32(5, writer);
                break;
            case 6:
                ProtoBuf.ProtoWriter.WriteInt32(6, writer);
                break;
            case 7:
                ProtoBuf.ProtoWriter.WriteInt32(7, writer);
                break;
            case 8:
                ProtoBuf.ProtoWriter.WriteInt32(8, writer);
                break;
            case 9:
                ProtoBuf.ProtoWriter.WriteInt32(9, writer);
                break;
            case 10:
                ProtoBuf.ProtoWriter.WriteInt32(10, writer);
                break;
            case 11:
                ProtoBuf.ProtoWriter.WriteInt32(11, writer);
                break;
            case 12:
                ProtoBuf.ProtoWriter.WriteInt32(12, writer);
                break;
            case 13:
                ProtoBuf.ProtoWriter.WriteInt32(13, writer);
                break;
            case 14:
                ProtoBuf.ProtoWriter.WriteInt32(14, writer);
                break;
            case 15:
                ProtoBuf.ProtoWriter.WriteInt32(15, writer);
                break;
            case 16:
                ProtoBuf.ProtoWriter.WriteInt32(16, writer);
                break;
            case 18:
                ProtoBuf.ProtoWriter.WriteInt32(18, writer);
                break;
            case 19:
                ProtoBuf.ProtoWriter.WriteInt32(19, writer);
                break;
            case 20:
                ProtoBuf.ProtoWriter.WriteInt32(20, writer);
                break;
            case 21:
                ProtoBuf.ProtoWriter.WriteInt32(21, writer);
                break;
            case 22:
                ProtoBuf.ProtoWriter.WriteInt32(22, writer);
                break;
            case 23:
                ProtoBuf.ProtoWriter.WriteInt32(23, writer);
                break;
            case 24:
                ProtoBuf.ProtoWriter.WriteInt32(24, writer);
                break;
            case 25:
                ProtoBuf.ProtoWriter.WriteInt32(25, writer);
                break;
            case 26:
                ProtoBuf.ProtoWriter.WriteInt32(26, writer);
                break;
            case 30:
                ProtoBuf.ProtoWriter.WriteInt32(30, writer);
                break;
            case 31:
                ProtoBuf.ProtoWriter.WriteInt32(31, writer);
                break;
            case 32:
                ProtoBuf.ProtoWriter.WriteInt32(32, writer);
                break;
            case 33:
                ProtoBuf.ProtoWriter.WriteInt32(33, writer);
                break;
            case 34:
                ProtoBuf.ProtoWriter.WriteInt32(34, writer);
                break;
            case 35:
                ProtoBuf.ProtoWriter.WriteInt32(35, writer);
                break;
            case 36:
                ProtoBuf.ProtoWriter.WriteInt32(36, writer);
                break;
            case 37:
                ProtoBuf.ProtoWriter.WriteInt32(37, writer);
                break;
            case 40:
                ProtoBuf.ProtoWriter.WriteInt32(40, writer);
                break;
            case 41:
                ProtoBuf.ProtoWriter.WriteInt32(41, writer);
                break;
            case 42:
                ProtoBuf.ProtoWriter.WriteInt32(42, writer);
                break;
            case 43:
                ProtoBuf.ProtoWriter.WriteInt32(43, writer);
                break;
            case 44:
                ProtoBuf.ProtoWriter.WriteInt32(44, writer);
                break;
            case 45:
                ProtoBuf.ProtoWriter.WriteInt32(45, writer);
                break;
            case 46:
                ProtoBuf.ProtoWriter.WriteInt32(46, writer);
                break;
            case 47:
                ProtoBuf.ProtoWriter.WriteInt32(47, writer);
                break;
            case 48:
                ProtoBuf.ProtoWriter.WriteInt32(48, writer);
                break;
            case 49:
                ProtoBuf.ProtoWriter.WriteInt32(49, writer);
                break;
            case 50:
                ProtoBuf.ProtoWriter.WriteInt32(50, writer);
                break;
            case 51:
                ProtoBuf.ProtoWriter.WriteInt32(51, writer);
                break;
            case 52:
                ProtoBuf.ProtoWriter.WriteInt32(52, writer);
                break;
            case 53:
                ProtoBuf.ProtoWriter.WriteInt32(53, writer);
                break;
            case 54:
                ProtoBuf.ProtoWriter.WriteInt32(54, writer);
                break;
            // For example, a ret cast from 17 or left at its default of 0 reaches
            // ThrowEnumException, so this message cannot be written with that value.
            default:
                ProtoBuf.ProtoWriter.ThrowEnumException(writer, ret);
                break;
        }
        int activity = obj.activity;
        // An activity of 0 is omitted, like the other integer fields in this file.
        if (activity != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt32(activity, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Reads field 1 as a validated GeneralErrorResult and field 2 as activity; unknown fields are
    /// kept as extension data.
    /// </summary>
    private static c2g.S_OpenActivityPanel.data Read(c2g.S_OpenActivityPanel.data obj, ProtoBuf.ProtoReader reader)
    {
        // The local starts at the enum's default and is overwritten only by an accepted wire value
        // before it is copied into obj.ret.
        core.ProtoEnum.GeneralErrorResult ret = default(core.ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            int intValue;
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    c2g.S_OpenActivityPanel.data data = new c2g.S_OpenActivityPanel.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                intValue = reader.ReadInt32();
                // The reader accepts the same set of values as the writer, so a payload produced
                // by Write here always reads back. A wire value of 17 or 0 reaches the default
                // branch instead.
                switch (intValue)
                {
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                    case 15:
                    case 16:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 26:
                    case 30:
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 36:
                    case 37:
                    case 40:
                    case 41:
                    case 42:
                    case 43:
                    case 44:
                    case 45:
                    case 46:
                    case 47:
                    case 48:
                    case 49:
                    case 50:
                    case 51:
                    case 52:
                    case 53:
                    case 54:
                        ret = (core.ProtoEnum.GeneralErrorResult)intValue;
                        break;
                    default:
                        // An out-of-range enum number fails the read through ThrowEnumException
                        // rather than being stored as an unnamed enum value.
                        reader.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), intValue);
                        break;
                }
                obj.ret = ret;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    c2g.S_OpenActivityPanel.data data2 = new c2g.S_OpenActivityPanel.data();
                    ProtoBuf.ProtoReader.NoteObject(data2, reader);
                    obj = data2;
                }
                intValue = reader.ReadInt32();
                // activity takes the raw int32 with no range check.
                obj.activity = intValue;
                continue;
            }
            if (obj == null)
            {
                c2g.S_OpenActivityPanel.data data3 = new c2g.S_OpenActivityPanel.data();
                ProtoBuf.ProtoReader.NoteObject(data3, reader);
                obj = data3;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_OpenActivityPanel.data data4 = new c2g.S_OpenActivityPanel.data();
            ProtoBuf.ProtoReader.NoteObject(data4, reader);
            obj = data4;
        }
        return obj;
    }

    /// <summary>
    /// Writes prizeSId as field 1 (int64 varint) and success as field 2 (bool varint), then
    /// extension data.
    /// </summary>
    private static void Write(c2g.S_PickUpAchievePrize.data obj, ProtoBuf.ProtoWriter writer)
    {
        if (obj.GetType() != typeof(c2g.S_PickUpAchievePrize.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_PickUpAchievePrize.data), obj.GetType());
        }
        long prizeSId = obj.prizeSId;
        // A prizeSId of 0 is skipped, so a reader merging into an existing object keeps its old
        // id.
        if (prizeSId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteInt64(prizeSId, writer);
        }
        bool success = obj.success;
        // Only true is written; false produces no field 2, and a fresh object reads it back as the
        // bool default, false.
        if (success)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }

    /// <summary>
    /// Fields 1 and 2 fill prizeSId and success; anything else is kept through AppendExtensionData.
    /// </summary>
    private static c2g.S_PickUpAchievePrize.data Read(c2g.S_PickUpAchievePrize.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (fieldNumber == 1)
            {
                if (obj == null)
                {
                    c2g.S_PickUpAchievePrize.data data = new c2g.S_PickUpAchievePrize.data();
                    ProtoBuf.ProtoReader.NoteObject(data, reader);
                    obj = data;
                }
                // Read as a 64-bit varint to match WriteInt64, so ids beyond the int32 range
                // survive the round trip.
                long longValue = reader.ReadInt64();
                obj.prizeSId = longValue;
                continue;
            }
            if (fieldNumber == 2)
            {
                if (obj == null)
                {
                    c2g.S_PickUpAchievePrize.data data2 = new c2g.S_PickUpAchievePrize.data();
                    ProtoBuf.ProtoReader.NoteObject(data2, reader);
                    obj = data2;
                }
                // ReadBoolean takes the varint that WriteBoolean produced for field 2.
                bool flag = reader.ReadBoolean();
                obj.success = flag;
                continue;
            }
            if (obj == null)
            {
                c2g.S_PickUpAchievePrize.data data3 = new c2g.S_PickUpAchievePrize.data();
                ProtoBuf.ProtoReader.NoteObject(data3, reader);
                obj = data3;
            }
            reader.AppendExtensionData(obj);
        }
        // A message with no fields, or input that leaves obj untouched, still returns a new
        // S_PickUpAchievePrize.data with prizeSId 0 and success false.
        if (obj == null)
        {
            c2g.S_PickUpAchievePrize.data data4 = new c2g.S_PickUpAchievePrize.data();
            ProtoBuf.ProtoReader.NoteObject(data4, reader);
            obj = data4;
        }
        return obj;
    }
}
