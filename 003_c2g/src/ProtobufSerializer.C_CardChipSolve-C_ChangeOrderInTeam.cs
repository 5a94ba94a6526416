/*
 * Serializes and deserializes card and team request payloads in the protocol buffers wire format.
 * Each payload type has a Write that turns an instance into numbered fields and a Read that
 * rebuilds an instance from a ProtoReader. Every Read loops over field headers until the reader
 * reports zero. It creates the instance on the first field it sees, or at the end if no field
 * arrived, and sends unrecognised field numbers into the instance's extension data. Every Write
 * rejects subclasses, emits its fields in ascending field-number order and skips zero scalars and
 * null lists. It ends by appending stored extension data, so unknown fields survive a read
 * followed by a write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Decodes C_CardChipSolve.data, whose field 1 carries chipIds and field 2 carries chipCounts,
    /// both as repeated int32 values. Each list field accepts both encodings a repeated number can
    /// arrive in: one header per element, or a single packed block.
    /// </summary>
    private static global::c2g.C_CardChipSolve.data Read(global::c2g.C_CardChipSolve.data instance, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number, or zero once this message is exhausted,
        // which ends the loop. An empty message never enters the loop and falls through to the
        // creation at the bottom.
        while ((num = source.ReadFieldHeader()) > 0) {
            List<int> intList;
            int num3;
            switch (num) {
                case 1:
                    // The instance is created only when a field is actually met, so an instance
                    // passed in by the caller is filled in place rather than replaced.
                    if (instance == null) {
                        instance = new global::c2g.C_CardChipSolve.data();
                        // The freshly created object is handed to the reader through NoteObject
                        // right away, before any of its fields are filled.
                        ProtoReader.NoteObject(instance, source);
                    }
                    // A list already present on the instance is appended to, not cleared, so
                    // values it held before the call stay ahead of the decoded ones.
                    intList = instance.chipIds;
                    if (intList == null) {
                        intList = new List<int>();
                    }
                    // Any wire type other than length-delimited is treated as the unpacked form
                    // with one varint per header. For example, ids 3 and 7 sent unpacked arrive as
                    // 0x08 0x03 0x08 0x07, where 0x08 is field 1 with the varint wire type.
                    if (source.WireType != WireType.String) {
                        // The field number is remembered so TryReadFieldHeader can consume
                        // directly following headers with the same number. The first header with a
                        // different number is left for the outer ReadFieldHeader.
                        num3 = source.FieldNumber;
                        do {
                            intList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        // Packed form: one length-delimited block of back-to-back varints, e.g.
                        // ids 3 and 7 as 0x0A 0x02 0x03 0x07. StartSubItem confines reading to
                        // that block, and HasSubValue turns false at its end.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            intList.Add(source.ReadInt32());
                        }
                        // EndSubItem takes the token from the matching StartSubItem and restores
                        // the outer message's bounds; reading the next header before this would
                        // read inside the wrong limits.
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                // Field 2 follows exactly the same rules as field 1, including the
                // append-to-existing behaviour and both encodings, but targets chipCounts.
                case 2:
                    if (instance == null) {
                        instance = new global::c2g.C_CardChipSolve.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    intList = instance.chipCounts;
                    if (intList == null) {
                        intList = new List<int>();
                    }
                    if (source.WireType != WireType.String) {
                        num3 = source.FieldNumber;
                        do {
                            intList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            intList.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token2, source);
                    }
                    continue;
                // Unknown field numbers are not simply skipped: AppendExtensionData stores the raw
                // field on the instance so a later Write can emit it unchanged.
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardChipSolve.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        // Reached with the instance still null only when no field was read, so empty input yields
        // a new default instance and this method never returns null.
        if (instance == null) {
            instance = new global::c2g.C_CardChipSolve.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes the single int32 field sId under field number 1. A value of 0 is left out entirely,
    /// and the Read below restores it as 0 because an absent field keeps the default. For example,
    /// sId 5 encodes as 0x08 0x05.
    /// </summary>
    private static void Write(global::c2g.C_CardInfo.data instance, ProtoWriter dest)
    {
        int num;
        // Only the exact declared type is accepted. An instance of a derived type goes to
        // ThrowUnexpectedSubtype instead of being written as its base type.
        if (instance.GetType() != typeof(global::c2g.C_CardInfo.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardInfo.data), instance.GetType());
        }
        if ((num = instance.sId) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data is written after the known fields, so preserved unknown fields follow
        // field 1 on the wire.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Mirrors the Write above. Because each field 1 assigns sId, a message that repeats field 1
    /// leaves the last value in place.
    /// </summary>
    private static global::c2g.C_CardInfo.data Read(global::c2g.C_CardInfo.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardInfo.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardInfo.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardInfo.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// C_CardList.data has no known fields, so only stored extension data is written; apart from
    /// the subtype check there is nothing else to emit.
    /// </summary>
    private static void Write(global::c2g.C_CardList.data instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::c2g.C_CardList.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardList.data), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// There is no switch here: every header, whatever its number, is routed to extension data, so
    /// all content of this message is kept only as unknown fields.
    /// </summary>
    private static global::c2g.C_CardList.data Read(global::c2g.C_CardList.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            if (instance == null) {
                instance = new global::c2g.C_CardList.data();
                ProtoReader.NoteObject(instance, source);
            }
            // AppendExtensionData reads the field's value as well as storing it, which moves the
            // reader past the field so the next ReadFieldHeader sees a new header.
            source.AppendExtensionData(instance);
        }
        if (instance == null) {
            instance = new global::c2g.C_CardList.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Here sId is 64-bit, unlike C_CardInfo, and goes out through WriteInt64 under the same varint
    /// wire type. The zero check uses 0L, so a zero sId is omitted.
    /// </summary>
    private static void Write(global::c2g.C_CardQualityUp.data instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::c2g.C_CardQualityUp.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardQualityUp.data), instance.GetType());
        }
        long num;
        if ((num = instance.sId) != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads field 1 with ReadInt64 to match the 64-bit width written above; every other field goes
    /// to extension data.
    /// </summary>
    private static global::c2g.C_CardQualityUp.data Read(global::c2g.C_CardQualityUp.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardQualityUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardQualityUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardQualityUp.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Same layout as C_CardQualityUp: a single int64 sId under field 1, omitted when zero,
    /// followed by extension data.
    /// </summary>
    private static void Write(global::c2g.C_CardQualityUpWithRune.data instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::c2g.C_CardQualityUpWithRune.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardQualityUpWithRune.data), instance.GetType());
        }
        long num;
        if ((num = instance.sId) != 0L) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decoding mirrors C_CardQualityUp: field 1 is read as int64 into sId, and the last occurrence
    /// wins if it repeats.
    /// </summary>
    private static global::c2g.C_CardQualityUpWithRune.data Read(global::c2g.C_CardQualityUpWithRune.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardQualityUpWithRune.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt64();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardQualityUpWithRune.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardQualityUpWithRune.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Emits fields in the order 1, 2, 3: sId, the sIdList elements, then expDust. The scalars are
    /// omitted when zero.
    /// </summary>
    private static void Write(global::c2g.C_CardRankUp.data instance, ProtoWriter dest)
    {
        int num;
        if (instance.GetType() != typeof(global::c2g.C_CardRankUp.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardRankUp.data), instance.GetType());
        }
        if ((num = instance.sId) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        List<int> intList;
        // The list is written unpacked, with a separate field-2 header before every element, so
        // [4, 9] becomes 0x10 0x04 0x10 0x09. Elements equal to 0 are still written, so [0, 5]
        // keeps both entries. A null or empty list contributes no bytes.
        if ((intList = instance.sIdList) != null) {
            foreach (int num2 in intList) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
        }
        // The num variable is reused for expDust after holding sId; a zero expDust is omitted like
        // sId.
        if ((num = instance.expDust) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes C_CardRankUp.data: field 1 into sId, field 2 as a repeated int32 list, field 3 into
    /// expDust, and anything else into extension data.
    /// </summary>
    private static global::c2g.C_CardRankUp.data Read(global::c2g.C_CardRankUp.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            int num3;
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRankUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRankUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<int> intList;
                    // An existing sIdList is appended to. Both the packed form and the unpacked
                    // form the Write above produces are accepted, so either kind of sender decodes
                    // here.
                    if ((intList = instance.sIdList) == null) {
                        intList = new List<int>();
                    }
                    if (source.WireType != WireType.String) {
                        num3 = source.FieldNumber;
                        do {
                            intList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            intList.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 3:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRankUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // expDust is a plain assignment, so a repeated field 3 keeps only its final
                    // value.
                    instance.expDust = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRankUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardRankUp.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes sId as field 1 and gotTypes as field 2, both int32 varints. Each is skipped when 0,
    /// so a message with both zero carries only extension data.
    /// </summary>
    private static void Write(global::c2g.C_CardRebirth.data instance, ProtoWriter dest)
    {
        int num;
        if (instance.GetType() != typeof(global::c2g.C_CardRebirth.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardRebirth.data), instance.GetType());
        }
        if ((num = instance.sId) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.gotTypes) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads sId from field 1 and gotTypes from field 2. A field missing from the message leaves
    /// that member at whatever value the instance already held.
    /// </summary>
    private static global::c2g.C_CardRebirth.data Read(global::c2g.C_CardRebirth.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRebirth.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRebirth.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.gotTypes = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardRebirth.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardRebirth.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes only sId under field 1, omitted when zero; the message has the same shape as
    /// C_CardInfo.
    /// </summary>
    private static void Write(global::c2g.C_CardSolve.data instance, ProtoWriter dest)
    {
        int num;
        if (instance.GetType() != typeof(global::c2g.C_CardSolve.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardSolve.data), instance.GetType());
        }
        if ((num = instance.sId) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads sId from field 1 as int32 and sends all other field numbers to extension data.
    /// </summary>
    private static global::c2g.C_CardSolve.data Read(global::c2g.C_CardSolve.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardSolve.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardSolve.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardSolve.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Like C_CardRankUp without expDust: sId under field 1, then each sIdList element under its
    /// own field-2 header, zeros included.
    /// </summary>
    private static void Write(global::c2g.C_CardStarLevelUp.data instance, ProtoWriter dest)
    {
        int num;
        if (instance.GetType() != typeof(global::c2g.C_CardStarLevelUp.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardStarLevelUp.data), instance.GetType());
        }
        if ((num = instance.sId) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        List<int> intList;
        if ((intList = instance.sIdList) != null) {
            foreach (int num2 in intList) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num2, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes sId from field 1 and the repeated sIdList from field 2 in either encoding. An
    /// existing list keeps its prior contents ahead of the new ones.
    /// </summary>
    private static global::c2g.C_CardStarLevelUp.data Read(global::c2g.C_CardStarLevelUp.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            int num3;
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardStarLevelUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::c2g.C_CardStarLevelUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<int> intList;
                    if ((intList = instance.sIdList) == null) {
                        intList = new List<int>();
                    }
                    // For the unpacked case, TryReadFieldHeader consumes consecutive field-2
                    // headers in one pass; interleaved field-2 runs are each handled when their
                    // header comes round in the outer loop.
                    if (source.WireType != WireType.String) {
                        num3 = source.FieldNumber;
                        do {
                            intList.Add(source.ReadInt32());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            intList.Add(source.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardStarLevelUp.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardStarLevelUp.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes sId as field 1 and skillId as field 2, each an int32 varint omitted when zero. For
    /// example, sId 3 with skillId 0 yields just 0x08 0x03.
    /// </summary>
    private static void Write(global::c2g.C_CardUpgradeSkill.data instance, ProtoWriter dest)
    {
        int num;
        if (instance.GetType() != typeof(global::c2g.C_CardUpgradeSkill.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_CardUpgradeSkill.data), instance.GetType());
        }
        if ((num = instance.sId) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.skillId) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Reads sId from field 1 and skillId from field 2. Later occurrences of either field overwrite
    /// earlier ones.
    /// </summary>
    private static global::c2g.C_CardUpgradeSkill.data Read(global::c2g.C_CardUpgradeSkill.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_CardUpgradeSkill.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.sId = source.ReadInt32();
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::c2g.C_CardUpgradeSkill.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.skillId = source.ReadInt32();
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_CardUpgradeSkill.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_CardUpgradeSkill.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// teamMembers holds 64-bit values, written unpacked with one field-1 header per element;
    /// members [12, 30] encode as 0x08 0x0C 0x08 0x1E. A null list writes nothing, but zero-valued
    /// members are kept.
    /// </summary>
    private static void Write(global::c2g.C_ChangeArenaCardTeam.data instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::c2g.C_ChangeArenaCardTeam.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_ChangeArenaCardTeam.data), instance.GetType());
        }
        List<long> longList;
        if ((longList = instance.teamMembers) != null) {
            foreach (long num in longList) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes teamMembers from field 1 as int64 values in either the packed or unpacked encoding.
    /// </summary>
    private static global::c2g.C_ChangeArenaCardTeam.data Read(global::c2g.C_ChangeArenaCardTeam.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_ChangeArenaCardTeam.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    List<long> longList;
                    if ((longList = instance.teamMembers) == null) {
                        longList = new List<long>();
                    }
                    // Unpacked path: the first value is read under the header already consumed,
                    // then TryReadFieldHeader pulls in each directly following field-1 value.
                    if (source.WireType != WireType.String) {
                        int num3 = source.FieldNumber;
                        do {
                            longList.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            longList.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_ChangeArenaCardTeam.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_ChangeArenaCardTeam.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes two independent 64-bit lists: battleTeam under field 1, then reserveTeam under field
    /// 2. Both are unpacked, and each is skipped on its own when null.
    /// </summary>
    private static void Write(global::c2g.C_ChangeEndlessCardTeam.data instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(global::c2g.C_ChangeEndlessCardTeam.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_ChangeEndlessCardTeam.data), instance.GetType());
        }
        List<long> longList;
        if ((longList = instance.battleTeam) != null) {
            foreach (long num in longList) {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num, dest);
            }
        }
        // The longList local is reused for the second list. The null check is evaluated afresh, so
        // a null battleTeam does not stop reserveTeam from being written.
        if ((longList = instance.reserveTeam) != null) {
            foreach (long num2 in longList) {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num2, dest);
            }
        }
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes battleTeam from field 1 and reserveTeam from field 2, each as int64 values in either
    /// encoding. Anything else goes to extension data.
    /// </summary>
    private static global::c2g.C_ChangeEndlessCardTeam.data Read(global::c2g.C_ChangeEndlessCardTeam.data instance, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0) {
            List<long> longList;
            int num3;
            switch (num) {
                case 1:
                    if (instance == null) {
                        instance = new global::c2g.C_ChangeEndlessCardTeam.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    if ((longList = instance.battleTeam) == null) {
                        longList = new List<long>();
                    }
                    // Same two-path logic as field 1; num3 is reassigned here, so each case keeps
                    // its own field number for TryReadFieldHeader.
                    if (source.WireType != WireType.String) {
                        num3 = source.FieldNumber;
                        do {
                            longList.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            longList.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token, source);
                    }
                    continue;
                case 2:
                    if (instance == null) {
                        instance = new global::c2g.C_ChangeEndlessCardTeam.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    if ((longList = instance.reserveTeam) == null) {
                        longList = new List<long>();
                    }
                    if (source.WireType != WireType.String) {
                        num3 = source.FieldNumber;
                        do {
                            longList.Add(source.ReadInt64());
                        }
                        while (source.TryReadFieldHeader(num3));
                    }
                    else {
                        SubItemToken token2 = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) {
                            longList.Add(source.ReadInt64());
                        }
                        ProtoReader.EndSubItem(token2, source);
                    }
                    continue;
                default:
                    if (instance == null) {
                        instance = new global::c2g.C_ChangeEndlessCardTeam.data();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                    continue;
            }
        }
        if (instance == null) {
            instance = new global::c2g.C_ChangeEndlessCardTeam.data();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Writes type, from and to as int32 fields 1, 2 and 3. Any of them equal to 0 is omitted, so
    /// type 1, from 0, to 2 encodes as 0x08 0x01 0x18 0x02, and a reader must treat the missing
    /// field 2 as 0.
    /// </summary>
    private static void Write(global::c2g.C_ChangeOrderInTeam.data instance, ProtoWriter dest)
    {
        int num;
        if (instance.GetType() != typeof(global::c2g.C_ChangeOrderInTeam.data)) {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_ChangeOrderInTeam.data), instance.GetType());
        }
        if ((num = instance.type) != 0) {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.from) != 0) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        if ((num = instance.to) != 0) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Stored extension data is appended after field 3, so any unknown fields kept on the
        // instance are written back unchanged.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
