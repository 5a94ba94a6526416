/*
 * Converts a set of c2g server-update messages to and from protobuf bytes using protobuf-net's
 * low-level ProtoReader and ProtoWriter, as static Write and Read overloads on the partial
 * ProtobufSerializer model. Each Write first rejects subclasses, then emits only fields whose
 * value is nonzero or non-null, and writes nested messages as length-delimited sub-items through
 * the Write overload for the nested type. Each Write ends by appending any stored extension data.
 * Each Read loops over field headers until the reader reports zero, creates the target object when
 * the first field arrives, and merges known fields into it. Unknown fields are kept as extension
 * data, and Read returns a non-null object even for an empty message; the overloads share no state
 * beyond the reader or writer passed in.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Reads the message into obj, or into a new instance when obj is null, and returns that
    /// instance. Field 1 is the only known field and is read as a 32-bit varint into count; if
    /// field 1 appears twice, the later value overwrites the earlier one. Any field missing from
    /// the input leaves obj's current value as it is, so passing an existing object merges into it
    /// instead of replacing it.
    /// </summary>
    private static c2g.S_UpdateDailyEvolveStoneInfo.data Read(c2g.S_UpdateDailyEvolveStoneInfo.data obj, ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader gives the next field number. It returns 0 at the end of the message, or
        // at the end of the current sub-item when called from a nested read, and that ends the
        // loop.
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                // Every field number that has no case below arrives here. It is stored on obj as
                // extension data instead of being skipped, and the Write overloads append
                // extension data again, so such fields survive a read followed by a write.
                default:
        // The object is created only once a field has actually been seen. NoteObject registers the
        // new instance with the reader before any value is stored in it.
        if(obj == null)
        {
            c2g.S_UpdateDailyEvolveStoneInfo.data typed = new c2g.S_UpdateDailyEvolveStoneInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateDailyEvolveStoneInfo.data typed = new c2g.S_UpdateDailyEvolveStoneInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                // A negative count is read back correctly, because protobuf encodes a negative
                // int32 as a sign-extended varint and ReadInt32 truncates it back to 32 bits.
                obj.count = reader.ReadInt32();
                    break;
            }
        }
	        // This branch runs when no field was read and no obj was passed in, for example a
	        // zero-length payload. The caller then gets a fresh object with default values instead
	        // of null.
	        if(obj == null)
	        {
	            c2g.S_UpdateDailyEvolveStoneInfo.data typed = new c2g.S_UpdateDailyEvolveStoneInfo.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes info as nested field 1. obj must be non-null, because GetType is called on it before
    /// anything else.
    /// </summary>
    private static void Write(c2g.S_UpdateEquipInfo.data obj, ProtoWriter writer)
    {
                // Only the exact declared type is accepted. A subclass instance makes
                // ThrowUnexpectedSubtype throw before any byte is written for this message.
                if(obj.GetType() != typeof(c2g.S_UpdateEquipInfo.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateEquipInfo.data), obj.GetType());
                core.EquipInfo.data __info_val = obj.info;
                // A null info writes nothing for field 1. A reader therefore sees the field as
                // absent and keeps whatever info its target already had.
                if (__info_val != null)
                {
                    // WireType.String marks a length-delimited payload, which is how protobuf
                    // carries an embedded message.
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested write so that the writer can
                    // record the payload's length prefix. The token returned here must be passed
                    // to the matching EndSubItem.
                    SubItemToken __info_token = ProtoWriter.StartSubItem(__info_val, writer);
                    // The compiler picks the Write overload for core.EquipInfo.data on this same
                    // class, because overloads are chosen by the static type of __info_val.
                    Write(__info_val, writer);
                    ProtoWriter.EndSubItem(__info_token, writer);
                }
        // Extension data is written after all known fields, so fields kept by an earlier Read
        // reappear at the end of the output.
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Reads field 1 as a nested equip info, merging it into any info obj already holds. Unknown
    /// fields go to extension data, and an empty payload still returns a new object.
    /// </summary>
    private static c2g.S_UpdateEquipInfo.data Read(c2g.S_UpdateEquipInfo.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateEquipInfo.data typed = new c2g.S_UpdateEquipInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateEquipInfo.data typed = new c2g.S_UpdateEquipInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                {
                    core.EquipInfo.data __info_val = obj.info;
                    // StartSubItem reads the length prefix and limits the nested Read to that many
                    // bytes. EndSubItem restores the outer message's bounds, so the two calls must
                    // stay paired around the nested Read.
                    SubItemToken __info_token = ProtoReader.StartSubItem(reader);
                    // The current info is passed in so that the nested Read can merge into it. If
                    // field 1 appears twice, the second read therefore starts from the result of
                    // the first.
                    core.EquipInfo.data __info_tmp = Read(__info_val, reader);
                    ProtoReader.EndSubItem(__info_token, reader);
                    // obj.info is replaced only by a non-null result. A null from the nested Read
                    // leaves the previous value in place.
                    if (__info_tmp != null) obj.info = __info_tmp;
                }
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateEquipInfo.data typed = new c2g.S_UpdateEquipInfo.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes info as nested field 1 in the same way as the equip update, but the payload type is
    /// core.FriendInfo.data, so the overload for that type writes the inner fields.
    /// </summary>
    private static void Write(c2g.S_UpdateFriendInfo.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateFriendInfo.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateFriendInfo.data), obj.GetType());
                core.FriendInfo.data __info_val = obj.info;
                if (__info_val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken __info_token = ProtoWriter.StartSubItem(__info_val, writer);
                    Write(__info_val, writer);
                    ProtoWriter.EndSubItem(__info_token, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Merges field 1 into the existing friend info through the core.FriendInfo.data Read overload.
    /// Any other field number is kept as extension data.
    /// </summary>
    private static c2g.S_UpdateFriendInfo.data Read(c2g.S_UpdateFriendInfo.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateFriendInfo.data typed = new c2g.S_UpdateFriendInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateFriendInfo.data typed = new c2g.S_UpdateFriendInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                {
                    core.FriendInfo.data __info_val = obj.info;
                    SubItemToken __info_token = ProtoReader.StartSubItem(reader);
                    core.FriendInfo.data __info_tmp = Read(__info_val, reader);
                    ProtoReader.EndSubItem(__info_token, reader);
                    // As with the equip info, a null result keeps the earlier obj.info instead of
                    // clearing it.
                    if (__info_tmp != null) obj.info = __info_tmp;
                }
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateFriendInfo.data typed = new c2g.S_UpdateFriendInfo.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes four int counters as fields 1 to 4 in ascending order, and skips each one when it
    /// equals zero. For example, todayTotalSend = 3 with the other three at 0 produces a single
    /// field: header byte 0x08 (field 1 shifted left three bits, wire type 0) followed by the
    /// varint 0x03.
    /// </summary>
    private static void Write(c2g.S_UpdateFriendSendGiftInfo.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateFriendSendGiftInfo.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateFriendSendGiftInfo.data), obj.GetType());
                int __todayTotalSend_val = obj.todayTotalSend;
                // Zero is the value a new object already has for a missing field, so omitting it
                // loses nothing when the reader starts from a new object. A reader merging into an
                // existing object keeps that object's old value instead.
                if (__todayTotalSend_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                    // Only zero is skipped. A negative value is still written, and protobuf
                    // encodes a negative int32 as a ten-byte varint.
                    ProtoWriter.WriteInt32(__todayTotalSend_val, writer);
                }
                int __lastSendTimeS_val = obj.lastSendTimeS;
                if (__lastSendTimeS_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__lastSendTimeS_val, writer);
                }
                int __receiveFriendship_val = obj.receiveFriendship;
                if (__receiveFriendship_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__receiveFriendship_val, writer);
                }
                int __receiveActivity_val = obj.receiveActivity;
                if (__receiveActivity_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__receiveActivity_val, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Maps fields 1 to 4 back onto the same four counters, each read as a 32-bit varint. The order
    /// of fields on the wire does not matter, and any counter absent from the input keeps the value
    /// obj already had.
    /// </summary>
    private static c2g.S_UpdateFriendSendGiftInfo.data Read(c2g.S_UpdateFriendSendGiftInfo.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateFriendSendGiftInfo.data typed = new c2g.S_UpdateFriendSendGiftInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                // Each case repeats the null check so that whichever field arrives first creates
                // the object. Later cases then find obj already set.
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateFriendSendGiftInfo.data typed = new c2g.S_UpdateFriendSendGiftInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.todayTotalSend = reader.ReadInt32();
                    break;
                case 2:
        if(obj == null)
        {
            c2g.S_UpdateFriendSendGiftInfo.data typed = new c2g.S_UpdateFriendSendGiftInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.lastSendTimeS = reader.ReadInt32();
                    break;
                case 3:
        if(obj == null)
        {
            c2g.S_UpdateFriendSendGiftInfo.data typed = new c2g.S_UpdateFriendSendGiftInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.receiveFriendship = reader.ReadInt32();
                    break;
                case 4:
        if(obj == null)
        {
            c2g.S_UpdateFriendSendGiftInfo.data typed = new c2g.S_UpdateFriendSendGiftInfo.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.receiveActivity = reader.ReadInt32();
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateFriendSendGiftInfo.data typed = new c2g.S_UpdateFriendSendGiftInfo.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes award as nested field 1 through the core.IPActivityAward.data overload. A null award
    /// leaves the output empty apart from any extension data.
    /// </summary>
    private static void Write(c2g.S_UpdateInvestmentAward.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateInvestmentAward.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateInvestmentAward.data), obj.GetType());
                core.IPActivityAward.data __award_val = obj.award;
                if (__award_val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken __award_token = ProtoWriter.StartSubItem(__award_val, writer);
                    Write(__award_val, writer);
                    ProtoWriter.EndSubItem(__award_token, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Reads field 1 into award by passing the current award to the core.IPActivityAward.data Read
    /// overload, which merges into it.
    /// </summary>
    private static c2g.S_UpdateInvestmentAward.data Read(c2g.S_UpdateInvestmentAward.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateInvestmentAward.data typed = new c2g.S_UpdateInvestmentAward.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateInvestmentAward.data typed = new c2g.S_UpdateInvestmentAward.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                {
                    core.IPActivityAward.data __award_val = obj.award;
                    SubItemToken __award_token = ProtoReader.StartSubItem(reader);
                    core.IPActivityAward.data __award_tmp = Read(__award_val, reader);
                    ProtoReader.EndSubItem(__award_token, reader);
                    // A null result from the nested Read leaves the earlier award on obj.
                    if (__award_tmp != null) obj.award = __award_tmp;
                }
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateInvestmentAward.data typed = new c2g.S_UpdateInvestmentAward.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes sId as a 64-bit varint in field 1, skipped when it is 0L, and then res as field 2.
    /// Unlike the int fields elsewhere in this class, res has no zero check, so every output
    /// carries field 2.
    /// </summary>
    private static void Write(c2g.S_UpdateMail.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateMail.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateMail.data), obj.GetType());
                long __sId_val = obj.sId;
                if (__sId_val != 0L)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                    ProtoWriter.WriteInt64(__sId_val, writer);
                }
                // The field 2 header is written before res is checked. Only the enum values 1, 2
                // and 3 are accepted, and each is written as the same number.
                ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                core.ProtoEnum.UpdateMailType __res_val = obj.res;
                switch (__res_val)
                {
                    case (core.ProtoEnum.UpdateMailType)(1):
                        ProtoWriter.WriteInt32((1), writer);
                        break;
                    case (core.ProtoEnum.UpdateMailType)(2):
                        ProtoWriter.WriteInt32((2), writer);
                        break;
                    case (core.ProtoEnum.UpdateMailType)(3):
                        ProtoWriter.WriteInt32((3), writer);
                        break;
                    // Any other value throws through ThrowEnumException. This includes
                    // default(UpdateMailType), which is numerically 0, so res must hold one of the
                    // three accepted values before Write is called.
                    default:
                        ProtoWriter.ThrowEnumException(writer, __res_val);
                        break;
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Reads sId from field 1 as a 64-bit varint and res from field 2, checking res against the
    /// same three accepted values that Write allows.
    /// </summary>
    private static c2g.S_UpdateMail.data Read(c2g.S_UpdateMail.data obj, ProtoReader reader)
    {
        // This variable is declared outside the loop and starts at the enum's default. Each valid
        // field 2 overwrites it and is copied to obj.res straight away, so obj.res keeps its old
        // value when field 2 never arrives.
        core.ProtoEnum.UpdateMailType __res_value = default(core.ProtoEnum.UpdateMailType);
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateMail.data typed = new c2g.S_UpdateMail.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateMail.data typed = new c2g.S_UpdateMail.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.sId = reader.ReadInt64();
                    break;
                case 2:
        if(obj == null)
        {
            c2g.S_UpdateMail.data typed = new c2g.S_UpdateMail.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                // The raw varint is mapped case by case. A raw 2 becomes UpdateMailType 2, while a
                // raw 0 or 4 reaches the default branch and throws, so an unknown value fails the
                // whole read instead of being kept as extension data.
                int __res_raw = reader.ReadInt32();
                switch (__res_raw)
                {
                    case (1):
                        __res_value = (core.ProtoEnum.UpdateMailType)(1);
                        break;
                    case (2):
                        __res_value = (core.ProtoEnum.UpdateMailType)(2);
                        break;
                    case (3):
                        __res_value = (core.ProtoEnum.UpdateMailType)(3);
                        break;
                    default:
                        reader.ThrowEnumException(typeof(core.ProtoEnum.UpdateMailType), __res_raw);
                        break;
                }
                obj.res = __res_value;
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateMail.data typed = new c2g.S_UpdateMail.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes award as nested field 1 in the same shape as the other award updates, here with
    /// core.NS7ActivityAward.data as the payload type.
    /// </summary>
    private static void Write(c2g.S_UpdateNewServer7DayAward.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateNewServer7DayAward.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateNewServer7DayAward.data), obj.GetType());
                core.NS7ActivityAward.data __award_val = obj.award;
                if (__award_val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken __award_token = ProtoWriter.StartSubItem(__award_val, writer);
                    Write(__award_val, writer);
                    ProtoWriter.EndSubItem(__award_token, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Merges field 1 into the current award through the core.NS7ActivityAward.data Read overload.
    /// A null result keeps the old award.
    /// </summary>
    private static c2g.S_UpdateNewServer7DayAward.data Read(c2g.S_UpdateNewServer7DayAward.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateNewServer7DayAward.data typed = new c2g.S_UpdateNewServer7DayAward.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateNewServer7DayAward.data typed = new c2g.S_UpdateNewServer7DayAward.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                {
                    core.NS7ActivityAward.data __award_val = obj.award;
                    SubItemToken __award_token = ProtoReader.StartSubItem(reader);
                    core.NS7ActivityAward.data __award_tmp = Read(__award_val, reader);
                    ProtoReader.EndSubItem(__award_token, reader);
                    if (__award_tmp != null) obj.award = __award_tmp;
                }
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateNewServer7DayAward.data typed = new c2g.S_UpdateNewServer7DayAward.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes recharge as varint field 1 only when it is nonzero. A recharge of 0 therefore encodes
    /// exactly like an empty message, apart from any extension data.
    /// </summary>
    private static void Write(c2g.S_UpdateOncemRechargeNum.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateOncemRechargeNum.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateOncemRechargeNum.data), obj.GetType());
                int __recharge_val = obj.recharge;
                if (__recharge_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__recharge_val, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Reads field 1 into recharge. An input without field 1 leaves recharge at the value obj
    /// already had, which is 0 for a newly created object.
    /// </summary>
    private static c2g.S_UpdateOncemRechargeNum.data Read(c2g.S_UpdateOncemRechargeNum.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateOncemRechargeNum.data typed = new c2g.S_UpdateOncemRechargeNum.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateOncemRechargeNum.data typed = new c2g.S_UpdateOncemRechargeNum.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.recharge = reader.ReadInt32();
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateOncemRechargeNum.data typed = new c2g.S_UpdateOncemRechargeNum.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes award as nested field 1 using the core.ORActivityAward.data overload. A null award is
    /// omitted.
    /// </summary>
    private static void Write(c2g.S_UpdateOnceRechargeAward.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateOnceRechargeAward.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateOnceRechargeAward.data), obj.GetType());
                core.ORActivityAward.data __award_val = obj.award;
                if (__award_val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken __award_token = ProtoWriter.StartSubItem(__award_val, writer);
                    Write(__award_val, writer);
                    ProtoWriter.EndSubItem(__award_token, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Merges field 1 into the current award through the core.ORActivityAward.data Read overload. A
    /// non-null result replaces obj.award.
    /// </summary>
    private static c2g.S_UpdateOnceRechargeAward.data Read(c2g.S_UpdateOnceRechargeAward.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateOnceRechargeAward.data typed = new c2g.S_UpdateOnceRechargeAward.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateOnceRechargeAward.data typed = new c2g.S_UpdateOnceRechargeAward.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                {
                    core.ORActivityAward.data __award_val = obj.award;
                    SubItemToken __award_token = ProtoReader.StartSubItem(reader);
                    core.ORActivityAward.data __award_tmp = Read(__award_val, reader);
                    ProtoReader.EndSubItem(__award_token, reader);
                    if (__award_tmp != null) obj.award = __award_tmp;
                }
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateOnceRechargeAward.data typed = new c2g.S_UpdateOnceRechargeAward.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes six int counters as fields 1 to 6 in order, and omits each one that is zero. For
    /// example, challengeTimes = 2 and rank = 5 with the other four at 0 produce only fields 2 and
    /// 4, that is the bytes 0x10 0x02 0x20 0x05.
    /// </summary>
    private static void Write(c2g.S_UpdatePlayerWorldBossStatus.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdatePlayerWorldBossStatus.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdatePlayerWorldBossStatus.data), obj.GetType());
                int __reviveRemainSec_val = obj.reviveRemainSec;
                if (__reviveRemainSec_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__reviveRemainSec_val, writer);
                }
                int __challengeTimes_val = obj.challengeTimes;
                if (__challengeTimes_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__challengeTimes_val, writer);
                }
                int __totalDamage_val = obj.totalDamage;
                if (__totalDamage_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__totalDamage_val, writer);
                }
                int __rank_val = obj.rank;
                if (__rank_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__rank_val, writer);
                }
                int __instantlyReviveTimes_val = obj.instantlyReviveTimes;
                if (__instantlyReviveTimes_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__instantlyReviveTimes_val, writer);
                }
                int __inspiringTimes_val = obj.inspiringTimes;
                if (__inspiringTimes_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__inspiringTimes_val, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Fills the matching counter for each of fields 1 to 6. A field repeated in the input keeps
    /// only its last value, and fields 7 and above are kept as extension data.
    /// </summary>
    private static c2g.S_UpdatePlayerWorldBossStatus.data Read(c2g.S_UpdatePlayerWorldBossStatus.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.reviveRemainSec = reader.ReadInt32();
                    break;
                case 2:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.challengeTimes = reader.ReadInt32();
                    break;
                case 3:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.totalDamage = reader.ReadInt32();
                    break;
                case 4:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.rank = reader.ReadInt32();
                    break;
                case 5:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.instantlyReviveTimes = reader.ReadInt32();
                    break;
                case 6:
        if(obj == null)
        {
            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                obj.inspiringTimes = reader.ReadInt32();
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdatePlayerWorldBossStatus.data typed = new c2g.S_UpdatePlayerWorldBossStatus.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes award as nested field 1 through the core.QLUActivityAward.data overload. Nothing is
    /// written for a null award.
    /// </summary>
    private static void Write(c2g.S_UpdateQuickenLevelUpGift.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateQuickenLevelUpGift.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateQuickenLevelUpGift.data), obj.GetType());
                core.QLUActivityAward.data __award_val = obj.award;
                if (__award_val != null)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                    SubItemToken __award_token = ProtoWriter.StartSubItem(__award_val, writer);
                    Write(__award_val, writer);
                    ProtoWriter.EndSubItem(__award_token, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }


    /// <summary>
    /// Merges field 1 into the current award through the core.QLUActivityAward.data Read overload.
    /// The returned object is non-null even when no field was present.
    /// </summary>
    private static c2g.S_UpdateQuickenLevelUpGift.data Read(c2g.S_UpdateQuickenLevelUpGift.data obj, ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
        switch(fieldNumber)
            {
                default:
        if(obj == null)
        {
            c2g.S_UpdateQuickenLevelUpGift.data typed = new c2g.S_UpdateQuickenLevelUpGift.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
        reader.AppendExtensionData(obj);
                    break;
                case 1:
        if(obj == null)
        {
            c2g.S_UpdateQuickenLevelUpGift.data typed = new c2g.S_UpdateQuickenLevelUpGift.data();
            ProtoReader.NoteObject(typed, reader);
            obj = typed;
        }
                {
                    core.QLUActivityAward.data __award_val = obj.award;
                    SubItemToken __award_token = ProtoReader.StartSubItem(reader);
                    core.QLUActivityAward.data __award_tmp = Read(__award_val, reader);
                    ProtoReader.EndSubItem(__award_token, reader);
                    if (__award_tmp != null) obj.award = __award_tmp;
                }
                    break;
            }
        }
	        if(obj == null)
	        {
	            c2g.S_UpdateQuickenLevelUpGift.data typed = new c2g.S_UpdateQuickenLevelUpGift.data();
	            ProtoReader.NoteObject(typed, reader);
	            obj = typed;
	        }
        return obj;
    }

    /// <summary>
    /// Writes need, remain and used as varint fields 1, 2 and 3, and omits each one that is zero.
    /// For need = 10, remain = 0 and used = 10, the output holds only fields 1 and 3. A reader then
    /// sets remain to 0 in a new object, or keeps the existing value when merging into one.
    /// </summary>
    private static void Write(c2g.S_UpdateRechargeLotteryInfo.data obj, ProtoWriter writer)
    {
                if(obj.GetType() != typeof(c2g.S_UpdateRechargeLotteryInfo.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateRechargeLotteryInfo.data), obj.GetType());
                int __need_val = obj.need;
                if (__need_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__need_val, writer);
                }
                int __remain_val = obj.remain;
                if (__remain_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__remain_val, writer);
                }
                int __used_val = obj.used;
                if (__used_val != 0)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                    ProtoWriter.WriteInt32(__used_val, writer);
                }
        ProtoWriter.AppendExtensionData(obj, writer);
    }

}
