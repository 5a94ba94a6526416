/*
 * Encodes and decodes the nested data types under c2g in protocol buffer wire format, with one
 * static Write and Read pair per type, each chosen by its parameter type. Each Write rejects
 * anything but the exact type, emits each nonzero or nonempty member under a fixed field number,
 * and then replays any extension data the object carries. Each Read loops over field headers until
 * ReadFieldHeader returns 0. It creates the target on first need, assigns known field numbers to
 * members, and stores any other field as extension data. Nothing is shared between the pairs
 * beyond the reader or writer passed in and each object's own extension store.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// C_SignIn.data has no declared members, so only its stored extension data reaches the wire;
    /// an instance holding none encodes to zero bytes.
    /// </summary>
    private static void Write(global::c2g.C_SignIn.data obj, ProtoWriter writer) {
        // obj must be non-null, because GetType is called on it. A subclass instance is refused
        // through ThrowUnexpectedSubtype rather than written with this type's layout, which would
        // drop the subclass's own fields.
        if (obj.GetType() != typeof(global::c2g.C_SignIn.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SignIn.data), obj.GetType());
        // Replays fields that an earlier Read could not match and parked in the object's extension
        // store, so fields unknown on this side still survive a read-then-write round trip.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// obj may be null, in which case a fresh instance is returned; if obj is an existing instance,
    /// decoded data is merged into it and the same reference is returned.
    /// </summary>
    private static global::c2g.C_SignIn.data Read(global::c2g.C_SignIn.data obj, ProtoReader reader) {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or the enclosing sub-message, which
        // ends the loop. Here every header is unknown, so field itself is never inspected.
        while ((field = reader.ReadFieldHeader()) > 0) {
            // The instance is created only once a field actually arrives. NoteObject registers it
            // with the reader before anything is stored into it, for the reader's object tracking.
            if (obj == null) { global::c2g.C_SignIn.data __newInstance = new global::c2g.C_SignIn.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
            // Consumes the field's value and keeps it in the object's extension data, which also
            // leaves the reader positioned at the next header.
            reader.AppendExtensionData((IExtensible)obj);
        }
        // Reached with obj still null only when the input held no fields at all, for example zero
        // bytes; the caller then gets an empty instance rather than null.
        if (obj == null) { global::c2g.C_SignIn.data __newInstance = new global::c2g.C_SignIn.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// Same shape as C_SignIn.data: no members, so the output is only replayed extension data.
    /// </summary>
    private static void Write(global::c2g.C_SparList.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SparList.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SparList.data), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Every field of C_SparList.data is unknown here, so all of them land in extension data, and
    /// empty input yields a new empty instance.
    /// </summary>
    private static global::c2g.C_SparList.data Read(global::c2g.C_SparList.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) { global::c2g.C_SparList.data __newInstance = new global::c2g.C_SparList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
            reader.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) { global::c2g.C_SparList.data __newInstance = new global::c2g.C_SparList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// storeType travels as field 1 with varint encoding.
    /// </summary>
    private static void Write(global::c2g.C_StoreGoodsList.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_StoreGoodsList.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_StoreGoodsList.data), obj.GetType());
        int _storeType = obj.storeType;
        // A value of 0 is left out entirely, so a reader keeps the member's default. For example,
        // storeType 3 encodes as bytes 08 03 (field 1, wire type 0, then 3). A negative value is
        // sign-extended to 64 bits and takes ten varint bytes.
        if(_storeType != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_storeType, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_StoreGoodsList.data Read(global::c2g.C_StoreGoodsList.data obj, ProtoReader reader) {
        int field;
        // Dispatches on the field number; each case ends in continue, so control returns to the
        // header read for the next field.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.storeType*/: {
                if (obj == null) { global::c2g.C_StoreGoodsList.data __newInstance = new global::c2g.C_StoreGoodsList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // If field 1 appears more than once, each occurrence overwrites the member, so the
                // last value in the stream wins.
                int _storeType = reader.ReadInt32();
                obj.storeType = _storeType;
                continue;
            } default: {
                // Any number other than 1 is preserved as extension data instead of being
                // discarded, and the matching Write re-emits it after storeType.
                if (obj == null) { global::c2g.C_StoreGoodsList.data __newInstance = new global::c2g.C_StoreGoodsList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_StoreGoodsList.data __newInstance = new global::c2g.C_StoreGoodsList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// C_SubmitConsumeLottery.data declares no members, so the encoded form is only the extension
    /// data it carries.
    /// </summary>
    private static void Write(global::c2g.C_SubmitConsumeLottery.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SubmitConsumeLottery.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SubmitConsumeLottery.data), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// With no known field numbers, the loop passes every field to the extension store.
    /// </summary>
    private static global::c2g.C_SubmitConsumeLottery.data Read(global::c2g.C_SubmitConsumeLottery.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) { global::c2g.C_SubmitConsumeLottery.data __newInstance = new global::c2g.C_SubmitConsumeLottery.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
            reader.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) { global::c2g.C_SubmitConsumeLottery.data __newInstance = new global::c2g.C_SubmitConsumeLottery.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// C_SubmitRechargeLottery.data declares no members; the method writes only its extension data,
    /// after the same exact-type check.
    /// </summary>
    private static void Write(global::c2g.C_SubmitRechargeLottery.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SubmitRechargeLottery.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SubmitRechargeLottery.data), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_SubmitRechargeLottery.data Read(global::c2g.C_SubmitRechargeLottery.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) { global::c2g.C_SubmitRechargeLottery.data __newInstance = new global::c2g.C_SubmitRechargeLottery.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
            reader.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) { global::c2g.C_SubmitRechargeLottery.data __newInstance = new global::c2g.C_SubmitRechargeLottery.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// C_SweepEndless.data declares no members; the encoded form is only its extension data.
    /// </summary>
    private static void Write(global::c2g.C_SweepEndless.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SweepEndless.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SweepEndless.data), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Same pass-through read: all fields go to extension data, and an empty input still produces
    /// an instance.
    /// </summary>
    private static global::c2g.C_SweepEndless.data Read(global::c2g.C_SweepEndless.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) { global::c2g.C_SweepEndless.data __newInstance = new global::c2g.C_SweepEndless.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
            reader.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) { global::c2g.C_SweepEndless.data __newInstance = new global::c2g.C_SweepEndless.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// chipId goes out as field 1 and count as field 2, both as varints, each skipped when 0.
    /// </summary>
    private static void Write(global::c2g.C_SynthesisCard.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SynthesisCard.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SynthesisCard.data), obj.GetType());
        int _chipId = obj.chipId;
        // Worked example: chipId 5 and count 2 encode as 08 05 10 02. With count 0, only 08 05 is
        // written, and a reader leaves count at its default.
        if(_chipId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_chipId, writer); } else { }
        int _count = obj.count;
        if(_count != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteInt32(_count, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_SynthesisCard.data Read(global::c2g.C_SynthesisCard.data obj, ProtoReader reader) {
        int field;
        // Fields are matched by number, not position, so 10 02 08 05 decodes to the same chipId 5
        // and count 2 as the ordered form.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.chipId*/: {
                if (obj == null) { global::c2g.C_SynthesisCard.data __newInstance = new global::c2g.C_SynthesisCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // ReadInt32 accepts the ten-byte varint that Write produces for negative values,
                // so negative chipId values round-trip.
                int _chipId = reader.ReadInt32();
                obj.chipId = _chipId;
                continue;
            }
            case 2/*.count*/: {
                if (obj == null) { global::c2g.C_SynthesisCard.data __newInstance = new global::c2g.C_SynthesisCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _count = reader.ReadInt32();
                obj.count = _count;
                continue;
            }
            default: {
                // An unrecognised field number lands in extension data, so a newer peer's extra
                // fields are kept and written back out.
                if (obj == null) { global::c2g.C_SynthesisCard.data __newInstance = new global::c2g.C_SynthesisCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        // An input holding no fields still returns a fresh instance with chipId and count at their
        // defaults.
        if (obj == null) { global::c2g.C_SynthesisCard.data __newInstance = new global::c2g.C_SynthesisCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// Same two-field layout as C_SynthesisCard.data, with equipId as field 1 and count as field 2.
    /// The bytes are identical for equal numbers, so only the surrounding context tells the two
    /// types apart.
    /// </summary>
    private static void Write(global::c2g.C_SynthesisEquip.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SynthesisEquip.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SynthesisEquip.data), obj.GetType());
        int _equipId = obj.equipId;
        if(_equipId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_equipId, writer); } else { }
        int _count = obj.count;
        if(_count != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteInt32(_count, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_SynthesisEquip.data Read(global::c2g.C_SynthesisEquip.data obj, ProtoReader reader) {
        int field;
        // equipId and count may arrive in either order; a repeated number overwrites the earlier
        // value.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.equipId*/: {
                if (obj == null) { global::c2g.C_SynthesisEquip.data __newInstance = new global::c2g.C_SynthesisEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _equipId = reader.ReadInt32();
                obj.equipId = _equipId;
                continue;
            }
            case 2/*.count*/: {
                if (obj == null) { global::c2g.C_SynthesisEquip.data __newInstance = new global::c2g.C_SynthesisEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _count = reader.ReadInt32();
                obj.count = _count;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_SynthesisEquip.data __newInstance = new global::c2g.C_SynthesisEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_SynthesisEquip.data __newInstance = new global::c2g.C_SynthesisEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// runeId is field 1 and count is field 2, both varints and both skipped when 0.
    /// </summary>
    private static void Write(global::c2g.C_SynthesisRune.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SynthesisRune.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SynthesisRune.data), obj.GetType());
        int _runeId = obj.runeId;
        if(_runeId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_runeId, writer); } else { }
        int _count = obj.count;
        if(_count != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteInt32(_count, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_SynthesisRune.data Read(global::c2g.C_SynthesisRune.data obj, ProtoReader reader) {
        int field;
        // Decodes runeId and count by field number; all other numbers are kept as extension data.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.runeId*/: {
                if (obj == null) { global::c2g.C_SynthesisRune.data __newInstance = new global::c2g.C_SynthesisRune.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _runeId = reader.ReadInt32();
                obj.runeId = _runeId;
                continue;
            }
            case 2/*.count*/: {
                if (obj == null) { global::c2g.C_SynthesisRune.data __newInstance = new global::c2g.C_SynthesisRune.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _count = reader.ReadInt32();
                obj.count = _count;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_SynthesisRune.data __newInstance = new global::c2g.C_SynthesisRune.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_SynthesisRune.data __newInstance = new global::c2g.C_SynthesisRune.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// sparId is field 1 and count is field 2, following the same omit-when-zero rule.
    /// </summary>
    private static void Write(global::c2g.C_SynthesisSpar.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_SynthesisSpar.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_SynthesisSpar.data), obj.GetType());
        int _sparId = obj.sparId;
        if(_sparId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_sparId, writer); } else { }
        int _count = obj.count;
        if(_count != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteInt32(_count, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_SynthesisSpar.data Read(global::c2g.C_SynthesisSpar.data obj, ProtoReader reader) {
        int field;
        // Decodes sparId and count by field number; all other numbers are kept as extension data.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.sparId*/: {
                if (obj == null) { global::c2g.C_SynthesisSpar.data __newInstance = new global::c2g.C_SynthesisSpar.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _sparId = reader.ReadInt32();
                obj.sparId = _sparId;
                continue;
            }
            case 2/*.count*/: {
                if (obj == null) { global::c2g.C_SynthesisSpar.data __newInstance = new global::c2g.C_SynthesisSpar.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _count = reader.ReadInt32();
                obj.count = _count;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_SynthesisSpar.data __newInstance = new global::c2g.C_SynthesisSpar.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_SynthesisSpar.data __newInstance = new global::c2g.C_SynthesisSpar.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// sId is a long here and is written with WriteInt64 as field 1, skipped when 0; values above
    /// the int range need up to ten varint bytes.
    /// </summary>
    private static void Write(global::c2g.C_TakedownEquip.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_TakedownEquip.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_TakedownEquip.data), obj.GetType());
        long _sId = obj.sId;
        if(_sId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt64(_sId, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_TakedownEquip.data Read(global::c2g.C_TakedownEquip.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.sId*/: {
                if (obj == null) { global::c2g.C_TakedownEquip.data __newInstance = new global::c2g.C_TakedownEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // ReadInt64 reads the full 64-bit varint, so values written by the Write above
                // come back unchanged.
                long _sId = reader.ReadInt64();
                obj.sId = _sId;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_TakedownEquip.data __newInstance = new global::c2g.C_TakedownEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_TakedownEquip.data __newInstance = new global::c2g.C_TakedownEquip.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// Writes the list unpacked: every element gets its own field-1 header, with no length prefix
    /// around the group.
    /// </summary>
    private static void Write(global::c2g.C_TakedownEquipList.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_TakedownEquipList.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_TakedownEquipList.data), obj.GetType());
        System.Collections.Generic.List<long> _sId = obj.sId;
        // A null list and an empty list both produce no field-1 output, so a reader cannot tell
        // the two apart.
        if (_sId != null) { System.Collections.Generic.List<long>.Enumerator en = _sId.GetEnumerator();
        // The enumerator is advanced before the current element is written, so hasNext already
        // describes the following element when the write happens. Each element is still written
        // exactly once, in list order.
        bool hasNext = en.MoveNext();
        while (hasNext) {
            long _sItem = en.Current;
            // Elements are not filtered for zero. A list of 5 and 0 encodes as 08 05 08 00, so
            // zero entries survive, unlike the scalar fields elsewhere.
            hasNext = en.MoveNext();
            { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt64(_sItem, writer); }
        } }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_TakedownEquipList.data Read(global::c2g.C_TakedownEquipList.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.sId*/: {
                if (obj == null) { global::c2g.C_TakedownEquipList.data __newInstance = new global::c2g.C_TakedownEquipList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // When the object already holds a list, decoded values are added after the entries
                // it already has rather than replacing them.
                System.Collections.Generic.List<long> _sId = obj.sId;
                if (_sId == null) { _sId = new System.Collections.Generic.List<long>(); }
                // A non-length-delimited wire type means the unpacked form. TryReadFieldHeader
                // consumes the next header only if it carries the same field number, so a run of
                // 08 05 08 07 is read in one pass and any other header is left for the outer loop.
                if(reader.WireType != WireType.String) { int fieldNumber = reader.FieldNumber; do { _sId.Add(reader.ReadInt64()); } while (reader.TryReadFieldHeader(fieldNumber)); } else {
                // Wire type String here means the packed form: one length prefix followed by bare
                // varints. For example, 0A 02 05 07 yields the values 5 and 7.
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // HasSubValue stops at the end of the length-prefixed region. EndSubItem then
                // closes the region so the outer loop resumes at the next header.
                while (ProtoReader.HasSubValue(WireType.Varint, reader)) { _sId.Add(reader.ReadInt64()); } ProtoReader.EndSubItem(token, reader); }
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_TakedownEquipList.data __newInstance = new global::c2g.C_TakedownEquipList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // Numbers other than 1 go to extension data, whichever form, packed or unpacked,
                // field 1 arrived in.
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_TakedownEquipList.data __newInstance = new global::c2g.C_TakedownEquipList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// C_TripleStarAwardList.data declares no members; the encoded form is only its extension data.
    /// </summary>
    private static void Write(global::c2g.C_TripleStarAwardList.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_TripleStarAwardList.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_TripleStarAwardList.data), obj.GetType());
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Pass-through read: every field is kept as extension data, and empty input yields a new
    /// instance.
    /// </summary>
    private static global::c2g.C_TripleStarAwardList.data Read(global::c2g.C_TripleStarAwardList.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) {
            if (obj == null) { global::c2g.C_TripleStarAwardList.data __newInstance = new global::c2g.C_TripleStarAwardList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
            reader.AppendExtensionData((IExtensible)obj);
        }
        if (obj == null) { global::c2g.C_TripleStarAwardList.data __newInstance = new global::c2g.C_TripleStarAwardList.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// cardId is field 1 as an int32 varint, omitted when 0.
    /// </summary>
    private static void Write(global::c2g.C_UnlockCard.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_UnlockCard.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_UnlockCard.data), obj.GetType());
        int _cardId = obj.cardId;
        if(_cardId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_cardId, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_UnlockCard.data Read(global::c2g.C_UnlockCard.data obj, ProtoReader reader) {
        int field;
        // Field 1 sets cardId; a repeated field 1 keeps the last value read.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.cardId*/: {
                if (obj == null) { global::c2g.C_UnlockCard.data __newInstance = new global::c2g.C_UnlockCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _cardId = reader.ReadInt32();
                obj.cardId = _cardId;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_UnlockCard.data __newInstance = new global::c2g.C_UnlockCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_UnlockCard.data __newInstance = new global::c2g.C_UnlockCard.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// achieveId is field 1 as an int32 varint, omitted when 0.
    /// </summary>
    private static void Write(global::c2g.C_UpdateAchieve.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_UpdateAchieve.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_UpdateAchieve.data), obj.GetType());
        int _achieveId = obj.achieveId;
        if(_achieveId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_achieveId, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_UpdateAchieve.data Read(global::c2g.C_UpdateAchieve.data obj, ProtoReader reader) {
        int field;
        // Field 1 sets achieveId; any other number is kept as extension data.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.achieveId*/: {
                if (obj == null) { global::c2g.C_UpdateAchieve.data __newInstance = new global::c2g.C_UpdateAchieve.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _achieveId = reader.ReadInt32();
                obj.achieveId = _achieveId;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_UpdateAchieve.data __newInstance = new global::c2g.C_UpdateAchieve.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_UpdateAchieve.data __newInstance = new global::c2g.C_UpdateAchieve.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// cId (long, field 1) and idx (int, field 2) are varints. value (field 3) is length-delimited
    /// text, and each is written only when it differs from its default.
    /// </summary>
    private static void Write(global::c2g.C_UpdateClientData.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_UpdateClientData.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_UpdateClientData.data), obj.GetType());
        long _cId = obj.cId;
        if(_cId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt64(_cId, writer); } else { }
        int _idx = obj.idx;
        if(_idx != 0) { ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer); ProtoWriter.WriteInt32(_idx, writer); } else { }
        string _value = obj.value;
        // Both null and the empty string are left out, so after a round trip either one comes back
        // as whatever default the reader's instance holds.
        if (_value != null && _value != "") { ProtoWriter.WriteFieldHeader(3, WireType.String, writer); ProtoWriter.WriteString(_value, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_UpdateClientData.data Read(global::c2g.C_UpdateClientData.data obj, ProtoReader reader) {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.cId*/: {
                if (obj == null) { global::c2g.C_UpdateClientData.data __newInstance = new global::c2g.C_UpdateClientData.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // cId is read as a full 64-bit varint, matching WriteInt64 in Write.
                long _cId = reader.ReadInt64();
                obj.cId = _cId;
                continue;
            }
            case 2/*.idx*/: {
                if (obj == null) { global::c2g.C_UpdateClientData.data __newInstance = new global::c2g.C_UpdateClientData.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _idx = reader.ReadInt32();
                obj.idx = _idx;
                continue;
            }
            case 3/*.value*/: {
                if (obj == null) { global::c2g.C_UpdateClientData.data __newInstance = new global::c2g.C_UpdateClientData.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                // The member is assigned only when ReadString returns a non-null result. A present
                // but zero-length field 3 therefore sets value to an empty string, while a null
                // result leaves the earlier value in place.
                string _value = reader.ReadString(); if (_value != null) { obj.value = _value; }
                continue;
            }
            default: {
                // Numbers other than 1, 2 and 3 are kept as extension data and replayed after
                // value in Write.
                if (obj == null) { global::c2g.C_UpdateClientData.data __newInstance = new global::c2g.C_UpdateClientData.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        if (obj == null) { global::c2g.C_UpdateClientData.data __newInstance = new global::c2g.C_UpdateClientData.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }

    /// <summary>
    /// Here sId is an int written with WriteInt32, while in C_TakedownEquip.data it is a long.
    /// Non-negative values share the same varint bytes, but values beyond the int range need both
    /// sides to use the wider type.
    /// </summary>
    private static void Write(global::c2g.C_UpgradeCardLeaderSkillLvl.data obj, ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.C_UpgradeCardLeaderSkillLvl.data)) ThrowUnexpectedSubtype(typeof(global::c2g.C_UpgradeCardLeaderSkillLvl.data), obj.GetType());
        int _sId = obj.sId;
        if(_sId != 0) { ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer); ProtoWriter.WriteInt32(_sId, writer); } else { }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    private static global::c2g.C_UpgradeCardLeaderSkillLvl.data Read(global::c2g.C_UpgradeCardLeaderSkillLvl.data obj, ProtoReader reader) {
        int field;
        // Field 1 sets sId through ReadInt32; any other number is kept as extension data.
        while ((field = reader.ReadFieldHeader()) > 0) switch(field) {
            case 1/*.sId*/: {
                if (obj == null) { global::c2g.C_UpgradeCardLeaderSkillLvl.data __newInstance = new global::c2g.C_UpgradeCardLeaderSkillLvl.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                int _sId = reader.ReadInt32();
                obj.sId = _sId;
                continue;
            }
            default: {
                if (obj == null) { global::c2g.C_UpgradeCardLeaderSkillLvl.data __newInstance = new global::c2g.C_UpgradeCardLeaderSkillLvl.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
                reader.AppendExtensionData((IExtensible)obj);
                continue;
            }
        }
        // As in every Read here, an input holding no fields still returns a non-null instance with
        // sId at its default.
        if (obj == null) { global::c2g.C_UpgradeCardLeaderSkillLvl.data __newInstance = new global::c2g.C_UpgradeCardLeaderSkillLvl.data(); ProtoReader.NoteObject(__newInstance, reader); obj = __newInstance; }
        return obj;
    }
}
