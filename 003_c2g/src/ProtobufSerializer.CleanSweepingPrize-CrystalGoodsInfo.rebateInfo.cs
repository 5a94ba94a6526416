/// <summary>
/// Represents an inbuilt type-model for this protocol
/// </summary>
public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes and deserializes four protobuf message types through protobuf-net's ProtoWriter
    /// and ProtoReader, one hand-written field at a time. Each Write overload rejects subtypes and
    /// emits every field as a numbered header followed by its value. It writes nested messages by
    /// calling the matching overload inside a length-prefixed sub-item, and finishes by appending
    /// any unknown fields kept on the object. Each Read overload loops over field headers until the
    /// reader reports the end of the current message, dispatching on field number and creating the
    /// target object lazily on the first field. Unrecognised field numbers go into the object's
    /// extension data, so Read and Write share that stored state. CleanSweepingPrize and
    /// CommissionInfo write their integer fields unconditionally, while CrystalGoodsInfo and
    /// rebateInfo omit zero integers and null or empty strings.
    /// </summary>
    private static void Write(core.CleanSweepingPrize.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact runtime type must match, so a derived instance is rejected by
        // ThrowUnexpectedSubtype instead of being written with the base layout; obj must also be
        // non-null, because GetType is called on it directly.
        if (!typeof(core.CleanSweepingPrize.data).Equals(((object)obj).GetType())) ThrowUnexpectedSubtype(typeof(core.CleanSweepingPrize.data), ((object)obj).GetType());
        // sweepingIndex is cast to uint and always emitted, even when zero; field 1 with the
        // Varint wire type produces the tag byte (1 << 3) | 0 = 0x08.
        uint val0 = (uint)obj.sweepingIndex;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        // As an unsigned varint, a value such as 300 encodes as the two bytes 0xAC 0x02, and
        // values from 0 to 127 take a single byte.
        global::ProtoBuf.ProtoWriter.WriteUInt32(val0, dest);
        {
            // Repeated field 2 is written unpacked, one header per element; a null list and an
            // empty list both write nothing, so a reader cannot tell them apart.
            System.Collections.Generic.List<core.FightPrize.data> list = (System.Collections.Generic.List<core.FightPrize.data>)obj.prizeList;
            if (list != null)
            {
                foreach (core.FightPrize.data o1 in list)
                {
                    // Wire type String means length-delimited, so for field 2 the tag byte is (2
                    // << 3) | 2 = 0x12, followed by the nested message's length and bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem reserves room for the nested message's length prefix; the
                    // returned token must reach EndSubItem after the nested Write so the writer
                    // can fill in that length, and sub-items must be closed in strict last-opened,
                    // first-closed order.
                    global::ProtoBuf.SubItemToken t1 = global::ProtoBuf.ProtoWriter.StartSubItem(o1, dest);
                    // Overload resolution selects the FightPrize.data writer for the element's
                    // contents, which are written between the two sub-item calls.
                    Write(o1, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t1, dest);
                }
            }
        }
        // Unknown fields captured on this object by an earlier Read are re-emitted after the known
        // fields, so a read-then-write round trip keeps fields this code does not know about.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// obj may be null, in which case a new instance is created; a non-null obj is merged into,
    /// keeping any member whose field does not appear in the stream.
    /// </summary>
    private static core.CleanSweepingPrize.data Read(core.CleanSweepingPrize.data obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
        // sub-item, which ends the loop; inside a nested message, this is how reading stops at the
        // boundary set by StartSubItem.
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    // The object is created lazily on the first field seen and registered with the
                    // reader through NoteObject before any member is assigned.
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CleanSweepingPrize.data(), source); }
                    // The value is read as an unsigned varint, matching the WriteUInt32 call in
                    // the writer.
                    var val0 = (uint)source.ReadUInt32();
                    obj.sweepingIndex = val0;
                    // continue goes back to the while condition to read the next field header.
                    continue;
                case 2:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CleanSweepingPrize.data(), source); }
                    {
                        System.Collections.Generic.List<core.FightPrize.data> typedList = (System.Collections.Generic.List<core.FightPrize.data>)obj.prizeList;
                        if (typedList == null)
                        {
                            typedList = new System.Collections.Generic.List<core.FightPrize.data>();
                        }
                        // The field number is captured so that TryReadFieldHeader keeps consuming
                        // consecutive elements only while the next header repeats this same
                        // number; a header with any other number is left for the outer loop.
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing null makes each element start as a fresh instance rather
                            // than merging into a previous element.
                            core.FightPrize.data item = Read((core.FightPrize.data)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            typedList.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    continue;
                default:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CleanSweepingPrize.data(), source); }
                    // Unknown field numbers are stored in the object's extension data so a later
                    // Write can emit them again through AppendExtensionData; the break only leaves
                    // the switch, and the while loop still reads the next header.
                    source.AppendExtensionData(obj);
                    break;
            }
        // For an empty message the loop body never runs, so this line still returns a fresh,
        // registered instance instead of null.
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CleanSweepingPrize.data(), source); }
        return obj;
    }
    private static void Write(core.CommissionInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (!typeof(core.CommissionInfo.data).Equals(((object)obj).GetType())) ThrowUnexpectedSubtype(typeof(core.CommissionInfo.data), ((object)obj).GetType());
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        // id, cid and price are written with their headers every time, including zero; under the
        // varint rules, 0 to 127 take one byte, while a negative int such as -1 is sign-extended
        // and takes ten bytes.
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.id, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.cid, dest);
        {
            // playerName is skipped only when null; an empty string is still written as field 3
            // with length 0, unlike the string fields of CrystalGoodsInfo.
            string val2 = (string)obj.playerName;
            if (val2 != null)
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
            }
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.price, dest);
        // The enum is mapped explicitly to wire values: azure_dragon_fist to 0, codename_shoot to
        // 1 and pets_city to 2. The field is written for every accepted value, including 0, and
        // any other value stops the write through ThrowEnumException.
        switch (obj.mercenaryType)
        {
            case global::core.ProtoEnum.MercenaryType.azure_dragon_fist:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)0, dest);
                break;
            case global::core.ProtoEnum.MercenaryType.codename_shoot:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)1, dest);
                break;
            case global::core.ProtoEnum.MercenaryType.pets_city:
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)2, dest);
                break;
            default:
                global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj.mercenaryType);
                break;
        }
        // Extension data goes after field 5, so re-emitted unknown fields always trail the known
        // ones.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static core.CommissionInfo.data Read(core.CommissionInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
                    var val0 = (int)source.ReadInt32();
                    obj.id = val0;
                    continue;
                case 2:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
                    var val1 = (int)source.ReadInt32();
                    obj.cid = val1;
                    continue;
                case 3:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
                    string val2 = source.ReadString();
                    // The null check means playerName is only replaced by a non-null string, and a
                    // present but empty string is still assigned.
                    if (val2 != null) { obj.playerName = val2; }
                    continue;
                case 4:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
                    var val3 = (int)source.ReadInt32();
                    obj.price = val3;
                    continue;
                case 5:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
                    // The reverse mapping accepts only 0, 1 and 2; a wire value of 3, for example,
                    // reaches the default case, and ThrowEnumException stops the read before
                    // mercenaryType is assigned.
                    int val4 = source.ReadInt32();
                    switch (val4)
                    {
                        case 0:
                            obj.mercenaryType = global::core.ProtoEnum.MercenaryType.azure_dragon_fist;
                            break;
                        case 1:
                            obj.mercenaryType = global::core.ProtoEnum.MercenaryType.codename_shoot;
                            break;
                        case 2:
                            obj.mercenaryType = global::core.ProtoEnum.MercenaryType.pets_city;
                            break;
                        default:
                            source.ThrowEnumException(typeof(core.ProtoEnum.MercenaryType), val4);
                            break;
                    }
                    continue;
                default:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CommissionInfo.data(), source); }
        return obj;
    }
    private static void Write(core.ConsumeActivityInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        if (!typeof(core.ConsumeActivityInfo.data).Equals(((object)obj).GetType())) ThrowUnexpectedSubtype(typeof(core.ConsumeActivityInfo.data), ((object)obj).GetType());
        // Fields are written in number order 1 to 4, with the repeated rewards list between
        // consumeLimit and achieved, and the integer fields carry no zero check.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.id, dest);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.consumeLimit, dest);
        {
            // Each UniformItem becomes its own length-delimited field 3 entry with tag (3 << 3) |
            // 2 = 0x1A; a null or empty list emits no entries.
            System.Collections.Generic.List<core.UniformItem.data> list = (System.Collections.Generic.List<core.UniformItem.data>)obj.rewards;
            if (list != null)
            {
                foreach (core.UniformItem.data o2 in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
                    // The token has to be handed back to EndSubItem after the UniformItem writer
                    // returns, so the writer can fill in that element's length prefix.
                    global::ProtoBuf.SubItemToken t2 = global::ProtoBuf.ProtoWriter.StartSubItem(o2, dest);
                    Write(o2, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t2, dest);
                }
            }
        }
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
        // achieved is always written, so a reader merging into an existing object always
        // overwrites it, even with 0.
        global::ProtoBuf.ProtoWriter.WriteInt32((int)obj.achieved, dest);
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static core.ConsumeActivityInfo.data Read(core.ConsumeActivityInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.ConsumeActivityInfo.data(), source); }
                    var val0 = (int)source.ReadInt32();
                    obj.id = val0;
                    continue;
                case 2:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.ConsumeActivityInfo.data(), source); }
                    var val1 = (int)source.ReadInt32();
                    obj.consumeLimit = val1;
                    continue;
                case 3:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.ConsumeActivityInfo.data(), source); }
                    {
                        System.Collections.Generic.List<core.UniformItem.data> typedList = (System.Collections.Generic.List<core.UniformItem.data>)obj.rewards;
                        if (typedList == null)
                        {
                            typedList = new System.Collections.Generic.List<core.UniformItem.data>();
                        }
                        // As with the other repeated messages, consecutive field 3 headers are
                        // consumed here in one pass, each element framed by its own sub-item
                        // token.
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            core.UniformItem.data item = Read((core.UniformItem.data)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            typedList.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    continue;
                case 4:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.ConsumeActivityInfo.data(), source); }
                    var val3 = (int)source.ReadInt32();
                    obj.achieved = val3;
                    continue;
                default:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.ConsumeActivityInfo.data(), source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.ConsumeActivityInfo.data(), source); }
        return obj;
    }
    private static void Write(core.CrystalGoodsInfo.data obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Unlike the writers above, this one omits every default-valued field, so a message for a
        // fresh all-zero object can carry nothing but extension data.
        if (!typeof(core.CrystalGoodsInfo.data).Equals(((object)obj).GetType())) ThrowUnexpectedSubtype(typeof(core.CrystalGoodsInfo.data), ((object)obj).GetType());
        {
            int val0 = (int)obj.id;
            // Zero is treated as the default and omitted, and the stacked casts reduce to a
            // comparison against 0; a reader that sees no field 1 leaves id at whatever the target
            // object already holds.
            if (val0 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val0, dest);
            }
        }
        {
            string val2 = (string)obj.title;
            if (val2 != null)
            {
                // Both null and empty titles are omitted, so a reader cannot tell them apart, and
                // after a fresh Read both come back as the member's initial value.
                if (val2 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val2, dest);
                }
            }
        }
        {
            int val4 = (int)obj.price;
            if (val4 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val4, dest);
            }
        }
        {
            string val6 = (string)obj.activitieName;
            if (val6 != null)
            {
                if (val6 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val6, dest);
                }
            }
        }
        {
            // activitieType is written unpacked with one header per element, so [3, 7] becomes tag
            // 0x28, 3, tag 0x28, 7; zero elements are still written, because only the list, not
            // each value, is checked.
            System.Collections.Generic.List<int> list = (System.Collections.Generic.List<int>)obj.activitieType;
            if (list != null)
            {
                foreach (var val8 in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
                    global::ProtoBuf.ProtoWriter.WriteInt32((int)val8, dest);
                }
            }
        }
        {
            int val10 = (int)obj.activitieTime;
            if (val10 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val10, dest);
            }
        }
        {
            string val12 = (string)obj.activitieContent;
            if (val12 != null)
            {
                if (val12 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val12, dest);
                }
            }
        }
        {
            int val14 = (int)obj.rebateDays;
            if (val14 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val14, dest);
            }
        }
        {
            int val16 = (int)obj.rebateBuyAgainRemainDays;
            if (val16 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val16, dest);
            }
        }
        {
            int val18 = (int)obj.rebateDailyCrystals;
            if (val18 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val18, dest);
            }
        }
        {
            int val20 = (int)obj.costFreeCount;
            if (val20 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val20, dest);
            }
        }
        {
            int val22 = (int)obj.doubleCount;
            if (val22 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val22, dest);
            }
        }
        {
            int val24 = (int)obj.discountPercent;
            if (val24 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val24, dest);
            }
        }
        {
            int val26 = (int)obj.buyCount;
            if (val26 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val26, dest);
            }
        }
        {
            int val28 = (int)obj.activitiesBuyCounts;
            if (val28 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val28, dest);
            }
        }
        {
            // lastBuyTime is compared against 0 like the counters around it, so a time of 0 is
            // never sent.
            int val30 = (int)obj.lastBuyTime;
            if (val30 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val30, dest);
            }
        }
        {
            // Field 17 has the tag (17 << 3) | 2 = 138, which is above 127, so its header takes
            // two varint bytes.
            System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo> list = (System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo>)obj.rebateInfos;
            if (list != null)
            {
                foreach (core.CrystalGoodsInfo.rebateInfo o3 in list)
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.SubItemToken t3 = global::ProtoBuf.ProtoWriter.StartSubItem(o3, dest);
                    // This recursion goes to the rebateInfo overload at the end of the class,
                    // which applies the same omit-when-default rule to its own fields.
                    Write(o3, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(t3, dest);
                }
            }
        }
        {
            int val32 = (int)obj.activitieDuration;
            if (val32 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val32, dest);
            }
        }
        {
            int val34 = (int)obj.buyTimes;
            if (val34 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val34, dest);
            }
        }
        {
            int val36 = (int)obj.remainRebateDays;
            if (val36 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val36, dest);
            }
        }
        {
            // rechargeIcon and limitDescription follow the same rule as title: null and empty
            // strings both produce no field.
            string val38 = (string)obj.rechargeIcon;
            if (val38 != null)
            {
                if (val38 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val38, dest);
                }
            }
        }
        {
            string val40 = (string)obj.limitDescription;
            if (val40 != null)
            {
                if (val40 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val40, dest);
                }
            }
        }
        // Extension data is appended even when every known field was omitted, so it can be the
        // whole body of the message.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Unlike the writer, this reader assigns any value it finds, including zero and empty strings,
    /// so an explicitly encoded 0 from another writer still overwrites a merged object's member.
    /// </summary>
    private static core.CrystalGoodsInfo.data Read(core.CrystalGoodsInfo.data obj, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
            switch (num)
            {
                case 1:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val0 = (int)source.ReadInt32();
                    obj.id = val0;
                    continue;
                case 2:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    string val1 = source.ReadString();
                    if (val1 != null) { obj.title = val1; }
                    continue;
                case 3:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val2 = (int)source.ReadInt32();
                    obj.price = val2;
                    continue;
                case 4:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    string val3 = source.ReadString();
                    if (val3 != null) { obj.activitieName = val3; }
                    continue;
                case 5:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    {
                        System.Collections.Generic.List<int> typedList = (System.Collections.Generic.List<int>)obj.activitieType;
                        if (typedList == null)
                        {
                            typedList = new System.Collections.Generic.List<int>();
                        }
                        // Field 5 accepts both encodings: a Varint header means one unpacked
                        // element per header, as this class's writer produces, while a String
                        // header means a packed block of varints.
                        if (source.WireType != global::ProtoBuf.WireType.String)
                        {
                            int field = source.FieldNumber;
                            do
                            {
                                typedList.Add(source.ReadInt32());
                            } while (source.TryReadFieldHeader(field));
                        }
                        else
                        {
                            global::ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // HasSubValue reports whether bytes remain in the packed block, and
                            // each one is read as a varint; a block of length 2 holding 0x03 0x07,
                            // for example, adds 3 and then 7.
                            while (ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Varint, source))
                            {
                                typedList.Add(source.ReadInt32());
                            }
                            // Closing the token returns the reader to the outer message, so the
                            // next ReadFieldHeader sees the header after the packed block.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                        }
                    }
                    continue;
                case 6:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val5 = (int)source.ReadInt32();
                    obj.activitieTime = val5;
                    continue;
                case 7:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    string val6 = source.ReadString();
                    if (val6 != null) { obj.activitieContent = val6; }
                    continue;
                case 8:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val7 = (int)source.ReadInt32();
                    obj.rebateDays = val7;
                    continue;
                case 9:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val8 = (int)source.ReadInt32();
                    obj.rebateBuyAgainRemainDays = val8;
                    continue;
                case 10:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val9 = (int)source.ReadInt32();
                    obj.rebateDailyCrystals = val9;
                    continue;
                case 11:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val10 = (int)source.ReadInt32();
                    obj.costFreeCount = val10;
                    continue;
                case 12:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val11 = (int)source.ReadInt32();
                    obj.doubleCount = val11;
                    continue;
                case 13:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val12 = (int)source.ReadInt32();
                    obj.discountPercent = val12;
                    continue;
                case 14:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val13 = (int)source.ReadInt32();
                    obj.buyCount = val13;
                    continue;
                case 15:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val14 = (int)source.ReadInt32();
                    obj.activitiesBuyCounts = val14;
                    continue;
                case 16:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val15 = (int)source.ReadInt32();
                    obj.lastBuyTime = val15;
                    continue;
                case 17:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    {
                        System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo> typedList = (System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo>)obj.rebateInfos;
                        if (typedList == null)
                        {
                            typedList = new System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo>();
                        }
                        int field = source.FieldNumber;
                        do
                        {
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each rebateInfo starts from null, so the nested reader creates a new
                            // instance for every element.
                            core.CrystalGoodsInfo.rebateInfo item = Read((core.CrystalGoodsInfo.rebateInfo)null, source);
                            global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                            typedList.Add(item);
                        } while (source.TryReadFieldHeader(field));
                    }
                    continue;
                case 18:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val18 = (int)source.ReadInt32();
                    obj.activitieDuration = val18;
                    continue;
                case 19:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val19 = (int)source.ReadInt32();
                    obj.buyTimes = val19;
                    continue;
                case 20:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    var val20 = (int)source.ReadInt32();
                    obj.remainRebateDays = val20;
                    continue;
                case 21:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    string val21 = source.ReadString();
                    if (val21 != null) { obj.rechargeIcon = val21; }
                    continue;
                case 22:
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    string val22 = source.ReadString();
                    if (val22 != null) { obj.limitDescription = val22; }
                    continue;
                default:
                    // Unknown numbers such as 23 or above land here and are kept as extension data
                    // rather than being discarded.
                    if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
                    source.AppendExtensionData(obj);
                    break;
            }
        // A message whose fields were all omitted by the writer still yields a non-null object
        // here.
        if (obj == null) { global::ProtoBuf.ProtoReader.NoteObject(obj = new core.CrystalGoodsInfo.data(), source); }
        return obj;
    }
    private static void Write(core.CrystalGoodsInfo.rebateInfo obj, global::ProtoBuf.ProtoWriter dest)
    {
        // rebateInfo uses the same omission rule as CrystalGoodsInfo: a null or empty sId and zero
        // counts or times are left out of the message.
        if (!typeof(core.CrystalGoodsInfo.rebateInfo).Equals(((object)obj).GetType())) ThrowUnexpectedSubtype(typeof(core.CrystalGoodsInfo.rebateInfo), ((object)obj).GetType());
        {
            string val0 = (string)obj.sId;
            if (val0 != null)
            {
                if (val0 != "")
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
                    global::ProtoBuf.ProtoWriter.WriteString(val0, dest);
                }
            }
        }
        {
            // rebateTimes, rebateStartTime and lastRebateTime are written as signed 32-bit varints
            // only when they are nonzero.
            int val2 = (int)obj.rebateTimes;
            if (val2 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val2, dest);
            }
        }
        {
            int val4 = (int)obj.rebateStartTime;
            if (val4 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val4, dest);
            }
        }
        {
            int val6 = (int)obj.lastRebateTime;
            if (val6 != (int)(int)(int)default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32((int)val6, dest);
            }
        }
        // Any unknown fields held by this rebateInfo are written last, inside the sub-item opened
        // by the CrystalGoodsInfo writer.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
}
