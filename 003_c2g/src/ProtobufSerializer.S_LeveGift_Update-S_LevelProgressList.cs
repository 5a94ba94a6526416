/*
 * Serializes and deserializes eight c2g server message types with protobuf-net's ProtoWriter and
 * ProtoReader, one static Write/Read pair per type, inside the partial TypeModel class. Each Write
 * rejects subtypes, emits only non-default scalars and non-null members, always emits enum fields,
 * and finishes by appending any preserved unknown fields. Each Read loops over field headers,
 * creating the target only when first needed and registering it with NoteObject, or merging into a
 * caller-supplied instance. Nested messages and list elements go to the overloads for the core
 * types, each framed as a length-prefixed sub-item between StartSubItem and EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using core;
using core.ProtoEnum;
using c2g;
sealed public partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes S_LeveGift_Update.data, whose only known field is the nested LevelGift message as
    /// field 1. A null lg writes nothing for that field, so the message body then holds only
    /// extension data.
    /// </summary>
    static void Write(global::c2g.S_LeveGift_Update.data a, ProtoBuf.ProtoWriter b) {
        // Exact type comparison: an instance of a derived class is rejected by
        // ThrowUnexpectedSubtype rather than written with only the base fields, because this
        // writer emits no subtype information.
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LeveGift_Update.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LeveGift_Update.data), ((object) a).GetType());
        }
        {
            core.LevelGift.data x = a.lg;
            if (x != null) {
                // Wire type String marks a length-delimited payload. The length is not known yet,
                // so StartSubItem opens the region and EndSubItem closes it once the nested Write
                // has returned. The token from StartSubItem must be passed back to EndSubItem on
                // the same writer, in nesting order.
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.String, b);
                SubItemToken st = ProtoBuf.ProtoWriter.StartSubItem(x, b);
                {
                    // Overload resolution picks the LevelGift.data writer in this partial class;
                    // its output becomes the content of the sub-item opened above.
                    Write(x, b);
                }
                ProtoBuf.ProtoWriter.EndSubItem(st, b);
            }
        }
        // Re-emits fields that an earlier Read stored as extension data. A message received with
        // unknown field numbers and written again therefore keeps them.
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0 at the end of the current message or sub-item.
    /// If a is non-null the fields are merged into it. Otherwise an instance is created when the
    /// first field arrives, or after the loop when there were none, so the result is never null.
    /// </summary>
    static global::c2g.S_LeveGift_Update.data Read(global::c2g.S_LeveGift_Update.data a, ProtoBuf.ProtoReader b) {
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    // Creation waits until a field is seen. NoteObject registers the new object
                    // with the reader so that reference-tracked data can point back at it.
                    if (a == null) {
                        {
                            global::c2g.S_LeveGift_Update.data x_ = new global::c2g.S_LeveGift_Update.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        core.LevelGift.data x = a.lg;
                        {
                            ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                            // Hands the current lg to the LevelGift reader as its target. A null
                            // result leaves lg unchanged instead of clearing it.
                            global::core.LevelGift.data read = Read(x, b);
                            ProtoBuf.ProtoReader.EndSubItem(tok, b);
                            if (read != null) {
                                a.lg = read;
                            }
                        }
                    }
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LeveGift_Update.data x_ = new global::c2g.S_LeveGift_Update.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    // Unknown field numbers are not thrown away: the raw field is copied into a's
                    // extension data, and the Write above appends it back.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // Reached for a message with no fields and no supplied instance. An empty default object
        // is returned instead of null.
        if (a == null) {
            {
                global::c2g.S_LeveGift_Update.data x_ = new global::c2g.S_LeveGift_Update.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes the two flags of S_LevelCompeteClose.data, each only when true. For example,
    /// over=true and isFirstTime=false writes only field 1: its header followed by the varint for
    /// true.
    /// </summary>
    static void Write(global::c2g.S_LevelCompeteClose.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelCompeteClose.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelCompeteClose.data), ((object) a).GetType());
        }
        {
            bool x = a.over;
            // Omission relies on the reader's default: a freshly created object read back has
            // false for any missing flag. When Read merges into an existing object, a missing flag
            // leaves that object's old value in place.
            if (x) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteBoolean(x, b);
            }
        }
        {
            bool x = a.isFirstTime;
            if (x) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteBoolean(x, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Same loop shape as the reader above. Each known field number assigns one member and the rest
    /// go to extension data.
    /// </summary>
    static global::c2g.S_LevelCompeteClose.data Read(global::c2g.S_LevelCompeteClose.data a, ProtoBuf.ProtoReader b) {
        int fn;
        // Field order on the wire does not matter; each header is dispatched as it comes. A field
        // number that appears twice is assigned twice, and the later value wins.
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteClose.data x_ = new global::c2g.S_LevelCompeteClose.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.over = b.ReadBoolean();
                    break;
                case 2:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteClose.data x_ = new global::c2g.S_LevelCompeteClose.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.isFirstTime = b.ReadBoolean();
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteClose.data x_ = new global::c2g.S_LevelCompeteClose.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null) {
            {
                global::c2g.S_LevelCompeteClose.data x_ = new global::c2g.S_LevelCompeteClose.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes S_LevelCompeteInfo.data: four integers as fields 1 to 4 when non-zero, then each
    /// element of prizeList as field 5 and each element of rankList as field 6. Repeated fields are
    /// written unpacked, one header per element, so three prizes produce three separate field-5
    /// entries.
    /// </summary>
    static void Write(global::c2g.S_LevelCompeteInfo.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelCompeteInfo.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelCompeteInfo.data), ((object) a).GetType());
        }
        {
            int x = a.rank;
            // A zero rank, level, startTime or endTime is not written, so a reader sees that field
            // as absent and keeps its own value for it.
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.Varint, b);
                // WriteInt32 writes a plain varint; a negative value is sign-extended and takes
                // ten bytes on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            int x = a.level;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            int x = a.startTime;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            int x = a.endTime;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 4, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            // A null list writes nothing, and an empty list writes nothing as well, so the two
            // cannot be told apart on the wire.
            global::System.Collections.Generic.List<global::core.RankPrizeInfo.data> x = a.prizeList;
            if (x != null) {
                // Uses List<T>.Enumerator directly; if the list is changed while it is being
                // written, MoveNext throws InvalidOperationException.
                global::System.Collections.Generic.List<global::core.RankPrizeInfo.data>.Enumerator en = x.GetEnumerator();
                while (en.MoveNext()) {
                    // Every element gets its own header and length-prefixed sub-item, written by
                    // the RankPrizeInfo.data overload.
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int) 5, ProtoBuf.WireType.String, b);
                    SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(en.Current, b);
                    {
                        Write(en.Current, b);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(token_, b);
                }
            }
        }
        {
            global::System.Collections.Generic.List<global::core.PlayerTeamRank.data> x = a.rankList;
            if (x != null) {
                global::System.Collections.Generic.List<global::core.PlayerTeamRank.data>.Enumerator en = x.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int) 6, ProtoBuf.WireType.String, b);
                    SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(en.Current, b);
                    {
                        Write(en.Current, b);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(token_, b);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_LevelCompeteInfo.data. Scalar fields overwrite their members, while fields 5 and 6
    /// collect element messages into lists.
    /// </summary>
    static global::c2g.S_LevelCompeteInfo.data Read(global::c2g.S_LevelCompeteInfo.data a, ProtoBuf.ProtoReader b) {
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    // Each assignment replaces the member, so if field 1 occurs twice, the rank
                    // from the second occurrence is kept.
                    a.rank = b.ReadInt32();
                    break;
                case 2:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.level = b.ReadInt32();
                    break;
                case 3:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.startTime = b.ReadInt32();
                    break;
                case 4:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.endTime = b.ReadInt32();
                    break;
                case 5:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        // Starts from the existing prizeList when there is one, so merged elements
                        // go after the ones already present. A list created here starts empty.
                        global::System.Collections.Generic.List<global::core.RankPrizeInfo.data> x = a.prizeList;
                        if (x == null) {
                            x = new global::System.Collections.Generic.List<global::core.RankPrizeInfo.data>();
                        }
                        // Captures the current field number so the do-while can keep reading
                        // entries with the same number that follow directly. For three consecutive
                        // field-5 entries the body runs three times, and the outer switch does not
                        // see them again.
                        fn = b.FieldNumber;
                        // A do-while is needed because the outer loop has already read the first
                        // element's header. TryReadFieldHeader consumes the next header only if it
                        // equals fn; otherwise it leaves the header for ReadFieldHeader.
                        do {
                            global::System.Collections.Generic.List<global::core.RankPrizeInfo.data> ret = x;
                            {
                                {
                                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // Each element is read with a null target, so elements never
                                    // merge with each other or with entries already in the list.
                                    global::core.RankPrizeInfo.data txt = Read((global::core.RankPrizeInfo.data) null, b);
                                    // Closes the length-limited region opened by StartSubItem, so
                                    // reading continues in the enclosing message after the
                                    // element's bytes.
                                    ProtoBuf.ProtoReader.EndSubItem(tok, b);
                                    ret.Add(txt);
                                }
                            }
                        } while (b.TryReadFieldHeader(fn));
                    }
                    break;
                case 6:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::core.PlayerTeamRank.data> x = a.rankList;
                        if (x == null) {
                            x = new global::System.Collections.Generic.List<global::core.PlayerTeamRank.data>();
                        }
                        // Field-6 entries separated by other fields re-enter this case from the
                        // outer switch and are read by a new pass of this do-while.
                        fn = b.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::core.PlayerTeamRank.data> ret = x;
                            {
                                {
                                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                                    // PlayerTeamRank elements are decoded by their own overload,
                                    // again with a null target per element.
                                    global::core.PlayerTeamRank.data txt = Read((global::core.PlayerTeamRank.data) null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(tok, b);
                                    ret.Add(txt);
                                }
                            }
                        } while (b.TryReadFieldHeader(fn));
                    }
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    // Shares the same extension-data path as every other unknown field of this
                    // message.
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null) {
            {
                global::c2g.S_LevelCompeteInfo.data x_ = new global::c2g.S_LevelCompeteInfo.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes S_LevelCompeteRankAccept.data: success as field 1 if true, refid as field 2 and
    /// itemID as field 3 if non-zero. For example, success=true, refid=0 and itemID=7 writes only
    /// fields 1 and 3.
    /// </summary>
    static void Write(global::c2g.S_LevelCompeteRankAccept.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelCompeteRankAccept.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelCompeteRankAccept.data), ((object) a).GetType());
        }
        {
            bool x = a.success;
            if (x) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteBoolean(x, b);
            }
        }
        {
            int x = a.refid;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            int x = a.itemID;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads the three fields of S_LevelCompeteRankAccept.data. Fields not present keep the
    /// target's existing values, which are the defaults for a newly created object.
    /// </summary>
    static global::c2g.S_LevelCompeteRankAccept.data Read(global::c2g.S_LevelCompeteRankAccept.data a, ProtoBuf.ProtoReader b) {
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteRankAccept.data x_ = new global::c2g.S_LevelCompeteRankAccept.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.success = b.ReadBoolean();
                    break;
                case 2:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteRankAccept.data x_ = new global::c2g.S_LevelCompeteRankAccept.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.refid = b.ReadInt32();
                    break;
                case 3:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteRankAccept.data x_ = new global::c2g.S_LevelCompeteRankAccept.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.itemID = b.ReadInt32();
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelCompeteRankAccept.data x_ = new global::c2g.S_LevelCompeteRankAccept.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        // An empty payload still yields an object, with success false and both integers 0 if it
        // was created here.
        if (a == null) {
            {
                global::c2g.S_LevelCompeteRankAccept.data x_ = new global::c2g.S_LevelCompeteRankAccept.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes S_LevelGift_Fetch.data. The ret enum is always written, even for LGR_ERROR with wire
    /// value 0, whereas level and newStatus are left out when zero.
    /// </summary>
    static void Write(global::c2g.S_LevelGift_Fetch.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelGift_Fetch.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelGift_Fetch.data), ((object) a).GetType());
        }
        {
            global::core.ProtoEnum.LevelGiftResult x = a.ret;
            // The header is written before the value is checked, so an unmapped enum value reaches
            // ThrowEnumException after field 1's header is already in the output.
            ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.Varint, b);
            // Each member is mapped to an explicit wire number from 0 to 4, so the encoding does
            // not follow the enum's underlying values in core.ProtoEnum.
            switch (x) {
                case global::core.ProtoEnum.LevelGiftResult.LGR_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_SUCCEED:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_CondNoArrived:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 2, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_HagFetched:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 3, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_LevelInvalid:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, x);
                    break;
            }
        }
        {
            int x = a.level;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            int x = a.newStatus;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_LevelGift_Fetch.data. The local x holds the decoded enum; it is declared outside the
    /// loop and assigned to ret after each wire value is mapped.
    /// </summary>
    static global::c2g.S_LevelGift_Fetch.data Read(global::c2g.S_LevelGift_Fetch.data a, ProtoBuf.ProtoReader b) {
        global::core.ProtoEnum.LevelGiftResult x = default(global::core.ProtoEnum.LevelGiftResult);
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Fetch.data x_ = new global::c2g.S_LevelGift_Fetch.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        // The raw wire number is read as a signed 32-bit varint before it is
                        // matched to an enum member.
                        int value = b.ReadInt32();
                        // Reverses the mapping in Write; for example, wire value 3 becomes
                        // LGR_HagFetched. A value outside 0 to 4 is passed to ThrowEnumException
                        // together with the enum type.
                        switch (value) {
                            case 0:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_ERROR;
                                break;
                            case 1:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_SUCCEED;
                                break;
                            case 2:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_CondNoArrived;
                                break;
                            case 3:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_HagFetched;
                                break;
                            case 4:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_LevelInvalid;
                                break;
                            default:
                                b.ThrowEnumException((global::System.Type) typeof(global::core.ProtoEnum.LevelGiftResult), value);
                                break;
                        }
                        a.ret = x;
                    }
                    break;
                case 2:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Fetch.data x_ = new global::c2g.S_LevelGift_Fetch.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.level = b.ReadInt32();
                    break;
                case 3:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Fetch.data x_ = new global::c2g.S_LevelGift_Fetch.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.newStatus = b.ReadInt32();
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Fetch.data x_ = new global::c2g.S_LevelGift_Fetch.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null) {
            {
                global::c2g.S_LevelGift_Fetch.data x_ = new global::c2g.S_LevelGift_Fetch.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes S_LevelGift_Panel.data: the result code as field 1, using the same 0 to 4 mapping as
    /// S_LevelGift_Fetch, then each LevelGift entry of lst as its own field-2 sub-item.
    /// </summary>
    static void Write(global::c2g.S_LevelGift_Panel.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelGift_Panel.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelGift_Panel.data), ((object) a).GetType());
        }
        {
            global::core.ProtoEnum.LevelGiftResult x = a.ret;
            ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.Varint, b);
            switch (x) {
                case global::core.ProtoEnum.LevelGiftResult.LGR_ERROR:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 0, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_SUCCEED:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_CondNoArrived:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 2, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_HagFetched:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 3, b);
                    break;
                case global::core.ProtoEnum.LevelGiftResult.LGR_LevelInvalid:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 4, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, x);
                    break;
            }
        }
        {
            global::System.Collections.Generic.List<global::core.LevelGift.data> x = a.lst;
            if (x != null) {
                global::System.Collections.Generic.List<global::core.LevelGift.data>.Enumerator en = x.GetEnumerator();
                while (en.MoveNext()) {
                    // Field 2 uses wire type String because each LevelGift is written as a
                    // length-delimited nested message.
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, ProtoBuf.WireType.String, b);
                    SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(en.Current, b);
                    {
                        Write(en.Current, b);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(token_, b);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_LevelGift_Panel.data, using the same enum decoding as S_LevelGift_Fetch and the same
    /// list loop as S_LevelCompeteInfo.
    /// </summary>
    static global::c2g.S_LevelGift_Panel.data Read(global::c2g.S_LevelGift_Panel.data a, ProtoBuf.ProtoReader b) {
        global::core.ProtoEnum.LevelGiftResult x = default(global::core.ProtoEnum.LevelGiftResult);
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Panel.data x_ = new global::c2g.S_LevelGift_Panel.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        // The same five wire values as S_LevelGift_Fetch are accepted here;
                        // anything else is reported with the raw number.
                        int value = b.ReadInt32();
                        switch (value) {
                            case 0:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_ERROR;
                                break;
                            case 1:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_SUCCEED;
                                break;
                            case 2:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_CondNoArrived;
                                break;
                            case 3:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_HagFetched;
                                break;
                            case 4:
                                x = global::core.ProtoEnum.LevelGiftResult.LGR_LevelInvalid;
                                break;
                            default:
                                b.ThrowEnumException((global::System.Type) typeof(global::core.ProtoEnum.LevelGiftResult), value);
                                break;
                        }
                        a.ret = x;
                    }
                    break;
                case 2:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Panel.data x_ = new global::c2g.S_LevelGift_Panel.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        // Existing entries of lst are kept and new ones are added after them. Each
                        // entry is read with a null target for the LevelGift reader.
                        global::System.Collections.Generic.List<global::core.LevelGift.data> list = a.lst;
                        if (list == null) {
                            list = new global::System.Collections.Generic.List<global::core.LevelGift.data>();
                        }
                        fn = b.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::core.LevelGift.data> ret = list;
                            {
                                {
                                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                                    global::core.LevelGift.data txt = Read((global::core.LevelGift.data) null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(tok, b);
                                    ret.Add(txt);
                                }
                            }
                        } while (b.TryReadFieldHeader(fn));
                    }
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGift_Panel.data x_ = new global::c2g.S_LevelGift_Panel.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null) {
            {
                global::c2g.S_LevelGift_Panel.data x_ = new global::c2g.S_LevelGift_Panel.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes S_LevelGiftIcon_Refresh.data: ist as field 1, always, then curLevel and nextLevel
    /// when non-zero.
    /// </summary>
    static void Write(global::c2g.S_LevelGiftIcon_Refresh.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelGiftIcon_Refresh.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelGiftIcon_Refresh.data), ((object) a).GetType());
        }
        {
            global::core.ProtoEnum.IconShowType x = a.ist;
            ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.Varint, b);
            // IconShowType maps only to wire values 1 to 3; any other member, or any value cast to
            // the enum, goes to ThrowEnumException.
            switch (x) {
                case global::core.ProtoEnum.IconShowType.IST_Normal:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 1, b);
                    break;
                case global::core.ProtoEnum.IconShowType.IST_HaveGift:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 2, b);
                    break;
                case global::core.ProtoEnum.IconShowType.IST_Completed:
                    ProtoBuf.ProtoWriter.WriteInt32((int) 3, b);
                    break;
                default:
                    ProtoBuf.ProtoWriter.ThrowEnumException(b, x);
                    break;
            }
        }
        {
            int x = a.curLevel;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 2, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        {
            int x = a.nextLevel;
            if (x != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader((int) 3, ProtoBuf.WireType.Varint, b);
                ProtoBuf.ProtoWriter.WriteInt32(x, b);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    static global::c2g.S_LevelGiftIcon_Refresh.data Read(global::c2g.S_LevelGiftIcon_Refresh.data a, ProtoBuf.ProtoReader b) {
        // Reads S_LevelGiftIcon_Refresh.data. If field 1 is absent, ist is never assigned and
        // keeps whatever the target object held.
        global::core.ProtoEnum.IconShowType x = default(global::core.ProtoEnum.IconShowType);
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGiftIcon_Refresh.data x_ = new global::c2g.S_LevelGiftIcon_Refresh.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        int value = b.ReadInt32();
                        // Accepts wire values 1, 2 and 3. A 0 on the wire has no case and is
                        // reported through ThrowEnumException like any other unknown value.
                        switch (value) {
                            case 1:
                                x = global::core.ProtoEnum.IconShowType.IST_Normal;
                                break;
                            case 2:
                                x = global::core.ProtoEnum.IconShowType.IST_HaveGift;
                                break;
                            case 3:
                                x = global::core.ProtoEnum.IconShowType.IST_Completed;
                                break;
                            default:
                                b.ThrowEnumException((global::System.Type) typeof(global::core.ProtoEnum.IconShowType), value);
                                break;
                        }
                        // Assigned only after the match, so a value read earlier in this loop is
                        // replaced by the later one.
                        a.ist = x;
                    }
                    break;
                case 2:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGiftIcon_Refresh.data x_ = new global::c2g.S_LevelGiftIcon_Refresh.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.curLevel = b.ReadInt32();
                    break;
                case 3:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGiftIcon_Refresh.data x_ = new global::c2g.S_LevelGiftIcon_Refresh.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    a.nextLevel = b.ReadInt32();
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelGiftIcon_Refresh.data x_ = new global::c2g.S_LevelGiftIcon_Refresh.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null) {
            {
                global::c2g.S_LevelGiftIcon_Refresh.data x_ = new global::c2g.S_LevelGiftIcon_Refresh.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
    /// <summary>
    /// Writes S_LevelProgressList.data, whose only field is the repeated LevelInfo list. Each
    /// element becomes one field-1 sub-item, so a null or empty list produces a body of extension
    /// data only.
    /// </summary>
    static void Write(global::c2g.S_LevelProgressList.data a, ProtoBuf.ProtoWriter b) {
        if (((object) ((object) a).GetType()) != (typeof(global::c2g.S_LevelProgressList.data))) {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LevelProgressList.data), ((object) a).GetType());
        }
        {
            global::System.Collections.Generic.List<global::core.LevelInfo.data> x = a.infos;
            if (x != null) {
                global::System.Collections.Generic.List<global::core.LevelInfo.data>.Enumerator en = x.GetEnumerator();
                while (en.MoveNext()) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader((int) 1, ProtoBuf.WireType.String, b);
                    SubItemToken token_ = ProtoBuf.ProtoWriter.StartSubItem(en.Current, b);
                    {
                        Write(en.Current, b);
                    }
                    ProtoBuf.ProtoWriter.EndSubItem(token_, b);
                }
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
    }
    /// <summary>
    /// Reads S_LevelProgressList.data. Consecutive field-1 entries are gathered by the do-while,
    /// each passed to the LevelInfo.data reader with a null target.
    /// </summary>
    static global::c2g.S_LevelProgressList.data Read(global::c2g.S_LevelProgressList.data a, ProtoBuf.ProtoReader b) {
        int fn;
        while ((fn = b.ReadFieldHeader()) > 0) {
            switch (fn) {
                case 1:
                    if (a == null) {
                        {
                            global::c2g.S_LevelProgressList.data x_ = new global::c2g.S_LevelProgressList.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::core.LevelInfo.data> x = a.infos;
                        if (x == null) {
                            x = new global::System.Collections.Generic.List<global::core.LevelInfo.data>();
                        }
                        // Pins the loop to field 1; a following header with any other number ends
                        // the inner loop and goes back to the outer switch.
                        fn = b.FieldNumber;
                        do {
                            global::System.Collections.Generic.List<global::core.LevelInfo.data> ret = x;
                            {
                                {
                                    ProtoBuf.SubItemToken tok = ProtoBuf.ProtoReader.StartSubItem(b);
                                    global::core.LevelInfo.data txt = Read((global::core.LevelInfo.data) null, b);
                                    ProtoBuf.ProtoReader.EndSubItem(tok, b);
                                    ret.Add(txt);
                                }
                            }
                        } while (b.TryReadFieldHeader(fn));
                    }
                    break;
                default:
                    if (a == null) {
                        {
                            global::c2g.S_LevelProgressList.data x_ = new global::c2g.S_LevelProgressList.data();
                            ProtoBuf.ProtoReader.NoteObject(x_, b);
                            a = x_;
                        }
                    }
                    b.AppendExtensionData(a);
                    break;
            }
        }
        if (a == null) {
            {
                global::c2g.S_LevelProgressList.data x_ = new global::c2g.S_LevelProgressList.data();
                ProtoBuf.ProtoReader.NoteObject(x_, b);
                a = x_;
            }
        }
        return a;
    }
}
