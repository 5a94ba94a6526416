/*
 * Converts a group of c2g message payloads to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as pairs of static Write and Read overloads on the
 * partial ProtobufSerializer type model. Each Write first rejects subclasses, then emits scalar
 * fields only when they differ from zero or false, repeated fields with one header per element,
 * and nested messages as length-prefixed sub-items whose bodies come from the Write overload
 * matching their static type. Each Read loops over field headers until the reader reports 0,
 * creates its target lazily on the first header, and keeps unknown fields as extension data so the
 * matching Write can emit them again. Read merges into the instance it is given, and returns a new
 * instance when given null. For empty input it returns an empty new instance rather than null.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
using ProtoBuf;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes every sId entry as its own field 1 varint, not as one packed block. For sId = [5,
    /// 300] the bytes are 08 05 08 AC 02, where 08 is the key for field 1 with wire type varint.
    /// </summary>
    private static void Write(c2g.S_TakedownEquipList.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TakedownEquipList.data __typed_instance = (c2g.S_TakedownEquipList.data)obj;
        // Only the exact type is accepted. An instance of a derived type would lose any members
        // this method doesn't know about, so ThrowUnexpectedSubtype throws instead of writing
        // partial data.
        if (__typed_instance.GetType() != typeof(c2g.S_TakedownEquipList.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TakedownEquipList.data), __typed_instance.GetType());
        // A null list and an empty list both write nothing, so a reader sees the same bytes for
        // each and never enters its field 1 branch.
        if(__typed_instance.sId != null) {
            global::System.Collections.Generic.List<long> __ser = (global::System.Collections.Generic.List<long>)__typed_instance.sId;
            foreach(long __i in __ser) {
                ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
                // Values are written as plain varints without zigzag encoding, so any negative id
                // takes ten bytes on the wire.
                ProtoWriter.WriteInt64((long)(__i), dest);
            }
        }
        // Re-emits fields that Read captured as unknown, after the known fields, so a message from
        // a newer schema keeps those fields when it is passed through.
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Merges the stream into obj when it is non-null, otherwise builds a new instance. The result
    /// is never null.
    /// </summary>
    private static c2g.S_TakedownEquipList.data Read(c2g.S_TakedownEquipList.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TakedownEquipList.data __typed_value = (c2g.S_TakedownEquipList.data)obj;
        int field;
        // ReadFieldHeader returns 0 at the end of the stream or at the end of the current
        // sub-item, which ends the loop. That is why a nested Read stops at its own boundary.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives, and it is
                        // registered with NoteObject before any of its members are filled. This
                        // keeps protobuf-net's reference tracking consistent with the order in
                        // which objects appear.
                        if(__typed_value == null) { c2g.S_TakedownEquipList.data __newref = new c2g.S_TakedownEquipList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        // Values are added to the instance's existing list, so reading into an
                        // instance that already holds ids appends to them and does not replace
                        // them.
                        global::System.Collections.Generic.List<long> __par = (global::System.Collections.Generic.List<long>)__typed_value.sId;
                        if(__par == null) __par = new global::System.Collections.Generic.List<long>();
                        // The element wire type decides the layout. Varint means unpacked elements
                        // that each carry their own header. String means a packed, length-prefixed
                        // block of varints. Accepting both lets either form of the encoding be
                        // read.
                        if(source.WireType != ProtoBuf.WireType.String)
                        {
                            // The current field number is kept so that TryReadFieldHeader consumes
                            // the next header only if it repeats field 1. Otherwise that header is
                            // left for the outer loop. For 08 05 08 AC 02 both 5 and 300 are read
                            // in one visit to this case.
                            int fieldNumber = source.FieldNumber;
                            do {
                                __par.Add(source.ReadInt64());
                            } while (source.TryReadFieldHeader(fieldNumber));
                        } else {
                            // For the packed form, for example 0A 03 05 AC 02, the length prefix 3
                            // limits the reader. HasSubValue stays true while bytes remain in that
                            // block, which yields 5 and then 300.
                            ProtoBuf.SubItemToken subItemToken = ProtoBuf.ProtoReader.StartSubItem(source);
                            while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, source))
                            {
                                __par.Add(source.ReadInt64());
                            }
                            // Closes the packed block and restores the outer message's limit. It
                            // must be called after the inner loop, or the outer loop would read
                            // past or fall short of the block.
                            ProtoBuf.ProtoReader.EndSubItem(subItemToken, source);
                        }
                        break;
                    }
                default:
                    {
                        // Field numbers with no case here are stored on the instance as extension
                        // data, not skipped, so the later AppendExtensionData in Write can output
                        // them again.
                        if(__typed_value == null) { c2g.S_TakedownEquipList.data __newref = new c2g.S_TakedownEquipList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        // With no field headers at all, for example an empty payload, no case ran, so a registered
        // empty instance is created here. The caller always gets an object.
        if(__typed_value == null) { c2g.S_TakedownEquipList.data __newref = new c2g.S_TakedownEquipList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TakedownEquipList.data)__typed_value;
    }

    /// <summary>
    /// Writes six int32 values as varint fields 1 to 6. Each is omitted when it is zero. For lvl =
    /// 5 the bytes are 10 05, where 10 is field 2 shifted left by three with wire type 0.
    /// </summary>
    private static void Write(c2g.S_TeamLevelChange.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TeamLevelChange.data __typed_instance = (c2g.S_TeamLevelChange.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_TeamLevelChange.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TeamLevelChange.data), __typed_instance.GetType());
        if(__typed_instance.oldLvl != (int)0) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
            // WriteInt32 sign-extends negative values, so a negative level or experience value is
            // written as ten bytes rather than five.
            ProtoWriter.WriteInt32((int)__typed_instance.oldLvl, dest);
        }
        if(__typed_instance.lvl != (int)0) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.lvl, dest);
        }
        if(__typed_instance.oldExp != (int)0) {
            ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.oldExp, dest);
        }
        if(__typed_instance.exp != (int)0) {
            ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.exp, dest);
        }
        if(__typed_instance.OldActivity != (int)0) {
            ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.OldActivity, dest);
        }
        if(__typed_instance.activity != (int)0) {
            ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.activity, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Each case overwrites its member, so if a field number appears twice the last value wins. A
    /// field left out because it was zero is not reset, so merging into an existing obj keeps that
    /// member's earlier value.
    /// </summary>
    private static c2g.S_TeamLevelChange.data Read(c2g.S_TeamLevelChange.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TeamLevelChange.data __typed_value = (c2g.S_TeamLevelChange.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.oldLvl = (int)source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.lvl = (int)source.ReadInt32();
                        break;
                    }
                case 3:
                    {
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.oldExp = (int)source.ReadInt32();
                        break;
                    }
                case 4:
                    {
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.exp = (int)source.ReadInt32();
                        break;
                    }
                case 5:
                    {
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.OldActivity = (int)source.ReadInt32();
                        break;
                    }
                case 6:
                    {
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.activity = (int)source.ReadInt32();
                        break;
                    }
                default:
                    {
                        // Unknown fields are kept as extension data, as in the other Read
                        // overloads, so they survive a read followed by a write.
                        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        // An empty message still produces a new registered instance whose six members are not set
        // from the stream.
        if(__typed_value == null) { c2g.S_TeamLevelChange.data __newref = new c2g.S_TeamLevelChange.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TeamLevelChange.data)__typed_value;
    }

    /// <summary>
    /// Writes info as a single nested message in field 1, then every rankAwards element as field 2
    /// and every basicAward element as field 3. Each nested message is a length-delimited sub-item
    /// whose body comes from the matching core type's Write.
    /// </summary>
    private static void Write(c2g.S_TimeLimitDrawCardPanel.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TimeLimitDrawCardPanel.data __typed_instance = (c2g.S_TimeLimitDrawCardPanel.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_TimeLimitDrawCardPanel.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TimeLimitDrawCardPanel.data), __typed_instance.GetType());
        if(__typed_instance.info != null) {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            // StartSubItem opens a length-prefixed region, and EndSubItem fills in its length once
            // the nested Write has finished. Each pair must close in order, so nesting stays
            // balanced.
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__typed_instance.info, dest);
            {
                core.TDCActivityInfo.data __obj = (core.TDCActivityInfo.data)(__typed_instance.info);
                // The overload is chosen from the static type core.TDCActivityInfo.data, so the
                // nested body is written with that type's field layout.
                Write(__obj, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        if(__typed_instance.rankAwards != null) {
            global::System.Collections.Generic.List<core.TDCActivityAward.data> __ser = (global::System.Collections.Generic.List<core.TDCActivityAward.data>)__typed_instance.rankAwards;
            // Each list element gets its own field 2 header and its own sub-item. The order of the
            // elements in the list is the order on the wire.
            foreach(core.TDCActivityAward.data __i in __ser) {
                ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__i, dest);
                {
                    core.TDCActivityAward.data __obj = (core.TDCActivityAward.data)(__i);
                    Write(__obj, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        if(__typed_instance.basicAward != null) {
            global::System.Collections.Generic.List<core.UniformItem.data> __ser = (global::System.Collections.Generic.List<core.UniformItem.data>)__typed_instance.basicAward;
            foreach(core.UniformItem.data __i in __ser) {
                ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__i, dest);
                {
                    core.UniformItem.data __obj = (core.UniformItem.data)(__i);
                    Write(__obj, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Reads one single nested message and two repeated nested lists into an existing or new
    /// S_TimeLimitDrawCardPanel.data, and keeps other field numbers as extension data.
    /// </summary>
    private static c2g.S_TimeLimitDrawCardPanel.data Read(c2g.S_TimeLimitDrawCardPanel.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TimeLimitDrawCardPanel.data __typed_value = (c2g.S_TimeLimitDrawCardPanel.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_TimeLimitDrawCardPanel.data __newref = new c2g.S_TimeLimitDrawCardPanel.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current info is passed to the nested Read, so a second field 1
                        // occurrence merges into the same object instead of replacing it. This
                        // follows the protobuf rule that repeated single messages merge.
                        core.TDCActivityInfo.data __val0 = (core.TDCActivityInfo.data)(__typed_value.info);
                        __val0= Read(__val0, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        // info is assigned only when the nested Read returned an object. That Read
                        // returns a non-null object even for an empty sub-item, so the member is
                        // set once field 1 has been seen.
                        if(__val0 != null) __typed_value.info = (core.TDCActivityInfo.data)__val0;
                        break;
                    }
                case 2:
                    {
                        if(__typed_value == null) { c2g.S_TimeLimitDrawCardPanel.data __newref = new c2g.S_TimeLimitDrawCardPanel.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        // New awards are appended to any list the instance already holds, so
                        // merging reads add elements.
                        global::System.Collections.Generic.List<core.TDCActivityAward.data> __par = (global::System.Collections.Generic.List<core.TDCActivityAward.data>)__typed_value.rankAwards;
                        if(__par == null) __par = new global::System.Collections.Generic.List<core.TDCActivityAward.data>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Passing null makes each occurrence a new element. List entries
                                // are never merged with one another the way the single info field
                                // is.
                                global::core.TDCActivityAward.data __converted = Read((core.TDCActivityAward.data)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                __par.Add(__converted);
                            }} while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                case 3:
                    {
                        if(__typed_value == null) { c2g.S_TimeLimitDrawCardPanel.data __newref = new c2g.S_TimeLimitDrawCardPanel.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        global::System.Collections.Generic.List<core.UniformItem.data> __par = (global::System.Collections.Generic.List<core.UniformItem.data>)__typed_value.basicAward;
                        if(__par == null) __par = new global::System.Collections.Generic.List<core.UniformItem.data>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each basicAward element is read on its own as a fresh
                                // core.UniformItem.data within its own sub-item boundary.
                                global::core.UniformItem.data __converted = Read((core.UniformItem.data)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                __par.Add(__converted);
                            }} while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_TimeLimitDrawCardPanel.data __newref = new c2g.S_TimeLimitDrawCardPanel.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        if(__typed_value == null) { c2g.S_TimeLimitDrawCardPanel.data __newref = new c2g.S_TimeLimitDrawCardPanel.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TimeLimitDrawCardPanel.data)__typed_value;
    }

    /// <summary>
    /// Writes each giftList element as a separate length-delimited field 1 holding a
    /// core.TJArenaGift.data. A null or empty list writes nothing before the extension data.
    /// </summary>
    private static void Write(c2g.S_TJArenaGiftList.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TJArenaGiftList.data __typed_instance = (c2g.S_TJArenaGiftList.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_TJArenaGiftList.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TJArenaGiftList.data), __typed_instance.GetType());
        if(__typed_instance.giftList != null) {
            global::System.Collections.Generic.List<core.TJArenaGift.data> __ser = (global::System.Collections.Generic.List<core.TJArenaGift.data>)__typed_instance.giftList;
            foreach(core.TJArenaGift.data __i in __ser) {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__i, dest);
                {
                    core.TJArenaGift.data __obj = (core.TJArenaGift.data)(__i);
                    Write(__obj, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Collects every field 1 sub-item into giftList in wire order. Each element is built by a
    /// fresh nested Read and bounded by its own sub-item.
    /// </summary>
    private static c2g.S_TJArenaGiftList.data Read(c2g.S_TJArenaGiftList.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TJArenaGiftList.data __typed_value = (c2g.S_TJArenaGiftList.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_TJArenaGiftList.data __newref = new c2g.S_TJArenaGiftList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        global::System.Collections.Generic.List<core.TJArenaGift.data> __par = (global::System.Collections.Generic.List<core.TJArenaGift.data>)__typed_value.giftList;
                        if(__par == null) __par = new global::System.Collections.Generic.List<core.TJArenaGift.data>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // The nested Read sees only the bytes of this sub-item, because
                                // StartSubItem limits the reader to the length prefix. EndSubItem
                                // then moves on to the next header.
                                global::core.TJArenaGift.data __converted = Read((core.TJArenaGift.data)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                __par.Add(__converted);
                            }} while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_TJArenaGiftList.data __newref = new c2g.S_TJArenaGiftList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        // Even with no fields present, the caller gets a non-null S_TJArenaGiftList.data.
        if(__typed_value == null) { c2g.S_TJArenaGiftList.data __newref = new c2g.S_TJArenaGiftList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TJArenaGiftList.data)__typed_value;
    }

    /// <summary>
    /// Writes each trialHeros entry as a length-delimited field 1 whose body is the
    /// core.TrialHeroInfo.data encoding.
    /// </summary>
    private static void Write(c2g.S_TrialWeeklyHeroRefresh.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TrialWeeklyHeroRefresh.data __typed_instance = (c2g.S_TrialWeeklyHeroRefresh.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_TrialWeeklyHeroRefresh.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TrialWeeklyHeroRefresh.data), __typed_instance.GetType());
        if(__typed_instance.trialHeros != null) {
            global::System.Collections.Generic.List<core.TrialHeroInfo.data> __ser = (global::System.Collections.Generic.List<core.TrialHeroInfo.data>)__typed_instance.trialHeros;
            foreach(core.TrialHeroInfo.data __i in __ser) {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__i, dest);
                {
                    core.TrialHeroInfo.data __obj = (core.TrialHeroInfo.data)(__i);
                    Write(__obj, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Reads repeated field 1 sub-items into trialHeros, appending to any list the instance already
    /// holds. Other field numbers go to extension data.
    /// </summary>
    private static c2g.S_TrialWeeklyHeroRefresh.data Read(c2g.S_TrialWeeklyHeroRefresh.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TrialWeeklyHeroRefresh.data __typed_value = (c2g.S_TrialWeeklyHeroRefresh.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_TrialWeeklyHeroRefresh.data __newref = new c2g.S_TrialWeeklyHeroRefresh.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        global::System.Collections.Generic.List<core.TrialHeroInfo.data> __par = (global::System.Collections.Generic.List<core.TrialHeroInfo.data>)__typed_value.trialHeros;
                        if(__par == null) __par = new global::System.Collections.Generic.List<core.TrialHeroInfo.data>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // A fresh element is built for every occurrence, so duplicates on
                                // the wire become duplicate list entries.
                                global::core.TrialHeroInfo.data __converted = Read((core.TrialHeroInfo.data)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                __par.Add(__converted);
                            }} while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_TrialWeeklyHeroRefresh.data __newref = new c2g.S_TrialWeeklyHeroRefresh.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        if(__typed_value == null) { c2g.S_TrialWeeklyHeroRefresh.data __newref = new c2g.S_TrialWeeklyHeroRefresh.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TrialWeeklyHeroRefresh.data)__typed_value;
    }

    /// <summary>
    /// Writes each info entry as field 1 containing a core.TripleStarAwardInfo.data sub-message.
    /// Here info is a list, unlike the single info in S_TripleStarAwardUpdate.
    /// </summary>
    private static void Write(c2g.S_TripleStarAwardList.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TripleStarAwardList.data __typed_instance = (c2g.S_TripleStarAwardList.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_TripleStarAwardList.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TripleStarAwardList.data), __typed_instance.GetType());
        if(__typed_instance.info != null) {
            global::System.Collections.Generic.List<core.TripleStarAwardInfo.data> __ser = (global::System.Collections.Generic.List<core.TripleStarAwardInfo.data>)__typed_instance.info;
            foreach(core.TripleStarAwardInfo.data __i in __ser) {
                ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__i, dest);
                {
                    core.TripleStarAwardInfo.data __obj = (core.TripleStarAwardInfo.data)(__i);
                    Write(__obj, dest);
                }
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Reads repeated field 1 into the info list. Each run of consecutive headers is handled in one
    /// pass of the do-while loop.
    /// </summary>
    private static c2g.S_TripleStarAwardList.data Read(c2g.S_TripleStarAwardList.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TripleStarAwardList.data __typed_value = (c2g.S_TripleStarAwardList.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_TripleStarAwardList.data __newref = new c2g.S_TripleStarAwardList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        global::System.Collections.Generic.List<core.TripleStarAwardInfo.data> __par = (global::System.Collections.Generic.List<core.TripleStarAwardInfo.data>)__typed_value.info;
                        if(__par == null) __par = new global::System.Collections.Generic.List<core.TripleStarAwardInfo.data>();
                        int fieldNumber = source.FieldNumber;
                        do {
                            {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                                // Each list entry is read independently and bounded by its own
                                // sub-item token.
                                global::core.TripleStarAwardInfo.data __converted = Read((core.TripleStarAwardInfo.data)null, source);
                                ProtoBuf.ProtoReader.EndSubItem(token, source);
                                __par.Add(__converted);
                            }} while (source.TryReadFieldHeader(fieldNumber));
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_TripleStarAwardList.data __newref = new c2g.S_TripleStarAwardList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        if(__typed_value == null) { c2g.S_TripleStarAwardList.data __newref = new c2g.S_TripleStarAwardList.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TripleStarAwardList.data)__typed_value;
    }

    /// <summary>
    /// Writes the single info message as field 1 only when it is non-null. The nested body uses the
    /// same TripleStarAwardInfo writer as the list in S_TripleStarAwardList.
    /// </summary>
    private static void Write(c2g.S_TripleStarAwardUpdate.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_TripleStarAwardUpdate.data __typed_instance = (c2g.S_TripleStarAwardUpdate.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_TripleStarAwardUpdate.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_TripleStarAwardUpdate.data), __typed_instance.GetType());
        if(__typed_instance.info != null) {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__typed_instance.info, dest);
            {
                core.TripleStarAwardInfo.data __obj = (core.TripleStarAwardInfo.data)(__typed_instance.info);
                Write(__obj, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// A repeated field 1 merges into the existing info object, so later occurrences update members
    /// rather than replacing the whole object.
    /// </summary>
    private static c2g.S_TripleStarAwardUpdate.data Read(c2g.S_TripleStarAwardUpdate.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_TripleStarAwardUpdate.data __typed_value = (c2g.S_TripleStarAwardUpdate.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_TripleStarAwardUpdate.data __newref = new c2g.S_TripleStarAwardUpdate.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        core.TripleStarAwardInfo.data __val0 = (core.TripleStarAwardInfo.data)(__typed_value.info);
                        // The existing info value is handed to the nested Read as its merge
                        // target, and is null on the first occurrence for a new instance.
                        __val0= Read(__val0, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        // A non-null result is stored back. When a merge target was given, the
                        // same object comes back, so the assignment keeps the reference.
                        if(__val0 != null) __typed_value.info = (core.TripleStarAwardInfo.data)__val0;
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_TripleStarAwardUpdate.data __newref = new c2g.S_TripleStarAwardUpdate.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        if(__typed_value == null) { c2g.S_TripleStarAwardUpdate.data __newref = new c2g.S_TripleStarAwardUpdate.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_TripleStarAwardUpdate.data)__typed_value;
    }

    /// <summary>
    /// Writes cardId as a field 1 varint and success as a field 2 varint, omitting each at its
    /// default. For cardId = 7 and success = true the bytes are 08 07 10 01.
    /// </summary>
    private static void Write(c2g.S_UnlockCard.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_UnlockCard.data __typed_instance = (c2g.S_UnlockCard.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_UnlockCard.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UnlockCard.data), __typed_instance.GetType());
        if(__typed_instance.cardId != (int)0) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.cardId, dest);
        }
        // A false success is left out entirely, so on read the member keeps whatever value the
        // target instance already has.
        if(__typed_instance.success != (bool)false) {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Varint, dest);
            // A boolean is encoded as the varint 1, so true costs two bytes including the header.
            ProtoWriter.WriteBoolean((bool)__typed_instance.success, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Fills cardId and success from fields 1 and 2. Absent fields leave the target's existing
    /// values unchanged.
    /// </summary>
    private static c2g.S_UnlockCard.data Read(c2g.S_UnlockCard.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_UnlockCard.data __typed_value = (c2g.S_UnlockCard.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_UnlockCard.data __newref = new c2g.S_UnlockCard.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.cardId = (int)source.ReadInt32();
                        break;
                    }
                case 2:
                    {
                        if(__typed_value == null) { c2g.S_UnlockCard.data __newref = new c2g.S_UnlockCard.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        __typed_value.success = (bool)source.ReadBoolean();
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_UnlockCard.data __newref = new c2g.S_UnlockCard.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        // An empty payload yields a fresh S_UnlockCard.data with neither member set from the
        // stream.
        if(__typed_value == null) { c2g.S_UnlockCard.data __newref = new c2g.S_UnlockCard.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_UnlockCard.data)__typed_value;
    }

    /// <summary>
    /// Writes award as the single length-delimited field 1, encoded by the
    /// core.ARActivityAward.data writer, and skips it when null.
    /// </summary>
    private static void Write(c2g.S_UpdateAccumRechargeAward.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_UpdateAccumRechargeAward.data __typed_instance = (c2g.S_UpdateAccumRechargeAward.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_UpdateAccumRechargeAward.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateAccumRechargeAward.data), __typed_instance.GetType());
        if(__typed_instance.award != null) {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__typed_instance.award, dest);
            {
                core.ARActivityAward.data __obj = (core.ARActivityAward.data)(__typed_instance.award);
                Write(__obj, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// A field 1 occurrence merges into the current award. Any field 1 occurrence leaves award
    /// non-null afterwards.
    /// </summary>
    private static c2g.S_UpdateAccumRechargeAward.data Read(c2g.S_UpdateAccumRechargeAward.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_UpdateAccumRechargeAward.data __typed_value = (c2g.S_UpdateAccumRechargeAward.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_UpdateAccumRechargeAward.data __newref = new c2g.S_UpdateAccumRechargeAward.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        core.ARActivityAward.data __val0 = (core.ARActivityAward.data)(__typed_value.award);
                        // The reader is limited to the sub-item's length here, so a nested Read
                        // that stops early or reads too far is detected by EndSubItem.
                        __val0= Read(__val0, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        if(__val0 != null) __typed_value.award = (core.ARActivityAward.data)__val0;
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_UpdateAccumRechargeAward.data __newref = new c2g.S_UpdateAccumRechargeAward.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        if(__typed_value == null) { c2g.S_UpdateAccumRechargeAward.data __newref = new c2g.S_UpdateAccumRechargeAward.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_UpdateAccumRechargeAward.data)__typed_value;
    }

    /// <summary>
    /// Writes the same nested layout as S_UpdateAccumRechargeAward, with award as field 1 holding a
    /// core.ARActivityAward.data.
    /// </summary>
    private static void Write(c2g.S_UpdateAccumRechargeCardAward.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_UpdateAccumRechargeCardAward.data __typed_instance = (c2g.S_UpdateAccumRechargeCardAward.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_UpdateAccumRechargeCardAward.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateAccumRechargeCardAward.data), __typed_instance.GetType());
        if(__typed_instance.award != null) {
            ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoWriter.StartSubItem(__typed_instance.award, dest);
            {
                core.ARActivityAward.data __obj = (core.ARActivityAward.data)(__typed_instance.award);
                Write(__obj, dest);
            }
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
    /// <summary>
    /// Reads award with the same merge rules as S_UpdateAccumRechargeAward. Repeated occurrences
    /// update one object.
    /// </summary>
    private static c2g.S_UpdateAccumRechargeCardAward.data Read(c2g.S_UpdateAccumRechargeCardAward.data obj, ProtoBuf.ProtoReader source)
    {
        c2g.S_UpdateAccumRechargeCardAward.data __typed_value = (c2g.S_UpdateAccumRechargeCardAward.data)obj;
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    {
                        if(__typed_value == null) { c2g.S_UpdateAccumRechargeCardAward.data __newref = new c2g.S_UpdateAccumRechargeCardAward.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        ProtoBuf.SubItemToken token0 = ProtoBuf.ProtoReader.StartSubItem(source);
                        core.ARActivityAward.data __val0 = (core.ARActivityAward.data)(__typed_value.award);
                        __val0= Read(__val0, source);
                        ProtoBuf.ProtoReader.EndSubItem(token0, source);
                        if(__val0 != null) __typed_value.award = (core.ARActivityAward.data)__val0;
                        break;
                    }
                default:
                    {
                        if(__typed_value == null) { c2g.S_UpdateAccumRechargeCardAward.data __newref = new c2g.S_UpdateAccumRechargeCardAward.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
                        source.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_value);
                        break;
                    }
            }
        }
        // An empty payload still returns a registered instance whose award is not set from the
        // stream.
        if(__typed_value == null) { c2g.S_UpdateAccumRechargeCardAward.data __newref = new c2g.S_UpdateAccumRechargeCardAward.data(); ProtoBuf.ProtoReader.NoteObject(__newref, source); __typed_value = __newref; }
        return (c2g.S_UpdateAccumRechargeCardAward.data)__typed_value;
    }

    /// <summary>
    /// Writes the single int32 recharge as field 1, then any stored extension data.
    /// </summary>
    private static void Write(c2g.S_UpdateAccumRechargeCardNum.data obj, ProtoBuf.ProtoWriter dest)
    {
        c2g.S_UpdateAccumRechargeCardNum.data __typed_instance = (c2g.S_UpdateAccumRechargeCardNum.data)obj;
        if (__typed_instance.GetType() != typeof(c2g.S_UpdateAccumRechargeCardNum.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_UpdateAccumRechargeCardNum.data), __typed_instance.GetType());
        // A zero recharge is omitted, so a count of 0 and a message with no count look identical
        // on the wire. For recharge = 150 the bytes are 08 96 01.
        if(__typed_instance.recharge != (int)0) {
            ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Varint, dest);
            ProtoWriter.WriteInt32((int)__typed_instance.recharge, dest);
        }
        // Unknown fields captured on an earlier read are written after recharge, which keeps them
        // through a round trip.
        ProtoBuf.ProtoWriter.AppendExtensionData((global::ProtoBuf.IExtensible)__typed_instance, dest);
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
