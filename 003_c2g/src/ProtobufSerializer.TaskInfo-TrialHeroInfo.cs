/*
 * Serializes and deserializes a set of game data messages with protobuf-net, as hand-written Write
 * and Read overloads on the ProtobufSerializer type model. Each Write first checks that the object
 * is exactly the expected type. It then emits that type's fields as numbered field headers
 * followed by values, in ascending field-number order, and finally replays any unknown fields kept
 * from an earlier read. Each Read loops over field headers until the reader returns zero, creates
 * the target object lazily, assigns known fields by number and keeps unrecognised ones as
 * extension data. The award message nests a repeated item list, handled by calling the item
 * overloads inside length-prefixed sub-items.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{

    /// <summary>
    /// Encodes a task record as three varint fields, 1 to 3, followed by any retained extension
    /// data. The caller positions the writer; for a nested message it must have opened a sub-item
    /// first, as the award list does below. A null obj fails at the GetType call with a
    /// NullReferenceException before anything is written.
    /// </summary>
    private static void Write(core.TaskInfo.data obj, ProtoBuf.ProtoWriter dest)
    {
        // Compares the runtime type exactly, so a derived instance is rejected by
        // ThrowUnexpectedSubtype. The field layout below describes only this exact type, and a
        // subclass's extra members would otherwise be dropped without notice.
        if (((object)obj).GetType() != typeof(core.TaskInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TaskInfo.data), ((object)obj).GetType());
        }
        // All three ints are written even when zero, so every encoded task carries all three
        // fields. For example, taskId 5 gives header byte 0x08, which is (1 << 3) | 0 for field 1
        // with the varint wire type, then value byte 0x05. A completeCount of 0 still costs two
        // bytes: 0x10 and 0x00.
        int val1__ = ((core.TaskInfo.data)obj).taskId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 encodes a negative value as a sign-extended 64-bit varint, which takes ten
        // bytes. Small non-negative values take one byte each, and 300 becomes the two bytes 0xAC
        // 0x02.
        ProtoWriter.WriteInt32(val1__, dest);
        int val2__ = ((core.TaskInfo.data)obj).completeCount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2__, dest);
        int val3__ = ((core.TaskInfo.data)obj).isCompleted;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3__, dest);
        // Writes back fields that an earlier Read did not recognise and stored on the object. This
        // lets data from a newer schema survive a read and write round trip. The cast requires the
        // type to implement IExtensible and throws InvalidCastException if it does not.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a task record into obj, or into a new instance when obj is null. When obj is
    /// supplied, fields present in the stream overwrite its values and absent fields keep what was
    /// already there, so the call merges rather than resets. Fields may arrive in any order,
    /// because each header is dispatched by its number.
    /// </summary>
    private static core.TaskInfo.data Read(core.TaskInfo.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, or zero at the end of the stream or of
        // the current sub-item. That zero is what ends the loop, and the method relies on the
        // caller having opened the sub-item when this record is nested.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when the first field header arrives.
                        // NoteObject registers the new instance with the reader so the library can
                        // track objects it has created. The same guard is repeated in every case
                        // because any field number may come first.
                        if (obj == null)
                        {
                            object val = obj = new core.TaskInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        // Varint values wider than 32 bits are left for ReadInt32 to handle or
                        // reject. Repeated occurrences of field 1 simply overwrite taskId, so the
                        // last one wins.
                        int val1__ = source.ReadInt32();
                        ((core.TaskInfo.data)obj).taskId = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TaskInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val2__ = source.ReadInt32();
                        ((core.TaskInfo.data)obj).completeCount = val2__;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TaskInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val3__ = source.ReadInt32();
                        ((core.TaskInfo.data)obj).isCompleted = val3__;
                        continue;
                    }
                    // An unknown field number is not skipped. Its raw bytes are copied into the
                    // object's extension data, and the matching Write replays them at the end of
                    // the output.
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TaskInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        // Covers an empty message, such as a zero-length sub-item, in which no header was read and
        // no instance was made. The caller still receives a new default-valued object rather than
        // null.
        if (obj == null)
        {
            object val = obj = new core.TaskInfo.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TaskInfo.data)obj;
    }

    /// <summary>
    /// Encodes an award entry as three varint ints for the id and the rank bounds, then zero or
    /// more item sub-messages under field 4. No check relates minRank to maxRank; both are written
    /// exactly as stored.
    /// </summary>
    private static void Write(core.TDCActivityAward.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TDCActivityAward.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TDCActivityAward.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TDCActivityAward.data)obj).awardID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        int val2__ = ((core.TDCActivityAward.data)obj).minRank;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2__, dest);
        int val3__ = ((core.TDCActivityAward.data)obj).maxRank;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3__, dest);
        // A null itemList writes no field 4 at all, and an empty list does the same. A reader
        // therefore cannot tell null from empty, and on decode it sees only whether item entries
        // were present.
        var list = ((core.TDCActivityAward.data)obj).itemList;
        if (list != null)
        {
            var idx = list;
            using (var ie = idx.GetEnumerator())
                while (ie.MoveNext())
                {
                    var structure = ie.Current;
                    // Each element gets its own field-4 header with the length-delimited wire
                    // type, giving the byte 0x22, which is (4 << 3) | 2. Three items therefore
                    // produce three separate field-4 entries and never one packed block.
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    // StartSubItem reserves space for the length prefix and returns a token. The
                    // nested Write for the item type fills in the body, and EndSubItem uses the
                    // token to go back and fill in the real length. The three calls must stay
                    // paired in this order, or the length is wrong and later fields are misread.
                    var token = ProtoWriter.StartSubItem(structure, dest);
                    Write(structure, dest);
                    ProtoWriter.EndSubItem(token, dest);
                    continue;
                }
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes an award entry, merging into obj when it is given and otherwise creating one on the
    /// first field. Scalar fields follow the same overwrite rules as the other Read overloads.
    /// Field 4 is decoded as a run of nested item messages.
    /// </summary>
    private static core.TDCActivityAward.data Read(core.TDCActivityAward.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityAward.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val1__ = source.ReadInt32();
                        ((core.TDCActivityAward.data)obj).awardID = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityAward.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val2__ = source.ReadInt32();
                        ((core.TDCActivityAward.data)obj).minRank = val2__;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityAward.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val3__ = source.ReadInt32();
                        ((core.TDCActivityAward.data)obj).maxRank = val3__;
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityAward.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        // Takes the object's current list, or a new empty List when itemList is
                        // null, as the destination for the decoded items.
                        var structure = ((core.TDCActivityAward.data)obj).itemList;
                        if (structure == null)
                            structure = new List<core.UniformItem.data>();
                        int num4;
                        // Remembers the field number just read, which is 4, so the loop below can
                        // recognise more entries of the same field.
                        num4 = source.FieldNumber;
                        // Reads one item, then repeats while TryReadFieldHeader finds that the
                        // next header is also field 4. When the next field differs, the header is
                        // left unread and control returns to the outer loop, which dispatches it
                        // normally. Item entries that appear later, after another field, come back
                        // through this case and are decoded the same way.
                        do
                        {
                            // Opens the length-delimited item so that the nested Read stops at its
                            // end: inside it, ReadFieldHeader returns zero at the sub-item
                            // boundary. EndSubItem then checks that the reader sits exactly at
                            // that boundary before the outer message continues.
                            var token = ProtoReader.StartSubItem(source);
                            // Passing null makes the nested Read allocate a new item each time, so
                            // items are never merged into one another or into an existing element.
                            var var_structure = Read((core.UniformItem.data)null, source);
                            ProtoReader.EndSubItem(token, source);
                            structure.Add(var_structure);
                        } while (source.TryReadFieldHeader(num4));
                        continue;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityAward.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            object val = obj = new core.TDCActivityAward.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TDCActivityAward.data)obj;
    }

    /// <summary>
    /// Encodes an activity description. It writes the id, an optional title and a series of int
    /// settings as fields 1 to 9, then two more ints, fields 10 and 11, only when they are
    /// non-zero. Extension data follows last.
    /// </summary>
    private static void Write(core.TDCActivityInfo.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TDCActivityInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TDCActivityInfo.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TDCActivityInfo.data)obj).aid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        string val2__ = ((core.TDCActivityInfo.data)obj).title;
        // A null title is left out entirely, and on decode into a fresh object that field stays at
        // the type's default. An empty string is not null, so it is still written as a zero-length
        // value: header 0x12, then length byte 0x00.
        if (val2__ != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(val2__, dest);
        }
        // Fields 3 to 9 are plain varint ints written without any zero check, so each costs at
        // least two bytes even when it holds zero.
        int val3__ = ((core.TDCActivityInfo.data)obj).beginTime;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3__, dest);
        int val4__ = ((core.TDCActivityInfo.data)obj).endTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4__, dest);
        int val5__ = ((core.TDCActivityInfo.data)obj).rankShow;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5__, dest);
        int val6__ = ((core.TDCActivityInfo.data)obj).rankLimit;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6__, dest);
        int val7__ = ((core.TDCActivityInfo.data)obj).scoreBasic;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7__, dest);
        int val8__ = ((core.TDCActivityInfo.data)obj).scoreLimit;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8__, dest);
        int val9__ = ((core.TDCActivityInfo.data)obj).showCardId;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val9__, dest);
        int val10__ = ((core.TDCActivityInfo.data)obj).hasFreeTry;
        // Unlike the earlier fields, hasFreeTry is omitted when it is zero. When set, the header
        // byte is 0x50, which is (10 << 3) | 0. A reader decoding into a new object then sees the
        // type's default, presumably zero, for an absent field.
        if (val10__ != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val10__, dest);
        }
        int val11__ = ((core.TDCActivityInfo.data)obj).nextFreeTry;
        // Same zero rule for nextFreeTry, whose header byte is 0x58. A value of 0 and an absent
        // field therefore encode identically.
        if (val11__ != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val11__, dest);
        }
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes an activity description into obj, or into a new instance created on the first
    /// header. Eleven known field numbers are handled and anything else goes to extension data.
    /// When obj is supplied, fields missing from the stream keep their current values. This
    /// includes fields 10 and 11, which the matching Write omits whenever they are zero.
    /// </summary>
    private static core.TDCActivityInfo.data Read(core.TDCActivityInfo.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val1__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).aid = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        string val2__ = source.ReadString();
                        // Keeps the existing title when ReadString returns null; otherwise the
                        // decoded text replaces it. When the same field occurs twice, the later
                        // string wins.
                        if (val2__ != null) ((core.TDCActivityInfo.data)obj).title = val2__;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val3__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).beginTime = val3__;
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val4__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).endTime = val4__;
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val5__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).rankShow = val5__;
                        continue;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val6__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).rankLimit = val6__;
                        continue;
                    }
                    case 7:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val7__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).scoreBasic = val7__;
                        continue;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val8__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).scoreLimit = val8__;
                        continue;
                    }
                    case 9:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val9__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).showCardId = val9__;
                        continue;
                    }
                    case 10:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        // When the sender's value was zero this field is absent from the stream,
                        // so an existing obj keeps whatever hasFreeTry it held before the call.
                        int val10__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).hasFreeTry = val10__;
                        continue;
                    }
                    case 11:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val11__ = source.ReadInt32();
                        ((core.TDCActivityInfo.data)obj).nextFreeTry = val11__;
                        continue;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            object val = obj = new core.TDCActivityInfo.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TDCActivityInfo.data)obj;
    }

    /// <summary>
    /// Encodes one ranking entry. The rank, an id, an icon and a score are written unconditionally
    /// as varint ints, and the name is written as a length-delimited string when it is non-null.
    /// Field order is 1 to 5, then extension data.
    /// </summary>
    private static void Write(core.TDCActivityRankInfo.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TDCActivityRankInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TDCActivityRankInfo.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TDCActivityRankInfo.data)obj).rank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        int val2__ = ((core.TDCActivityRankInfo.data)obj).cid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2__, dest);
        string val3__ = ((core.TDCActivityRankInfo.data)obj).name;
        // Names are written as UTF-8 with a varint length prefix. A two-character name therefore
        // produces header 0x1A, length 0x02 and then two bytes, provided each character fits in
        // one UTF-8 byte.
        if (val3__ != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3__, dest);
        }
        int val4__ = ((core.TDCActivityRankInfo.data)obj).icon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4__, dest);
        int val5__ = ((core.TDCActivityRankInfo.data)obj).score;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5__, dest);
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a ranking entry with the same lazy creation, merge and extension rules as the other
    /// Read overloads. A null result from ReadString leaves any existing name in place.
    /// </summary>
    private static core.TDCActivityRankInfo.data Read(core.TDCActivityRankInfo.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityRankInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val1__ = source.ReadInt32();
                        ((core.TDCActivityRankInfo.data)obj).rank = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityRankInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val2__ = source.ReadInt32();
                        ((core.TDCActivityRankInfo.data)obj).cid = val2__;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityRankInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        string val3__ = source.ReadString();
                        if (val3__ != null) ((core.TDCActivityRankInfo.data)obj).name = val3__;
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityRankInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val4__ = source.ReadInt32();
                        ((core.TDCActivityRankInfo.data)obj).icon = val4__;
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityRankInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val5__ = source.ReadInt32();
                        ((core.TDCActivityRankInfo.data)obj).score = val5__;
                        continue;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TDCActivityRankInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            object val = obj = new core.TDCActivityRankInfo.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TDCActivityRankInfo.data)obj;
    }

    /// <summary>
    /// Encodes a defender record. Field 2 is a 64-bit id written with WriteInt64; the other numeric
    /// fields are 32-bit varints, and the name is optional. As in the other Write overloads, zero
    /// values are still written and only a null name is skipped.
    /// </summary>
    private static void Write(core.TJArenaDefender.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TJArenaDefender.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TJArenaDefender.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TJArenaDefender.data)obj).pos;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        long val2__ = ((core.TJArenaDefender.data)obj).cid;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        // A 64-bit varint takes up to ten bytes. Readers must decode field 2 as a 64-bit value,
        // because reading it as Int32 would fail or truncate once the id passes Int32.MaxValue.
        ProtoWriter.WriteInt64(val2__, dest);
        string val3__ = ((core.TJArenaDefender.data)obj).name;
        if (val3__ != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(val3__, dest);
        }
        int val4__ = ((core.TJArenaDefender.data)obj).icon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4__, dest);
        int val5__ = ((core.TJArenaDefender.data)obj).grade;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5__, dest);
        int val6__ = ((core.TJArenaDefender.data)obj).score;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6__, dest);
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a defender record into obj, or into a new instance when obj is null. Field 2 is read
    /// as a 64-bit value to match the Write side, and unknown fields are kept as extension data.
    /// </summary>
    private static core.TJArenaDefender.data Read(core.TJArenaDefender.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val1__ = source.ReadInt32();
                        ((core.TJArenaDefender.data)obj).pos = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        // ReadInt64 accepts the full signed 64-bit range that the Write side can
                        // produce.
                        long val2__ = source.ReadInt64();
                        ((core.TJArenaDefender.data)obj).cid = val2__;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        string val3__ = source.ReadString();
                        if (val3__ != null) ((core.TJArenaDefender.data)obj).name = val3__;
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val4__ = source.ReadInt32();
                        ((core.TJArenaDefender.data)obj).icon = val4__;
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val5__ = source.ReadInt32();
                        ((core.TJArenaDefender.data)obj).grade = val5__;
                        continue;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val6__ = source.ReadInt32();
                        ((core.TJArenaDefender.data)obj).score = val6__;
                        continue;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaDefender.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            object val = obj = new core.TJArenaDefender.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TJArenaDefender.data)obj;
    }

    /// <summary>
    /// Encodes a two-field gift record, id and status, both as unconditional varints, followed by
    /// any retained extension data. An instance with both values zero still produces four bytes:
    /// 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void Write(core.TJArenaGift.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TJArenaGift.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TJArenaGift.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TJArenaGift.data)obj).id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        int val2__ = ((core.TJArenaGift.data)obj).status;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2__, dest);
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes a gift record. With an empty input it returns a new default instance, and with
    /// repeated fields the last value wins.
    /// </summary>
    private static core.TJArenaGift.data Read(core.TJArenaGift.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaGift.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val1__ = source.ReadInt32();
                        ((core.TJArenaGift.data)obj).id = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaGift.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val2__ = source.ReadInt32();
                        ((core.TJArenaGift.data)obj).status = val2__;
                        continue;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaGift.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            object val = obj = new core.TJArenaGift.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TJArenaGift.data)obj;
    }

    /// <summary>
    /// Encodes arena status and counters as six unconditional varint fields in ascending order,
    /// then extension data. No relation between win, lose and winTotal is checked or enforced here;
    /// each is written as stored.
    /// </summary>
    private static void Write(core.TJArenaInfo.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TJArenaInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TJArenaInfo.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TJArenaInfo.data)obj).status;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        int val2__ = ((core.TJArenaInfo.data)obj).remain;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2__, dest);
        int val3__ = ((core.TJArenaInfo.data)obj).grade;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3__, dest);
        int val4__ = ((core.TJArenaInfo.data)obj).win;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4__, dest);
        int val5__ = ((core.TJArenaInfo.data)obj).lose;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5__, dest);
        int val6__ = ((core.TJArenaInfo.data)obj).winTotal;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6__, dest);
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }

    /// <summary>
    /// Decodes arena status and counters. Each field number maps directly to one int member, and a
    /// repeated field overwrites the earlier value. The counters are not cross-checked after
    /// decoding, so the object holds exactly what the stream carried.
    /// </summary>
    private static core.TJArenaInfo.data Read(core.TJArenaInfo.data obj, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val1__ = source.ReadInt32();
                        ((core.TJArenaInfo.data)obj).status = val1__;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val2__ = source.ReadInt32();
                        ((core.TJArenaInfo.data)obj).remain = val2__;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val3__ = source.ReadInt32();
                        ((core.TJArenaInfo.data)obj).grade = val3__;
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val4__ = source.ReadInt32();
                        ((core.TJArenaInfo.data)obj).win = val4__;
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val5__ = source.ReadInt32();
                        ((core.TJArenaInfo.data)obj).lose = val5__;
                        continue;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        int val6__ = source.ReadInt32();
                        ((core.TJArenaInfo.data)obj).winTotal = val6__;
                        continue;
                    }
                    default:
                    {
                        if (obj == null)
                        {
                            object val = obj = new core.TJArenaInfo.data();
                            ProtoReader.NoteObject(val, source);
                        }
                        source.AppendExtensionData((IExtensible)obj);
                        continue;
                    }
            }
        }
        if (obj == null)
        {
            object val = obj = new core.TJArenaInfo.data();
            ProtoReader.NoteObject(val, source);
        }
        return (core.TJArenaInfo.data)obj;
    }

    /// <summary>
    /// Encodes hero reference ids and damage multiples as eight unconditional varint fields. The
    /// weekly entries come first, at fields 1 and 5, and the three numbered daily entries take
    /// fields 2 to 4 and 6 to 8. Each slot keeps its own field number, so swapping two suffixes
    /// changes which slot a decoder fills.
    /// </summary>
    private static void Write(core.TrialHeroInfo.data obj, ProtoBuf.ProtoWriter dest)
    {
        if (((object)obj).GetType() != typeof(core.TrialHeroInfo.data))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(core.TrialHeroInfo.data), ((object)obj).GetType());
        }
        int val1__ = ((core.TrialHeroInfo.data)obj).weeklyHeroRefId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val1__, dest);
        int val2__ = ((core.TrialHeroInfo.data)obj).dailyHeroRefId_1;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val2__, dest);
        int val3__ = ((core.TrialHeroInfo.data)obj).dailyHeroRefId_2;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val3__, dest);
        int val4__ = ((core.TrialHeroInfo.data)obj).dailyHeroRefId_3;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val4__, dest);
        // Multiples are plain ints on the wire; any scaling applied to them is decided outside
        // this method.
        int val5__ = ((core.TrialHeroInfo.data)obj).weeklyHeroDmgMultiple;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val5__, dest);
        int val6__ = ((core.TrialHeroInfo.data)obj).dailyHeroDmgMultiple_1;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val6__, dest);
        int val7__ = ((core.TrialHeroInfo.data)obj).dailyHeroDmgMultiple_2;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val7__, dest);
        int val8__ = ((core.TrialHeroInfo.data)obj).dailyHeroDmgMultiple_3;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(val8__, dest);
        // Retained unknown fields are appended after field 8. A reader that knows newer field
        // numbers can therefore still recover them from data that passed through this code.
        ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
}
