/*
 * Serializes and deserializes a set of c2g update message payloads to and from the protobuf wire
 * format, with a static Write and Read overload per payload type inside the partial
 * ProtobufSerializer model. Each Write rejects subclasses and emits most fields only when they
 * hold non-default values. It writes nested messages through the matching Write overload between
 * StartSubItem and EndSubItem, then finishes with any preserved extension data. Each Read loops
 * over field headers until the reader reports zero, creates the target instance on the first field
 * and registers it with NoteObject, and sends each known field number to a typed read. Unknown
 * fields go to AppendExtensionData so they survive a round trip, and nested messages are read
 * recursively through the same overload set, chosen by parameter type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer : TypeModel
{

    /// <summary>
    /// Rebuilds a S_UpdateAccumRechargeCardNum payload: field 1 is read as a varint int32 into
    /// recharge, and any other field number is kept as extension data. When obj is passed in,
    /// fields are merged into that existing instance; when it is null, a new one is created. A
    /// later occurrence of field 1 overwrites an earlier one, so the last value on the wire wins.
    /// </summary>
    private static c2g.S_UpdateAccumRechargeCardNum.data Read(c2g.S_UpdateAccumRechargeCardNum.data obj, ProtoReader reader){
        int num;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item is used up, which ends the loop. Example: the bytes 08 96 01 yield field 1
        // (header 0x08 is field 1 shifted left by three with wire type 0), then ReadInt32 decodes
        // 96 01 as 150.
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num == 1){
                // The instance is created only when a field actually arrives, and NoteObject
                // registers it with the reader before any value is stored, so the reader's object
                // tracking sees the same object that will be returned.
                if (obj == null)
                {
                    c2g.S_UpdateAccumRechargeCardNum.data value = new c2g.S_UpdateAccumRechargeCardNum.data();
                    ProtoReader.NoteObject(value, reader);
                    obj = value;
                }
                int num2 = reader.ReadInt32();
                obj.recharge = num2;
                continue;
            }
            if (obj == null)
            {
                c2g.S_UpdateAccumRechargeCardNum.data value2 = new c2g.S_UpdateAccumRechargeCardNum.data();
                ProtoReader.NoteObject(value2, reader);
                obj = value2;
            }
            // Unknown field numbers are not just skipped; AppendExtensionData copies their raw
            // bytes onto obj so a later Write can replay them through
            // ProtoWriter.AppendExtensionData.
            reader.AppendExtensionData(obj);
        }
        // An empty payload with zero fields still produces a fresh, registered instance, so the
        // result is non-null even when obj was passed as null.
        if (obj == null)
        {
            c2g.S_UpdateAccumRechargeCardNum.data value3 = new c2g.S_UpdateAccumRechargeCardNum.data();
            ProtoReader.NoteObject(value3, reader);
            obj = value3;
        }
        return obj;
    }
    /// <summary>
    /// Encodes S_UpdateAccumRechargeNum: recharge goes out as a field 1 varint only when non-zero,
    /// so a value of 0 produces no bytes and reads back as the default 0. Example: recharge = 150
    /// is written as 08 96 01.
    /// </summary>
    private static void Write(c2g.S_UpdateAccumRechargeNum.data obj, ProtoWriter writer){
        // Only the exact declared type is accepted; a derived instance is rejected rather than
        // written with only the fields this routine knows. obj must be non-null, since calling
        // GetType on null throws NullReferenceException.
        if (obj.GetType() != typeof(c2g.S_UpdateAccumRechargeNum.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateAccumRechargeNum.data), obj.GetType());
        }
        int num = obj.recharge;
        if (num != 0){
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
        }
        // Extension data is written last, after the known fields, replaying whatever unknown
        // fields a prior Read stored on this object.
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirror of the Write above: field 1 becomes recharge, everything else is preserved as
    /// extension data, and an empty stream still yields a new instance.
    /// </summary>
    private static c2g.S_UpdateAccumRechargeNum.data Read(c2g.S_UpdateAccumRechargeNum.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num == 1){
                if (obj == null)
                {
                    c2g.S_UpdateAccumRechargeNum.data value = new c2g.S_UpdateAccumRechargeNum.data();
                    ProtoReader.NoteObject(value, reader);
                    obj = value;
                }
                int num2 = reader.ReadInt32();
                obj.recharge = num2;
                continue;
            }
            if (obj == null)
            {
                c2g.S_UpdateAccumRechargeNum.data value2 = new c2g.S_UpdateAccumRechargeNum.data();
                ProtoReader.NoteObject(value2, reader);
                obj = value2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_UpdateAccumRechargeNum.data value3 = new c2g.S_UpdateAccumRechargeNum.data();
            ProtoReader.NoteObject(value3, reader);
            obj = value3;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateAchieve, whose only known member is a nested AchieveInfo message under field
    /// 1; a null achieveInfo is omitted entirely.
    /// </summary>
    private static void Write(c2g.S_UpdateAchieve.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateAchieve.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateAchieve.data), obj.GetType());
        }
        core.AchieveInfo.data achieveInfo = obj.achieveInfo;
        if (achieveInfo != null)
        {
            // WireType.String marks the field as length-delimited. StartSubItem reserves the
            // length prefix, the nested Write fills the body, and EndSubItem backfills the length,
            // so these three calls must stay in this order and always be paired. The header byte
            // for field 1 with wire type 2 is 0x0A.
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(achieveInfo, writer);
            Write(achieveInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateAchieve; field 1 holds the nested AchieveInfo message and all other fields are
    /// stored as extension data.
    /// </summary>
    private static c2g.S_UpdateAchieve.data Read(c2g.S_UpdateAchieve.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (obj == null)
                {
                    c2g.S_UpdateAchieve.data value = new c2g.S_UpdateAchieve.data();
                    ProtoReader.NoteObject(value, reader);
                    obj = value;
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_UpdateAchieve.data value2 = new c2g.S_UpdateAchieve.data();
                    ProtoReader.NoteObject(value2, reader);
                    obj = value2;
                }
                // The current achieveInfo is passed into the nested Read so that a repeated field
                // 1 merges into the existing instance instead of replacing it.
                core.AchieveInfo.data arg = obj.achieveInfo;
                // StartSubItem limits the reader to the sub-message's length, so the nested Read's
                // header loop stops at its end; EndSubItem restores the outer limit and must
                // follow even when the sub-message is empty.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                core.AchieveInfo.data data = ProtobufSerializer.Read(arg, reader);
                ProtoReader.EndSubItem(token, reader);
                core.AchieveInfo.data achieveInfo = data;
                // The assignment is skipped on a null result, which leaves any existing
                // achieveInfo in place.
                if (achieveInfo != null)
                {
                    obj.achieveInfo = achieveInfo;
                }
                continue;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateAchieve.data value3 = new c2g.S_UpdateAchieve.data();
            ProtoReader.NoteObject(value3, reader);
            obj = value3;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateActivityIcon. Unlike the numeric fields, ist is written on every call, even
    /// for its default value, because the enum is translated explicitly to wire numbers.
    /// </summary>
    private static void Write(c2g.S_UpdateActivityIcon.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateActivityIcon.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateActivityIcon.data), obj.GetType());
        }
        core.ProtoEnum.IconShowType ist = obj.ist;
        // The field 1 header goes out before the switch, so an unmapped enum value reaches
        // ThrowEnumException after the header has already been written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Enum members map to wire values 1, 2 and 3 rather than to their underlying integers; for
        // example EIT_SMALL goes out as 08 02. Any other value, including one cast from an
        // unlisted integer, falls to ThrowEnumException.
        switch (ist)
        {
        case core.ProtoEnum.IconShowType.EIT_NONE:
            ProtoWriter.WriteInt32(1, writer);
            break;
        case core.ProtoEnum.IconShowType.EIT_SMALL:
            ProtoWriter.WriteInt32(2, writer);
            break;
        case core.ProtoEnum.IconShowType.EIT_BIG:
            ProtoWriter.WriteInt32(3, writer);
            break;
        default:
            ProtoWriter.ThrowEnumException(writer, ist);
            break;
        }
        // activity follows as field 2 and, like the other ints in this model, is dropped when
        // zero.
        int activity = obj.activity;
        if (activity != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(activity, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateActivityIcon: field 1 is converted back from wire values 1 to 3 into
    /// IconShowType, field 2 is activity, and other fields go to extension data.
    /// </summary>
    private static c2g.S_UpdateActivityIcon.data Read(c2g.S_UpdateActivityIcon.data obj, ProtoReader reader){
        // Working variable for the decoded enum; each accepted wire value 1, 2 or 3 sets it before
        // it is copied to obj.ist.
        core.ProtoEnum.IconShowType none = default(core.ProtoEnum.IconShowType);
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (num != 2){
                    if (obj == null)
                    {
                        c2g.S_UpdateActivityIcon.data value = new c2g.S_UpdateActivityIcon.data();
                        ProtoReader.NoteObject(value, reader);
                        obj = value;
                    }
                    reader.AppendExtensionData(obj);
                }
                else{
                    if (obj == null)
                    {
                        c2g.S_UpdateActivityIcon.data value2 = new c2g.S_UpdateActivityIcon.data();
                        ProtoReader.NoteObject(value2, reader);
                        obj = value2;
                    }
                    int num2 = reader.ReadInt32();
                    obj.activity = num2;
                }
            }
            else{
                if (obj == null)
                {
                    c2g.S_UpdateActivityIcon.data value3 = new c2g.S_UpdateActivityIcon.data();
                    ProtoReader.NoteObject(value3, reader);
                    obj = value3;
                }
                // Example: bytes 08 03 decode to num3 = 3, which selects EIT_BIG. A wire value
                // such as 0 or 4 matches none of the branches and is passed with its raw number to
                // ThrowEnumException.
                int num3 = reader.ReadInt32();
                if (num3 != 1)
                {
                    if (num3 != 2)
                    {
                        if (num3 != 3)
                        {
                            reader.ThrowEnumException(typeof(core.ProtoEnum.IconShowType), num3);
                        }
                        else
                        {
                            none = core.ProtoEnum.IconShowType.EIT_BIG;
                        }
                    }
                    else
                    {
                        none = core.ProtoEnum.IconShowType.EIT_SMALL;
                    }
                }
                else
                {
                    none = core.ProtoEnum.IconShowType.EIT_NONE;
                }
                obj.ist = none;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateActivityIcon.data value4 = new c2g.S_UpdateActivityIcon.data();
            ProtoReader.NoteObject(value4, reader);
            obj = value4;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateBuySweepTimes: buyTimes as a field 1 varint when non-zero, followed by
    /// extension data.
    /// </summary>
    private static void Write(c2g.S_UpdateBuySweepTimes.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateBuySweepTimes.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateBuySweepTimes.data), obj.GetType());
        }
        int buyTimes = obj.buyTimes;
        if (buyTimes != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(buyTimes, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateBuySweepTimes with the same lazy-create pattern; field 1 is buyTimes, and
    /// repeated occurrences overwrite it so the last one wins.
    /// </summary>
    private static c2g.S_UpdateBuySweepTimes.data Read(c2g.S_UpdateBuySweepTimes.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num == 1){
                if (obj == null)
                {
                    c2g.S_UpdateBuySweepTimes.data value = new c2g.S_UpdateBuySweepTimes.data();
                    ProtoReader.NoteObject(value, reader);
                    obj = value;
                }
                int num2 = reader.ReadInt32();
                obj.buyTimes = num2;
                continue;
            }
            if (obj == null)
            {
                c2g.S_UpdateBuySweepTimes.data value2 = new c2g.S_UpdateBuySweepTimes.data();
                ProtoReader.NoteObject(value2, reader);
                obj = value2;
            }
            reader.AppendExtensionData(obj);
        }
        if (obj == null)
        {
            c2g.S_UpdateBuySweepTimes.data value3 = new c2g.S_UpdateBuySweepTimes.data();
            ProtoReader.NoteObject(value3, reader);
            obj = value3;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateCardRuneList: sId as an int64 varint in field 1 when non-zero, then each rune
    /// id as its own field 2 entry.
    /// </summary>
    private static void Write(c2g.S_UpdateCardRuneList.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateCardRuneList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateCardRuneList.data), obj.GetType());
        }
        long num = obj.sId;
        if (num != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
        }
        System.Collections.Generic.List<int> runeIds = obj.runeIds;
        if (runeIds != null)
        {
            System.Collections.Generic.List<int> list = runeIds;
            // The list is written unpacked, with its own header on every element, so runeIds [5,
            // 7] becomes 10 05 10 07. An empty list, like a null one, writes nothing for field 2,
            // so a reader cannot tell the two apart.
            foreach (int data in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(data, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateCardRuneList; field 1 is sId as int64, and field 2 supplies rune ids in either
    /// packed or unpacked form.
    /// </summary>
    private static c2g.S_UpdateCardRuneList.data Read(c2g.S_UpdateCardRuneList.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (num != 2){
                    if (obj == null)
                    {
                        c2g.S_UpdateCardRuneList.data value = new c2g.S_UpdateCardRuneList.data();
                        ProtoReader.NoteObject(value, reader);
                        obj = value;
                    }
                    reader.AppendExtensionData(obj);
                }
                else{
                    if (obj == null)
                    {
                        c2g.S_UpdateCardRuneList.data value2 = new c2g.S_UpdateCardRuneList.data();
                        ProtoReader.NoteObject(value2, reader);
                        obj = value2;
                    }
                    System.Collections.Generic.List<int> list = obj.runeIds;
                    if (list == null){
                        list = new System.Collections.Generic.List<int>();
                    }
                    // Any wire type other than String is treated as the unpacked form: one value
                    // is read, and TryReadFieldHeader keeps consuming while the next header
                    // carries the same field number. A header with a different number is left
                    // unread for the outer loop.
                    if (reader.WireType != WireType.String)
                    {
                        int prefixField = reader.FieldNumber;
                        do
                        {
                            list.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(prefixField));
                    }
                    else
                    {
                        // Packed form: a single length-delimited block holds consecutive varints.
                        // For example, 12 02 05 07 carries 5 and 7, and HasSubValue reports more
                        // values until the block's length is used up.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
            }
            else{
                if (obj == null)
                {
                    c2g.S_UpdateCardRuneList.data value3 = new c2g.S_UpdateCardRuneList.data();
                    ProtoReader.NoteObject(value3, reader);
                    obj = value3;
                }
                // sId is read as a 64-bit varint, matching the WriteInt64 on the writing side.
                long num2 = reader.ReadInt64();
                obj.sId = num2;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateCardRuneList.data value4 = new c2g.S_UpdateCardRuneList.data();
            ProtoReader.NoteObject(value4, reader);
            obj = value4;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateClientData with three optional fields: success as a bool varint only when
    /// true, idx when non-zero, and value as a length-delimited string when it is neither null nor
    /// empty.
    /// </summary>
    private static void Write(c2g.S_UpdateClientData.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateClientData.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateClientData.data), obj.GetType());
        }
        bool success = obj.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(success, writer);
        }
        int idx = obj.idx;
        if (idx != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(idx, writer);
        }
        string value = obj.value;
        // Both null and empty strings are omitted, so after a round trip either one comes back as
        // whatever the instance holds by default for value.
        if (value != null && value != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(value, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateClientData: field 1 is the bool success, field 2 the int idx, field 3 the
    /// string value, and other fields become extension data.
    /// </summary>
    private static c2g.S_UpdateClientData.data Read(c2g.S_UpdateClientData.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (num != 2){
                    if (num != 3){
                        if (obj == null)
                        {
                            c2g.S_UpdateClientData.data value = new c2g.S_UpdateClientData.data();
                            ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else{
                        if (obj == null)
                        {
                            c2g.S_UpdateClientData.data value2 = new c2g.S_UpdateClientData.data();
                            ProtoReader.NoteObject(value2, reader);
                            obj = value2;
                        }
                        string text = reader.ReadString();
                        // value is assigned only when ReadString returns non-null, so the existing
                        // value stays otherwise.
                        if (text != null)
                        {
                            obj.value = text;
                        }
                    }
                }
                else{
                    if (obj == null)
                    {
                        c2g.S_UpdateClientData.data value3 = new c2g.S_UpdateClientData.data();
                        ProtoReader.NoteObject(value3, reader);
                        obj = value3;
                    }
                    int num2 = reader.ReadInt32();
                    obj.idx = num2;
                }
            }
            else{
                if (obj == null)
                {
                    c2g.S_UpdateClientData.data value4 = new c2g.S_UpdateClientData.data();
                    ProtoReader.NoteObject(value4, reader);
                    obj = value4;
                }
                bool flag = reader.ReadBoolean();
                obj.success = flag;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateClientData.data value5 = new c2g.S_UpdateClientData.data();
            ProtoReader.NoteObject(value5, reader);
            obj = value5;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateClientUpdateAward; its only known field is the nested CUActivityAward in
    /// field 1, skipped when null and otherwise framed as a length-delimited sub-message.
    /// </summary>
    private static void Write(c2g.S_UpdateClientUpdateAward.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateClientUpdateAward.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateClientUpdateAward.data), obj.GetType());
        }
        core.CUActivityAward.data award = obj.award;
        if (award != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(award, writer);
            Write(award, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateClientUpdateAward; a field 1 sub-message is merged into the existing award
    /// through the CUActivityAward Read overload, and the property is updated only if that Read
    /// returns non-null.
    /// </summary>
    private static c2g.S_UpdateClientUpdateAward.data Read(c2g.S_UpdateClientUpdateAward.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (obj == null)
                {
                    c2g.S_UpdateClientUpdateAward.data value = new c2g.S_UpdateClientUpdateAward.data();
                    ProtoReader.NoteObject(value, reader);
                    obj = value;
                }
                reader.AppendExtensionData(obj);
            }
            else
            {
                if (obj == null)
                {
                    c2g.S_UpdateClientUpdateAward.data value2 = new c2g.S_UpdateClientUpdateAward.data();
                    ProtoReader.NoteObject(value2, reader);
                    obj = value2;
                }
                core.CUActivityAward.data arg = obj.award;
                SubItemToken token = ProtoReader.StartSubItem(reader);
                core.CUActivityAward.data data = ProtobufSerializer.Read(arg, reader);
                ProtoReader.EndSubItem(token, reader);
                core.CUActivityAward.data award = data;
                if (award != null)
                {
                    obj.award = award;
                }
                continue;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateClientUpdateAward.data value3 = new c2g.S_UpdateClientUpdateAward.data();
            ProtoReader.NoteObject(value3, reader);
            obj = value3;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateConsumeLotteryInfo: need, remain and used go out as fields 1, 2 and 3 in that
    /// order, each omitted when zero. Example: need 0, remain 2 and used 1 produce 10 02 18 01.
    /// </summary>
    private static void Write(c2g.S_UpdateConsumeLotteryInfo.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateConsumeLotteryInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateConsumeLotteryInfo.data), obj.GetType());
        }
        int need = obj.need;
        if (need != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(need, writer);
        }
        int remain = obj.remain;
        if (remain != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(remain, writer);
        }
        int used = obj.used;
        if (used != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(used, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateConsumeLotteryInfo; fields may arrive in any order because each header is
    /// matched independently, and a field that is absent leaves its property untouched.
    /// </summary>
    private static c2g.S_UpdateConsumeLotteryInfo.data Read(c2g.S_UpdateConsumeLotteryInfo.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (num != 2){
                    if (num != 3){
                        if (obj == null)
                        {
                            c2g.S_UpdateConsumeLotteryInfo.data value = new c2g.S_UpdateConsumeLotteryInfo.data();
                            ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else{
                        if (obj == null)
                        {
                            c2g.S_UpdateConsumeLotteryInfo.data value2 = new c2g.S_UpdateConsumeLotteryInfo.data();
                            ProtoReader.NoteObject(value2, reader);
                            obj = value2;
                        }
                        int num2 = reader.ReadInt32();
                        obj.used = num2;
                    }
                }
                else{
                    if (obj == null)
                    {
                        c2g.S_UpdateConsumeLotteryInfo.data value3 = new c2g.S_UpdateConsumeLotteryInfo.data();
                        ProtoReader.NoteObject(value3, reader);
                        obj = value3;
                    }
                    int num3 = reader.ReadInt32();
                    obj.remain = num3;
                }
            }
            else{
                if (obj == null)
                {
                    c2g.S_UpdateConsumeLotteryInfo.data value4 = new c2g.S_UpdateConsumeLotteryInfo.data();
                    ProtoReader.NoteObject(value4, reader);
                    obj = value4;
                }
                int num4 = reader.ReadInt32();
                obj.need = num4;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateConsumeLotteryInfo.data value5 = new c2g.S_UpdateConsumeLotteryInfo.data();
            ProtoReader.NoteObject(value5, reader);
            obj = value5;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateConsumeLotteryList: grade in field 1 when non-zero, then each lottery as a
    /// separate length-delimited field 2 sub-message.
    /// </summary>
    private static void Write(c2g.S_UpdateConsumeLotteryList.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateConsumeLotteryList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateConsumeLotteryList.data), obj.GetType());
        }
        int grade = obj.grade;
        if (grade != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(grade, writer);
        }
        System.Collections.Generic.List<core.CLActivityLottery.data> lotterys = obj.lotterys;
        if (lotterys != null)
        {
            System.Collections.Generic.List<core.CLActivityLottery.data> list = lotterys;
            // Elements are written in list order, each framed independently with its own header
            // and its own StartSubItem and EndSubItem pair.
            foreach (core.CLActivityLottery.data data in list)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(data, writer);
                Write(data, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateConsumeLotteryList; field 1 is grade, and consecutive field 2 entries are
    /// decoded as CLActivityLottery sub-messages.
    /// </summary>
    private static c2g.S_UpdateConsumeLotteryList.data Read(c2g.S_UpdateConsumeLotteryList.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (num != 2){
                    if (obj == null)
                    {
                        c2g.S_UpdateConsumeLotteryList.data value = new c2g.S_UpdateConsumeLotteryList.data();
                        ProtoReader.NoteObject(value, reader);
                        obj = value;
                    }
                    reader.AppendExtensionData(obj);
                }
                else{
                    if (obj == null)
                    {
                        c2g.S_UpdateConsumeLotteryList.data value2 = new c2g.S_UpdateConsumeLotteryList.data();
                        ProtoReader.NoteObject(value2, reader);
                        obj = value2;
                    }
                    System.Collections.Generic.List<core.CLActivityLottery.data> list = obj.lotterys;
                    if (list == null)
                    {
                        list = new System.Collections.Generic.List<core.CLActivityLottery.data>();
                    }
                    // Each pass reads one sub-message and the loop continues while the following
                    // header is again field 2, so a run of lotteries is consumed without returning
                    // to the outer loop. A header that does not match is left for the outer loop
                    // to dispatch.
                    int prefixField = reader.FieldNumber;
                    do
                    {
                        System.Collections.Generic.List<core.CLActivityLottery.data> target = list;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default, which is null, makes the nested Read create a new
                        // instance for each element, so entries are not merged with one another.
                        core.CLActivityLottery.data item = ProtobufSerializer.Read(default(core.CLActivityLottery.data), reader);
                        ProtoReader.EndSubItem(token, reader);
                        target.Add(item);
                    }
                    while (reader.TryReadFieldHeader(prefixField));
                }
            }
            else{
                if (obj == null)
                {
                    c2g.S_UpdateConsumeLotteryList.data value3 = new c2g.S_UpdateConsumeLotteryList.data();
                    ProtoReader.NoteObject(value3, reader);
                    obj = value3;
                }
                int num2 = reader.ReadInt32();
                obj.grade = num2;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateConsumeLotteryList.data value4 = new c2g.S_UpdateConsumeLotteryList.data();
            ProtoReader.NoteObject(value4, reader);
            obj = value4;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateCrystalGoodsInfo: goodsId in field 1 and serverTime in field 3 as int32
    /// varints when non-zero, with the nested CrystalGoodsInfo in field 2 between them when
    /// present.
    /// </summary>
    private static void Write(c2g.S_UpdateCrystalGoodsInfo.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateCrystalGoodsInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateCrystalGoodsInfo.data), obj.GetType());
        }
        int goodsId = obj.goodsId;
        if (goodsId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(goodsId, writer);
        }
        core.CrystalGoodsInfo.data info = obj.info;
        if (info != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(info, writer);
            Write(info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int serverTime = obj.serverTime;
        if (serverTime != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(serverTime, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_UpdateCrystalGoodsInfo; field 2 is merged into any existing info instance, while
    /// fields 1 and 3 overwrite goodsId and serverTime.
    /// </summary>
    private static c2g.S_UpdateCrystalGoodsInfo.data Read(c2g.S_UpdateCrystalGoodsInfo.data obj, ProtoReader reader){
        int num;
        while ((num = reader.ReadFieldHeader()) > 0){
            if (num != 1){
                if (num != 2){
                    if (num != 3){
                        if (obj == null)
                        {
                            c2g.S_UpdateCrystalGoodsInfo.data value = new c2g.S_UpdateCrystalGoodsInfo.data();
                            ProtoReader.NoteObject(value, reader);
                            obj = value;
                        }
                        reader.AppendExtensionData(obj);
                    }
                    else{
                        if (obj == null)
                        {
                            c2g.S_UpdateCrystalGoodsInfo.data value2 = new c2g.S_UpdateCrystalGoodsInfo.data();
                            ProtoReader.NoteObject(value2, reader);
                            obj = value2;
                        }
                        int num2 = reader.ReadInt32();
                        obj.serverTime = num2;
                    }
                }
                else{
                    if (obj == null)
                    {
                        c2g.S_UpdateCrystalGoodsInfo.data value3 = new c2g.S_UpdateCrystalGoodsInfo.data();
                        ProtoReader.NoteObject(value3, reader);
                        obj = value3;
                    }
                    // As in the other nested reads, the existing info is handed to the
                    // CrystalGoodsInfo Read so repeated field 2 entries merge, and obj.info is
                    // replaced only by a non-null result.
                    core.CrystalGoodsInfo.data arg = obj.info;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    core.CrystalGoodsInfo.data data = ProtobufSerializer.Read(arg, reader);
                    ProtoReader.EndSubItem(token, reader);
                    core.CrystalGoodsInfo.data info = data;
                    if (info != null)
                    {
                        obj.info = info;
                    }
                }
            }
            else{
                if (obj == null)
                {
                    c2g.S_UpdateCrystalGoodsInfo.data value4 = new c2g.S_UpdateCrystalGoodsInfo.data();
                    ProtoReader.NoteObject(value4, reader);
                    obj = value4;
                }
                int num3 = reader.ReadInt32();
                obj.goodsId = num3;
            }
        }
        if (obj == null)
        {
            c2g.S_UpdateCrystalGoodsInfo.data value5 = new c2g.S_UpdateCrystalGoodsInfo.data();
            ProtoReader.NoteObject(value5, reader);
            obj = value5;
        }
        return obj;
    }
    /// <summary>
    /// Writes S_UpdateDailyEvolveStoneInfo: count as a field 1 varint when non-zero (count 3 gives
    /// 08 03), then any stored extension data.
    /// </summary>
    private static void Write(c2g.S_UpdateDailyEvolveStoneInfo.data obj, ProtoWriter writer){
        if (obj.GetType() != typeof(c2g.S_UpdateDailyEvolveStoneInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateDailyEvolveStoneInfo.data), obj.GetType());
        }
        int count = obj.count;
        if (count != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }
        ProtoWriter.AppendExtensionData(obj, writer);
    }
}
