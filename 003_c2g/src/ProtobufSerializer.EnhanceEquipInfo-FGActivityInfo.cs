public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an EnhanceEquipInfo.data from the reader and returns it. Each pass of the loop takes
    /// one field header and dispatches on its number. If the caller passes an existing instance,
    /// the fields present in the stream overwrite its values and absent fields keep theirs, so the
    /// read is a merge. If the caller passes null, the instance is created lazily when the first
    /// field arrives.
    /// </summary>
    private static core.EnhanceEquipInfo.data Read(core.EnhanceEquipInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the current
        // sub-item when this is called for a nested message, so a positive number always means a
        // field is waiting to be read.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            switch (fieldNumber)
            {
                case 1: {
                    // The null check is repeated in every case because any field may come first on
                    // the wire. NoteObject registers the new instance with the reader before any
                    // value is assigned, so the reader's object tracking sees it from the start.
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EnhanceEquipInfo.data(), reader);
                    
                    // The value is read as a varint into an int32. If field 1 appears twice, the
                    // second assignment overwrites the first, so the last occurrence wins.
                    newField = reader.ReadInt32();
                    obj.result = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EnhanceEquipInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.oldEnhanceLevel = newField;
                    break;
                }
                case 3: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EnhanceEquipInfo.data(), reader);
                    
                    // A separate bool local is used because the shared newField is typed int, and
                    // field 3 is the only boolean among the four fields.
                    bool newField_ = reader.ReadBoolean();
                    obj.isCrit = newField_;
                    break;
                }
                case 4: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EnhanceEquipInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.enhanceLevel = newField;
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EnhanceEquipInfo.data(), reader);
                    
                    // Field numbers with no case here are handed to the object's extension store
                    // through IExtensible instead of being dropped. The cast throws
                    // InvalidCastException if the type does not implement that interface.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // On an empty message the loop body never runs. This line still produces a fresh instance,
        // so the method never returns null. For example, a zero-length sub-item yields a new
        // object with all fields at their initial values.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EnhanceEquipInfo.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an EntertainInfo.data as fields 1 and 2, always in ascending order, followed by any
    /// stored extension fields. Both fields are written even when they hold zero or false.
    /// </summary>
    private static void Write(core.EntertainInfo.data data, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. A subclass instance makes
        // ThrowUnexpectedSubtype throw, because this writer knows only the base fields. A null
        // data throws NullReferenceException at GetType.
        if((object)(((object)data).GetType()) != typeof(core.EntertainInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.EntertainInfo.data), ((object) data).GetType());

        int refId = data.refId;
        // The header encodes (field << 3) | wire type. For field 1 as a varint that gives (1 << 3)
        // | 0 = 8, a single byte 0x08.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(refId, writer);
        bool available = data.available;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // The bool goes out as the varint 0 or 1 under field 2, so a false value still costs two
        // bytes.
        ProtoBuf.ProtoWriter.WriteBoolean(available, writer);
        // Extension fields collected by an earlier Read are emitted last, after the known fields,
        // so unknown data received earlier travels on unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads an EntertainInfo.data with the same merge rule as the other Read overloads: a
    /// passed-in object is updated in place, and a null one is created on the first field or at the
    /// end.
    /// </summary>
    private static core.EntertainInfo.data Read(core.EntertainInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EntertainInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.refId = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EntertainInfo.data(), reader);
                    
                    // Field 2 uses its own bool local because newField is an int.
                    bool newField_ = reader.ReadBoolean();
                    obj.available = newField_;
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EntertainInfo.data(), reader);
                    
                    // Any field other than 1 or 2 is preserved as extension data on the object and
                    // is not lost.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EntertainInfo.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an EquipchipInfo.data as two int32 varints, chipId under field 1 and count under
    /// field 2, then its extension data. Both fields are written even when they are zero.
    /// </summary>
    private static void Write(core.EquipchipInfo.data data, ProtoBuf.ProtoWriter writer)
    {
        // The exact-type check throws for subclasses before anything reaches the writer, so a
        // rejected object leaves no partial output.
        if((object)(((object)data).GetType()) != typeof(core.EquipchipInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.EquipchipInfo.data), ((object) data).GetType());

        int chipId = data.chipId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(chipId, writer);
        int count = data.count;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        // A negative count is still encoded through WriteInt32. Protobuf sign-extends negative
        // int32 varints, so such a value takes ten bytes.
        ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads an EquipchipInfo.data field by field until the end of the message, returning the
    /// passed-in instance (updated) or a new one.
    /// </summary>
    private static core.EquipchipInfo.data Read(core.EquipchipInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipchipInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.chipId = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipchipInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.count = newField;
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipchipInfo.data(), reader);
                    
                    // Unrecognised field numbers go into the extension store, which the matching
                    // Write re-emits through AppendExtensionData.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipchipInfo.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an EquipInfo.data. Fields 1 to 5 are always emitted; fields 6 to 8 only when they are
    /// nonzero. Field numbers ascend, so a reader that expects order gets it, though the Read below
    /// does not depend on order.
    /// </summary>
    private static void Write(core.EquipInfo.data data, ProtoBuf.ProtoWriter writer)
    {
        if((object)(((object)data).GetType()) != typeof(core.EquipInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.EquipInfo.data), ((object) data).GetType());

        long sId = data.sId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        // sId and equipCardId are 64-bit and use WriteInt64, which matches the ReadInt64 calls in
        // fields 1 and 2 of Read.
        ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
        long equipCardId = data.equipCardId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt64(equipCardId, writer);
        int cellIndex = data.cellIndex;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(cellIndex, writer);
        int enhanceLevel = data.enhanceLevel;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(enhanceLevel, writer);
        int refId = data.refId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(refId, writer);
        int enhanceCost = data.enhanceCost;
        // A zero enhanceCost is skipped entirely. When such a message is read back, field 6 never
        // arrives and enhanceCost keeps whatever the target object already holds. For example,
        // enhanceCost = 0 adds no bytes, while enhanceCost = 5 adds 0x30 0x05.
        if(enhanceCost != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(enhanceCost, writer);
        }
        int criticalTimes = data.criticalTimes;
        // Same rule as field 6: a zero criticalTimes writes nothing under field 7.
        if(criticalTimes != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(criticalTimes, writer);
        }
        int rebirthTimes = data.rebirthTimes;
        // Same rule again: a zero rebirthTimes writes nothing under field 8.
        if(rebirthTimes != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(rebirthTimes, writer);
        }
        // Stored unknown fields follow the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads an EquipInfo.data. Two temporaries are declared because fields 1 and 2 are int64 while
    /// fields 3 to 8 are int32.
    /// </summary>
    private static core.EquipInfo.data Read(core.EquipInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            long newField;
            int newField_;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    // Field 1 is read with ReadInt64 so that values beyond the int32 range survive
                    // the round trip.
                    newField = reader.ReadInt64();
                    obj.sId = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    newField = reader.ReadInt64();
                    obj.equipCardId = newField;
                    break;
                }
                case 3: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    newField_ = reader.ReadInt32();
                    obj.cellIndex = newField_;
                    break;
                }
                case 4: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    newField_ = reader.ReadInt32();
                    obj.enhanceLevel = newField_;
                    break;
                }
                case 5: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    newField_ = reader.ReadInt32();
                    obj.refId = newField_;
                    break;
                }
                case 6: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    // Fields 6 to 8 appear only when the writer found them nonzero. When they are
                    // absent, these cases do not run and the object's existing values stay in
                    // place.
                    newField_ = reader.ReadInt32();
                    obj.enhanceCost = newField_;
                    break;
                }
                case 7: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    newField_ = reader.ReadInt32();
                    obj.criticalTimes = newField_;
                    break;
                }
                case 8: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    newField_ = reader.ReadInt32();
                    obj.rebirthTimes = newField_;
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
                    
                    // Unknown field numbers are kept as extension data.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // An empty message still yields a new EquipInfo.data rather than null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.EquipInfo.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a FestivalCollectPannelInfo.data: four int32 varints under fields 1 to 4, always
    /// written, then the name under field 5 only when it is not null, then extension data.
    /// </summary>
    private static void Write(core.FestivalCollectPannelInfo.data data, ProtoBuf.ProtoWriter writer)
    {
        if((object)(((object)data).GetType()) != typeof(core.FestivalCollectPannelInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.FestivalCollectPannelInfo.data), ((object) data).GetType());

        int activityID = data.activityID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(activityID, writer);
        int beginTime = data.beginTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(beginTime, writer);
        int endTime = data.endTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(endTime, writer);
        int closeTime = data.closeTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(closeTime, writer);
        { string activityName = data.activityName;
            // A null activityName omits field 5 altogether. An empty string is still written, as a
            // zero-length value, so the two cases stay distinct on the wire.
            if (activityName != null)
            {
                // Strings use the length-delimited wire type. The key is (5 << 3) | 2 = 42,
                // followed by the UTF-8 byte length and then the bytes.
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(activityName, writer);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads a FestivalCollectPannelInfo.data, overwriting the fields it finds and keeping the
    /// others on a passed-in object.
    /// </summary>
    private static core.FestivalCollectPannelInfo.data Read(core.FestivalCollectPannelInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            string newField_;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.activityID = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.beginTime = newField;
                    break;
                }
                case 3: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.endTime = newField;
                    break;
                }
                case 4: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.closeTime = newField;
                    break;
                }
                case 5: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
                    
                    newField_ = reader.ReadString();
                    // The name is assigned only when ReadString returns a non-null value, so a
                    // present field 5 never replaces an existing name with null.
                    if(newField_ != null) {
                        obj.activityName = newField_;
                    }
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
                    
                    // Fields beyond 1 to 5 are stored as extension data.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectPannelInfo.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes a FestivalCollectStatus.data. Two scalar fields come first, then one header per int
    /// in conditon, then one length-prefixed sub-message per reward, then remainTimes and extension
    /// data.
    /// </summary>
    private static void Write(core.FestivalCollectStatus.data data, ProtoBuf.ProtoWriter writer)
    {
        if((object)(((object)data).GetType()) != typeof(core.FestivalCollectStatus.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.FestivalCollectStatus.data), ((object) data).GetType());

        int refid = data.refid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(refid, writer);
        int recieved = data.recieved;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(recieved, writer);
        { System.Collections.Generic.List<int> conditon = data.conditon;
            // A null list and an empty list both write nothing for field 3, so they cannot be told
            // apart after a round trip.
            if (conditon != null)
            {
                // The struct enumerator is disposed in finally even if a write throws part way
                // through the list.
                System.Collections.Generic.List<int> .Enumerator enumerator = conditon.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        int value = enumerator.Current;
                        // The list is written unpacked, with a header on every element. For
                        // conditon = [5, 7] the output is 0x18 0x05 0x18 0x07, since the key for
                        // field 3 is (3 << 3) | 0 = 24. Duplicates are written as they stand.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                    }
                } finally {
                    enumerator.Dispose();
                }
            }
        }
        { System.Collections.Generic.List<core.UniformItem.data> rewards = data.rewards;
            if (rewards != null)
            {
                System.Collections.Generic.List<core.UniformItem.data> .Enumerator enumerator = rewards.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        core.UniformItem.data item = enumerator.Current;
                        ProtoBuf.SubItemToken token;
                        // Each reward is a length-delimited field 4 with key (4 << 3) | 2 = 34,
                        // that is 0x22.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        // StartSubItem opens a length-prefixed region for the nested message. The
                        // returned token must go to the EndSubItem for the same item, which
                        // completes the length, so calls must nest strictly.
                        token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        // Overload resolution on the UniformItem.data argument selects this
                        // class's Write for that type, so the nested fields land inside the open
                        // sub-item.
                        Write(item, writer);
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                } finally {
                    enumerator.Dispose();
                }
            }
        }
        // remainTimes follows the two lists, giving field order 1, 2, 3…, 4…, 5. It is written
        // even when it is zero.
        int remainTimes = data.remainTimes;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(remainTimes, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads a FestivalCollectStatus.data. Scalars overwrite, while repeated fields 3 and 4 append
    /// each element to a list.
    /// </summary>
    private static core.FestivalCollectStatus.data Read(core.FestivalCollectStatus.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            System.Collections.Generic.List<int> list;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.refid = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.recieved = newField;
                    break;
                }
                case 3: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
                    
                    // The target list is taken from conditon, or created empty when that is null,
                    // and each decoded value is added to it.
                    list = obj.conditon;
                    if(list == null) {
                        list = new System.Collections.Generic.List<int>();
                    }
                    // A length-delimited field 3 is the packed form, a single block of
                    // back-to-back varints. HasSubValue stays true until that block is used up.
                    // For example, 0x1A 0x02 0x05 0x07 yields 5 and 7.
                    if(reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else {
                        { int repeatedField = fieldNumber;
                            // In the unpacked form the outer loop has already consumed the first
                            // header, so the do-while reads one value first. TryReadFieldHeader
                            // then consumes the next header only if it is field 3 again. With 0x18
                            // 0x05 0x18 0x07 0x28 0x01, it reads 5 and 7 and stops at field 5,
                            // which the outer loop handles next.
                            do {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(repeatedField));
                        }
                    }
                    break;
                }
                case 4: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
                    
                    // Rewards are collected the same way: the existing rewards list, or a new one
                    // when null, receives each decoded item.
                    System.Collections.Generic.List<core.UniformItem.data> list_ = obj.rewards;
                    if(list_ == null) {
                        list_ = new System.Collections.Generic.List<core.UniformItem.data>();
                    }
                    { int repeatedField = fieldNumber;
                        do {
                            // Each reward is its own length-delimited region. StartSubItem limits
                            // the reader to that length, so the nested Read's ReadFieldHeader
                            // returns 0 at the reward's end rather than at the end of the parent.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes the nested Read build a fresh UniformItem.data
                            // for every element, instead of merging into an earlier one.
                            core.UniformItem.data item = Read((core.UniformItem.data) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list_.Add(item);
                        } while (reader.TryReadFieldHeader(repeatedField));
                    }
                    break;
                }
                case 5: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.remainTimes = newField;
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
                    
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // An empty message yields a new instance rather than null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FestivalCollectStatus.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an FGActivityAward.data: three int32 varints under fields 1 to 3, always written,
    /// then each itemList entry as a nested message under field 4, then extension data.
    /// </summary>
    private static void Write(core.FGActivityAward.data data, ProtoBuf.ProtoWriter writer)
    {
        if((object)(((object)data).GetType()) != typeof(core.FGActivityAward.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.FGActivityAward.data), ((object) data).GetType());

        int awardID = data.awardID;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(awardID, writer);
        int minRank = data.minRank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(minRank, writer);
        int maxRank = data.maxRank;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(maxRank, writer);
        { System.Collections.Generic.List<core.UniformItem.data> itemList = data.itemList;
            // A null itemList writes no field 4 at all, exactly like an empty list.
            if (itemList != null)
            {
                System.Collections.Generic.List<core.UniformItem.data> .Enumerator enumerator = itemList.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        core.UniformItem.data item = enumerator.Current;
                        ProtoBuf.SubItemToken token;
                        // Each item gets its own 0x22 header and length prefix, so the receiver
                        // can skip or parse every item independently.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
                        token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                        Write(item, writer);
                        // EndSubItem closes the region opened for this item before the next item's
                        // header is written.
                        ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                    }
                } finally {
                    enumerator.Dispose();
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads an FGActivityAward.data. awardID, minRank and maxRank overwrite, while field 4 appends
    /// decoded items.
    /// </summary>
    private static core.FGActivityAward.data Read(core.FGActivityAward.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            System.Collections.Generic.List<core.UniformItem.data> list;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityAward.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.awardID = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityAward.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.minRank = newField;
                    break;
                }
                case 3: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityAward.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.maxRank = newField;
                    break;
                }
                case 4: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityAward.data(), reader);
                    
                    // Items are appended to the existing itemList, or to a new list when that is
                    // null.
                    list = obj.itemList;
                    if(list == null) {
                        list = new System.Collections.Generic.List<core.UniformItem.data>();
                    }
                    { int repeatedField = fieldNumber;
                        do {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // The null argument forces one new UniformItem.data per entry. Its
                            // Read stops at the sub-item boundary set by StartSubItem.
                            core.UniformItem.data item = Read((core.UniformItem.data) null, reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        } while (reader.TryReadFieldHeader(repeatedField));
                    }
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityAward.data(), reader);
                    
                    // Unknown fields are stored as extension data.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityAward.data(), reader);
        return obj;
    }
    /// <summary>
    /// Writes an FGActivityInfo.data. aid, beginTime, endTime, rankShow and rankLimit are always
    /// written; title only when non-null; showCardId as one header per element; extension data
    /// last.
    /// </summary>
    private static void Write(core.FGActivityInfo.data data, ProtoBuf.ProtoWriter writer)
    {
        if((object)(((object)data).GetType()) != typeof(core.FGActivityInfo.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.FGActivityInfo.data), ((object) data).GetType());

        int aid = data.aid;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(aid, writer);
        { string title = data.title;
            // A null title leaves out field 2 entirely, while an empty title is still written with
            // length 0.
            if (title != null)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(title, writer);
            }
        }
        int beginTime = data.beginTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(beginTime, writer);
        int endTime = data.endTime;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(endTime, writer);
        int rankShow = data.rankShow;
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rankShow, writer);
        int rankLimit = data.rankLimit;
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(rankLimit, writer);
        { System.Collections.Generic.List<int> showCardId = data.showCardId;
            if (showCardId != null)
            {
                System.Collections.Generic.List<int> .Enumerator enumerator = showCardId.GetEnumerator();
                try {
                    while (enumerator.MoveNext()) {
                        int value = enumerator.Current;
                        // Every card id carries its own header with key (7 << 3) | 0 = 56, that is
                        // 0x38. For [3, 9] the output is 0x38 0x03 0x38 0x09.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, writer);
                        ProtoBuf.ProtoWriter.WriteInt32(value, writer);
                    }
                } finally {
                    enumerator.Dispose();
                }
            }
        }
        // Extension data goes out after field 7.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)data, writer);
    }
    /// <summary>
    /// Reads an FGActivityInfo.data, merging into obj when one is passed, or creating an instance
    /// on the first field or at the end.
    /// </summary>
    private static core.FGActivityInfo.data Read(core.FGActivityInfo.data obj, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) {
            
            int newField;
            string newField_;
            System.Collections.Generic.List<int> list;
            switch (fieldNumber)
            {
                case 1: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.aid = newField;
                    break;
                }
                case 2: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    newField_ = reader.ReadString();
                    // The null check keeps an existing title whenever ReadString yields null.
                    if(newField_ != null) {
                        obj.title = newField_;
                    }
                    break;
                }
                case 3: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.beginTime = newField;
                    break;
                }
                case 4: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.endTime = newField;
                    break;
                }
                case 5: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.rankShow = newField;
                    break;
                }
                case 6: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    newField = reader.ReadInt32();
                    obj.rankLimit = newField;
                    break;
                }
                case 7: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    // Card ids are appended to the existing showCardId list, or to a new list when
                    // that is null. Repeated values are kept.
                    list = obj.showCardId;
                    if(list == null) {
                        list = new System.Collections.Generic.List<int>();
                    }
                    // The packed form arrives as wire type String with key 0x3A (field 7, type 2).
                    // The loop reads varints until the block's length is used up.
                    if(reader.WireType == ProtoBuf.WireType.String) {
                        ProtoBuf.SubItemToken token;
                        token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)) {
                            list.Add(reader.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    }
                    else {
                        { int repeatedField = fieldNumber;
                            // The unpacked form, which is what this class's Write produces, is
                            // read as a run of consecutive field 7 entries. TryReadFieldHeader
                            // leaves any other header for the outer loop.
                            do {
                                list.Add(reader.ReadInt32());
                            } while (reader.TryReadFieldHeader(repeatedField));
                        }
                    }
                    break;
                }
                default: {
                    if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
                    
                    // Fields with no case here are stored on the object as extension data.
                    reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
                    break;
                }
            }
        }
        // A zero-length FGActivityInfo message still returns a new instance, never null.
        if(obj==null) ProtoBuf.ProtoReader.NoteObject(obj = new core.FGActivityInfo.data(), reader);
        return obj;
    }
}
