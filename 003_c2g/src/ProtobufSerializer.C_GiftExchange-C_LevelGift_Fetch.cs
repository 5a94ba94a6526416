/*
 * Converts a set of payload types from the c2g namespace, each a nested data class, to and from
 * the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as part of the
 * partial ProtobufSerializer TypeModel. Each Write method first refuses any runtime type other
 * than the exact data class. It then emits only the fields that differ from their zero, false,
 * null or empty default, and finally replays any unknown fields stored on the object. Each Read
 * method loops over field headers until the reader returns zero and dispatches on the field
 * number. It merges into the instance passed in, or creates one the first time it needs a target.
 * Field numbers a reader does not map are kept as extension data rather than dropped, so a later
 * Write re-emits them.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
using c2g;
using core.ProtoEnum;

public sealed partial class ProtobufSerializer : TypeModel {
    /// <summary>
    /// Decodes one message into value, which may be null or an existing instance. With an existing
    /// instance the fields found are merged into it and that same reference is returned, so callers
    /// can reuse objects across reads.
    /// </summary>
    private static global::c2g.C_GiftExchange.data Read(global::c2g.C_GiftExchange.data value, global::ProtoBuf.ProtoReader source)
    {
        // num holds the field number of the header just read. ReadFieldHeader returns zero at the
        // end of the message or of the enclosing sub-item, and that is the only way this loop
        // ends.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 maps to serialNum. A writer encodes it as a length-delimited field,
                // whose tag byte is 0x0A, that is (1 << 3) | 2.
                case 1:
                    // The instance is created only once a field is actually present, and
                    // NoteObject registers it with the reader before any member is set, so
                    // reference tracking in protobuf-net can resolve back-references to it.
                    if (((global::c2g.C_GiftExchange.data)(value)) == null) {
                        global::c2g.C_GiftExchange.data created = new global::c2g.C_GiftExchange.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GiftExchange.data)(created));
                    }
                    // ReadString consumes the varint length prefix and then that many UTF-8 bytes;
                    // for example the string "ab" arrives as 0A 02 61 62.
                    string tmp = ((global::ProtoBuf.ProtoReader)(source)).ReadString();
                    // A null result leaves serialNum as it was, so a value already on a reused
                    // instance survives.
                    if ((((object)(tmp)) != null)) {
                        (((global::c2g.C_GiftExchange.data)(value))).serialNum = ((string)(tmp));
                    }
                    // continue returns straight to ReadFieldHeader. If field 1 appears twice in
                    // the stream, the second string replaces the first, following the protobuf
                    // rule that the last value of a singular field wins.
                    continue;
                // Every other field number is passed to AppendExtensionData, which copies the raw
                // field into the object's IExtensible extension store. The writer's
                // AppendExtensionData puts it back on output, so such fields survive a
                // read-then-write round trip.
                default:
                    // A target object has to exist before extension data can be attached, so the
                    // same lazy creation is repeated here.
                    if (((global::c2g.C_GiftExchange.data)(value)) == null) {
                        global::c2g.C_GiftExchange.data created = new global::c2g.C_GiftExchange.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GiftExchange.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GiftExchange.data)(value)))));
                    continue;
            }
        }
        // Reached after the last field. If the message was empty (zero bytes) and no instance was
        // passed in, a fresh one is still created and noted, so the method never returns null.
        if (((global::c2g.C_GiftExchange.data)(value)) == null) {
            global::c2g.C_GiftExchange.data created = new global::c2g.C_GiftExchange.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GiftExchange.data)(created));
        }
        return ((global::c2g.C_GiftExchange.data)(value));
    }

    /// <summary>
    /// Encodes name as field 1, followed by any extension fields stored on the instance.
    /// </summary>
    private static void Write(global::c2g.C_GiveFriendshipTo.data value, global::ProtoBuf.ProtoWriter dest)
    {
        // The check compares exact runtime types, so a subclass of data is refused through
        // ThrowUnexpectedSubtype instead of being written as its base type. value must be
        // non-null, since GetType on a null reference throws before anything reaches dest.
        if ((((object)(((global::c2g.C_GiveFriendshipTo.data)(value)))).GetType()) != (typeof(global::c2g.C_GiveFriendshipTo.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GiveFriendshipTo.data), ((value).GetType()));
        }
        // A null name and an empty name both produce no bytes for field 1. A reader therefore
        // cannot tell them apart and leaves name at whatever the target instance already holds.
        string tmp = ((value).name);
        if ((((object)(tmp)) == null)) {
        }
        else if ((!((string)(tmp)).Equals(((string)("")), System.StringComparison.Ordinal))) {
            // The header declares wire type String, and WriteString then writes the byte-length
            // prefix and the UTF-8 bytes that belong to it, so the two calls must stay together
            // and in this order.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
        // Extension fields follow the known ones. Protobuf readers accept fields in any order, so
        // putting them last does not change how the message decodes.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GiveFriendshipTo.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes name from field 1, with the same lazy creation, merging and extension handling as
    /// the other readers. An empty message yields a new instance.
    /// </summary>
    private static global::c2g.C_GiveFriendshipTo.data Read(global::c2g.C_GiveFriendshipTo.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Only field 1 is mapped. The reader does not compare the wire type before calling
                // ReadString, and any other field number falls to the default branch.
                case 1:
                    if (((global::c2g.C_GiveFriendshipTo.data)(value)) == null) {
                        global::c2g.C_GiveFriendshipTo.data created = new global::c2g.C_GiveFriendshipTo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GiveFriendshipTo.data)(created));
                    }
                    // The string is taken as sent, with no length limit or trimming applied here.
                    string tmp = ((global::ProtoBuf.ProtoReader)(source)).ReadString();
                    if ((((object)(tmp)) != null)) {
                        (((global::c2g.C_GiveFriendshipTo.data)(value))).name = ((string)(tmp));
                    }
                    continue;
                // Unmapped fields, for example a field 2 added by a newer sender, are stored
                // rather than skipped, so passing this object on through Write keeps them.
                default:
                    if (((global::c2g.C_GiveFriendshipTo.data)(value)) == null) {
                        global::c2g.C_GiveFriendshipTo.data created = new global::c2g.C_GiveFriendshipTo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GiveFriendshipTo.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GiveFriendshipTo.data)(value)))));
                    continue;
            }
        }
        // A message that carried no fields still returns a new noted instance, never null.
        if (((global::c2g.C_GiveFriendshipTo.data)(value)) == null) {
            global::c2g.C_GiveFriendshipTo.data created = new global::c2g.C_GiveFriendshipTo.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GiveFriendshipTo.data)(created));
        }
        return ((global::c2g.C_GiveFriendshipTo.data)(value));
    }

    /// <summary>
    /// Encodes prizeRefIds as repeated field 1 and giveType as field 2, then the extension fields.
    /// Unlike the scalar fields in the other writers, giveType is written on every call, even when
    /// it holds the enum's default value.
    /// </summary>
    private static void Write(global::c2g.C_GivePrize.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_GivePrize.data)(value)))).GetType()) != (typeof(global::c2g.C_GivePrize.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GivePrize.data), ((value).GetType()));
        }
        // A null list writes nothing, and so does an empty one, because the loop body never runs;
        // on the wire the two cases look the same.
        global::System.Collections.Generic.List<int> prizeRefIds = ((value).prizeRefIds);
        if ((((object)(prizeRefIds)) == null)) {
        }
        else {
            // Elements are written unpacked, with the field 1 header repeated before each value.
            // For [5, 7] the output is 08 05 08 07, and order and duplicates are kept exactly as
            // in the list.
            global::System.Collections.Generic.List<int> list = ((global::System.Collections.Generic.List<int>)(prizeRefIds));
            // The List<int> struct enumerator is used directly and disposed in finally. It throws
            // InvalidOperationException if the list is changed while the loop runs.
            global::System.Collections.Generic.List<int>.Enumerator enumerator = list.GetEnumerator();
            try
            {
                while ((enumerator.MoveNext())) {
                    int prizeRefId = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                    // Negative ids are sign-extended to ten-byte varints, so an id of -1 costs
                    // eleven bytes including its header.
                    global::ProtoBuf.ProtoWriter.WriteInt32(((int)(prizeRefId)), dest);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        // The field 2 header, tag byte 0x10, is written before the value is mapped. Every branch
        // below therefore either writes a value or throws.
        global::core.ProtoEnum.GivePrizeType giveType = ((value).giveType);
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        // Each enum member is mapped explicitly to a wire number rather than cast, so the wire
        // numbers 1 to 4 do not depend on the numeric values GivePrizeType has in C#; for example,
        // Fund goes out as 10 02.
        switch(giveType)
        {
        case global::core.ProtoEnum.GivePrizeType.Officail:
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(1)), dest);
            break;
        case global::core.ProtoEnum.GivePrizeType.Fund:
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(2)), dest);
            break;
        case global::core.ProtoEnum.GivePrizeType.Tiji:
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(3)), dest);
            break;
        case global::core.ProtoEnum.GivePrizeType.Verify:
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(4)), dest);
            break;
        // Any other value, such as an integer cast into GivePrizeType that names no member, ends
        // the write in ThrowEnumException. By then the field 2 header is already in dest.
        default:
            global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, ((object)(giveType)));
            break;
        }
        // Extension fields stored by an earlier Read are appended after giveType.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GivePrize.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes prizeRefIds and giveType. Field 1 is accepted in both packed and unpacked form, and
    /// field 2 must carry one of the four wire numbers that the switch maps.
    /// </summary>
    private static global::c2g.C_GivePrize.data Read(global::c2g.C_GivePrize.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Both encodings a protobuf writer may use for a repeated int32 are handled, even
                // though this class's Write only produces the unpacked one.
                case 1:
                    {
                        if (((global::c2g.C_GivePrize.data)(value)) == null) {
                            global::c2g.C_GivePrize.data created = new global::c2g.C_GivePrize.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_GivePrize.data)(created));
                        }
                        // Values are appended after whatever prizeRefIds already holds. Decoding
                        // into an existing instance therefore extends its list rather than
                        // replacing it.
                        global::System.Collections.Generic.List<int> list = (((global::c2g.C_GivePrize.data)(value)).prizeRefIds);
                        if ((list == null)) {
                            list = new global::System.Collections.Generic.List<int>();
                        }
                        // Any wire type other than String means the unpacked form, with one varint
                        // per header.
                        if (((global::ProtoBuf.ProtoReader)(source)).WireType != global::ProtoBuf.WireType.String) {
                            // num2 keeps the current field number. TryReadFieldHeader consumes the
                            // next header only when it is field 1 again, so a run such as 08 05 08
                            // 07 is read in one pass, and a different header is left for the outer
                            // loop.
                            int num2 = ((global::ProtoBuf.ProtoReader)(source)).FieldNumber;
                            // This is a do-while because the outer ReadFieldHeader has already
                            // consumed the header of the first element.
                            do {
                                list.Add(((global::ProtoBuf.ProtoReader)(source)).ReadInt32());
                            }
                            while (((global::ProtoBuf.ProtoReader)(source)).TryReadFieldHeader(((int)(num2))));
                        }
                        else {
                            // The packed form is one length-delimited block; for example 0A 02 05
                            // 07 carries [5, 7]. StartSubItem limits reading to that length and
                            // returns a token, and EndSubItem must receive that token to restore
                            // the outer limit; without it the outer loop would stay confined to
                            // the block.
                            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(((global::ProtoBuf.ProtoReader)(source)));
                            // HasSubValue reports whether bytes remain in the block and sets
                            // Variant as the wire type for the next ReadInt32. An empty block such
                            // as 0A 00 adds nothing to the list.
                            for (; global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, ((global::ProtoBuf.ProtoReader)(source))); ) {
                                list.Add(((global::ProtoBuf.ProtoReader)(source)).ReadInt32());
                            }
                            global::ProtoBuf.ProtoReader.EndSubItem(((global::ProtoBuf.SubItemToken)(token)), ((global::ProtoBuf.ProtoReader)(source)));
                        }
                        continue;
                    }
                // Field 2 is read as a plain int and translated into the enum by the switch below.
                case 2:
                    {
                        if (((global::c2g.C_GivePrize.data)(value)) == null) {
                            global::c2g.C_GivePrize.data created = new global::c2g.C_GivePrize.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_GivePrize.data)(created));
                        }
                        // The default value is only there to satisfy definite assignment. Every
                        // accepted number overwrites it, and every other number throws before it
                        // is used.
                        global::core.ProtoEnum.GivePrizeType giveType = default(global::core.ProtoEnum.GivePrizeType);
                        int tmp3 = (((global::ProtoBuf.ProtoReader)(source)).ReadInt32());
                        // Only 1 to 4 are accepted; for example 3 becomes Tiji. A value such as 0
                        // or 5 throws through ThrowEnumException, and the assignment after the
                        // switch is never reached, so giveType on the instance keeps its previous
                        // value.
                        switch(tmp3)
                        {
                        case 1:
                            giveType = global::core.ProtoEnum.GivePrizeType.Officail;
                            break;
                        case 2:
                            giveType = global::core.ProtoEnum.GivePrizeType.Fund;
                            break;
                        case 3:
                            giveType = global::core.ProtoEnum.GivePrizeType.Tiji;
                            break;
                        case 4:
                            giveType = global::core.ProtoEnum.GivePrizeType.Verify;
                            break;
                        default:
                            ((global::ProtoBuf.ProtoReader)(source)).ThrowEnumException(typeof(global::core.ProtoEnum.GivePrizeType), tmp3);
                            break;
                        }
                        (((global::c2g.C_GivePrize.data)(value))).giveType = ((global::core.ProtoEnum.GivePrizeType)(giveType));
                        continue;
                    }
                // Any field number other than 1 or 2 goes to the extension store.
                default:
                    if (((global::c2g.C_GivePrize.data)(value)) == null) {
                        global::c2g.C_GivePrize.data created = new global::c2g.C_GivePrize.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GivePrize.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GivePrize.data)(value)))));
                    continue;
            }
        }
        // An empty message yields a new instance, created and noted here.
        if (((global::c2g.C_GivePrize.data)(value)) == null) {
            global::c2g.C_GivePrize.data created = new global::c2g.C_GivePrize.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GivePrize.data)(created));
        }
        return ((global::c2g.C_GivePrize.data)(value));
    }

    /// <summary>
    /// This payload declares no fields. The only bytes written are the extension fields stored on
    /// the instance, so a value with no stored extension data encodes to zero bytes.
    /// </summary>
    private static void Write(global::c2g.C_GiveUpTJArenaFight.data value, global::ProtoBuf.ProtoWriter dest)
    {
        // The exact-type check still runs even though nothing type-specific is written, so a
        // subclass is refused here too.
        if ((((object)(((global::c2g.C_GiveUpTJArenaFight.data)(value)))).GetType()) != (typeof(global::c2g.C_GiveUpTJArenaFight.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GiveUpTJArenaFight.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GiveUpTJArenaFight.data)(value)))), dest);
    }

    /// <summary>
    /// Every incoming field lands in the default branch and is kept as extension data. Writing the
    /// result back therefore reproduces the fields that were read.
    /// </summary>
    private static global::c2g.C_GiveUpTJArenaFight.data Read(global::c2g.C_GiveUpTJArenaFight.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // A default-only switch keeps this reader in the same shape as the readers that
                // map fields, so adding a mapped field means adding a case above this branch.
                default:
                    if (((global::c2g.C_GiveUpTJArenaFight.data)(value)) == null) {
                        global::c2g.C_GiveUpTJArenaFight.data created = new global::c2g.C_GiveUpTJArenaFight.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GiveUpTJArenaFight.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GiveUpTJArenaFight.data)(value)))));
                    continue;
            }
        }
        // Zero bytes of input still produce an instance, which is how a message with no fields is
        // materialised.
        if (((global::c2g.C_GiveUpTJArenaFight.data)(value)) == null) {
            global::c2g.C_GiveUpTJArenaFight.data created = new global::c2g.C_GiveUpTJArenaFight.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GiveUpTJArenaFight.data)(created));
        }
        return ((global::c2g.C_GiveUpTJArenaFight.data)(value));
    }

    /// <summary>
    /// Encodes cmd as field 1 when it is neither null nor empty, then the extension fields.
    /// </summary>
    private static void Write(global::c2g.C_GMCmd.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_GMCmd.data)(value)))).GetType()) != (typeof(global::c2g.C_GMCmd.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GMCmd.data), ((value).GetType()));
        }
        // As with the other strings, the omission rule means a cmd of "" is never sent. A
        // one-character cmd "x" encodes as 0A 01 78.
        string tmp = ((value).cmd);
        if ((((object)(tmp)) == null)) {
        }
        else if ((!((string)(tmp)).Equals(((string)("")), System.StringComparison.Ordinal))) {
            // The length prefix written by WriteString counts UTF-8 bytes, not characters, so
            // non-ASCII text needs more bytes than its character count.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GMCmd.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes cmd from field 1; other fields go to the extension store. The text is stored exactly
    /// as received.
    /// </summary>
    private static global::c2g.C_GMCmd.data Read(global::c2g.C_GMCmd.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // When several field 1 entries arrive, each one overwrites cmd, so only the last
                // survives.
                case 1:
                    if (((global::c2g.C_GMCmd.data)(value)) == null) {
                        global::c2g.C_GMCmd.data created = new global::c2g.C_GMCmd.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GMCmd.data)(created));
                    }
                    string tmp = ((global::ProtoBuf.ProtoReader)(source)).ReadString();
                    if ((((object)(tmp)) != null)) {
                        (((global::c2g.C_GMCmd.data)(value))).cmd = ((string)(tmp));
                    }
                    continue;
                // Lazy creation is repeated here because a message that holds only unknown fields
                // still needs a target for AppendExtensionData.
                default:
                    if (((global::c2g.C_GMCmd.data)(value)) == null) {
                        global::c2g.C_GMCmd.data created = new global::c2g.C_GMCmd.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GMCmd.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GMCmd.data)(value)))));
                    continue;
            }
        }
        // Input with no fields returns a new instance, never null.
        if (((global::c2g.C_GMCmd.data)(value)) == null) {
            global::c2g.C_GMCmd.data created = new global::c2g.C_GMCmd.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GMCmd.data)(created));
        }
        return ((global::c2g.C_GMCmd.data)(value));
    }

    /// <summary>
    /// Another payload with no declared fields: the exact-type check runs, then only stored
    /// extension fields are written.
    /// </summary>
    private static void Write(global::c2g.C_GuildLvUp.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_GuildLvUp.data)(value)))).GetType()) != (typeof(global::c2g.C_GuildLvUp.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GuildLvUp.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GuildLvUp.data)(value)))), dest);
    }

    /// <summary>
    /// Keeps every incoming field as extension data and returns the passed-in instance, or a new
    /// one when none was supplied.
    /// </summary>
    private static global::c2g.C_GuildLvUp.data Read(global::c2g.C_GuildLvUp.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    // The object is created before the first unknown field is stored, and at most
                    // once per call, because value is non-null from then on.
                    if (((global::c2g.C_GuildLvUp.data)(value)) == null) {
                        global::c2g.C_GuildLvUp.data created = new global::c2g.C_GuildLvUp.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GuildLvUp.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GuildLvUp.data)(value)))));
                    continue;
            }
        }
        if (((global::c2g.C_GuildLvUp.data)(value)) == null) {
            global::c2g.C_GuildLvUp.data created = new global::c2g.C_GuildLvUp.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GuildLvUp.data)(created));
        }
        return ((global::c2g.C_GuildLvUp.data)(value));
    }

    /// <summary>
    /// Encodes cid as field 1 and type as field 2, each skipped when zero. For example cid 12 with
    /// type 0 produces only 08 0C.
    /// </summary>
    private static void Write(global::c2g.C_GuildWorship.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_GuildWorship.data)(value)))).GetType()) != (typeof(global::c2g.C_GuildWorship.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GuildWorship.data), ((value).GetType()));
        }
        // Zero counts as absent. Reading back into a fresh instance then leaves cid at whatever
        // value the instance was constructed with.
        int tmp = ((value).cid);
        if ((((int)(tmp)) != ((int)(0)))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(tmp)), dest);
        }
        // type is a plain int, not an enum, so any value, including a negative one, is written
        // without a range check, and the reader accepts whatever arrives.
        int tmp2 = ((value).type);
        if ((((int)(tmp2)) != ((int)(0)))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(tmp2)), dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GuildWorship.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes cid from field 1 and type from field 2; the two may arrive in either order.
    /// </summary>
    private static global::c2g.C_GuildWorship.data Read(global::c2g.C_GuildWorship.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // The value read is assigned unconditionally. A 0 that another writer puts on the
                // wire still overwrites a non-zero cid on a reused instance, even though this
                // Write never sends 0.
                case 1:
                    {
                        if (((global::c2g.C_GuildWorship.data)(value)) == null) {
                            global::c2g.C_GuildWorship.data created = new global::c2g.C_GuildWorship.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_GuildWorship.data)(created));
                        }
                        int tmp3 = ((global::ProtoBuf.ProtoReader)(source)).ReadInt32();
                        (((global::c2g.C_GuildWorship.data)(value))).cid = ((int)(tmp3));
                        continue;
                    }
                // Field 2 follows the same pattern, with the varint taken as a 32-bit int.
                case 2:
                    {
                        if (((global::c2g.C_GuildWorship.data)(value)) == null) {
                            global::c2g.C_GuildWorship.data created = new global::c2g.C_GuildWorship.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_GuildWorship.data)(created));
                        }
                        int tmp4 = ((global::ProtoBuf.ProtoReader)(source)).ReadInt32();
                        (((global::c2g.C_GuildWorship.data)(value))).type = ((int)(tmp4));
                        continue;
                    }
                // Fields numbered 3 and above, or any other unmapped number, are kept as extension
                // data.
                default:
                    if (((global::c2g.C_GuildWorship.data)(value)) == null) {
                        global::c2g.C_GuildWorship.data created = new global::c2g.C_GuildWorship.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GuildWorship.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GuildWorship.data)(value)))));
                    continue;
            }
        }
        // With no fields in the input, the result is a new instance whose members are not touched
        // by this method.
        if (((global::c2g.C_GuildWorship.data)(value)) == null) {
            global::c2g.C_GuildWorship.data created = new global::c2g.C_GuildWorship.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GuildWorship.data)(created));
        }
        return ((global::c2g.C_GuildWorship.data)(value));
    }

    /// <summary>
    /// Field-less payload, handled like the other empty messages: the type check runs, then the
    /// extension replay.
    /// </summary>
    private static void Write(global::c2g.C_GuildWorshipRewardInfo.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_GuildWorshipRewardInfo.data)(value)))).GetType()) != (typeof(global::c2g.C_GuildWorshipRewardInfo.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_GuildWorshipRewardInfo.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GuildWorshipRewardInfo.data)(value)))), dest);
    }

    /// <summary>
    /// Stores each incoming field as extension data and returns the target instance, creating it if
    /// needed.
    /// </summary>
    private static global::c2g.C_GuildWorshipRewardInfo.data Read(global::c2g.C_GuildWorshipRewardInfo.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (((global::c2g.C_GuildWorshipRewardInfo.data)(value)) == null) {
                        global::c2g.C_GuildWorshipRewardInfo.data created = new global::c2g.C_GuildWorshipRewardInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_GuildWorshipRewardInfo.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_GuildWorshipRewardInfo.data)(value)))));
                    continue;
            }
        }
        // Guarantees a non-null result for an empty message.
        if (((global::c2g.C_GuildWorshipRewardInfo.data)(value)) == null) {
            global::c2g.C_GuildWorshipRewardInfo.data created = new global::c2g.C_GuildWorshipRewardInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_GuildWorshipRewardInfo.data)(created));
        }
        return ((global::c2g.C_GuildWorshipRewardInfo.data)(value));
    }

    /// <summary>
    /// Encodes cid as field 1 when non-zero, then the extension fields.
    /// </summary>
    private static void Write(global::c2g.C_HireMercenary.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_HireMercenary.data)(value)))).GetType()) != (typeof(global::c2g.C_HireMercenary.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_HireMercenary.data), ((value).GetType()));
        }
        // A cid of 300 becomes 08 AC 02: the varint splits 300 into the low seven bits 0x2C, with
        // the continuation bit set to give 0xAC, followed by 0x02.
        int tmp = ((value).cid);
        if ((((int)(tmp)) != ((int)(0)))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(tmp)), dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_HireMercenary.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes cid from field 1. Unmapped fields are preserved, and an empty message returns a new
    /// instance.
    /// </summary>
    private static global::c2g.C_HireMercenary.data Read(global::c2g.C_HireMercenary.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Only field 1 is mapped here; its varint is read as a 32-bit int and stored in
                // cid.
                case 1:
                    {
                        if (((global::c2g.C_HireMercenary.data)(value)) == null) {
                            global::c2g.C_HireMercenary.data created = new global::c2g.C_HireMercenary.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_HireMercenary.data)(created));
                        }
                        int tmp3 = ((global::ProtoBuf.ProtoReader)(source)).ReadInt32();
                        (((global::c2g.C_HireMercenary.data)(value))).cid = ((int)(tmp3));
                        continue;
                    }
                default:
                    if (((global::c2g.C_HireMercenary.data)(value)) == null) {
                        global::c2g.C_HireMercenary.data created = new global::c2g.C_HireMercenary.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_HireMercenary.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_HireMercenary.data)(value)))));
                    continue;
            }
        }
        // Reached with value still null only when the stream contained no fields at all.
        if (((global::c2g.C_HireMercenary.data)(value)) == null) {
            global::c2g.C_HireMercenary.data created = new global::c2g.C_HireMercenary.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_HireMercenary.data)(created));
        }
        return ((global::c2g.C_HireMercenary.data)(value));
    }

    /// <summary>
    /// Encodes three flags, payCrystal, mass and checkVip, as fields 1, 2 and 3, each written only
    /// when true. For example payCrystal and checkVip set, with mass clear, gives 08 01 18 01.
    /// </summary>
    private static void Write(global::c2g.C_InstantlyReviveAndFightBoss.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)))).GetType()) != (typeof(global::c2g.C_InstantlyReviveAndFightBoss.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_InstantlyReviveAndFightBoss.data), ((value).GetType()));
        }
        // false is the omitted default, so an all-false value writes nothing but its extension
        // fields.
        bool tmp = ((value).payCrystal);
        if (tmp) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((bool)(tmp)), dest);
        }
        bool tmp2 = ((value).mass);
        if (tmp2) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((bool)(tmp2)), dest);
        }
        // Field 3 has tag byte 0x18, which is (3 << 3) | 0.
        bool tmp3 = ((value).checkVip);
        if (tmp3) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteBoolean(((bool)(tmp3)), dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes the three flags. Each one is assigned as read, so a false sent by another writer
    /// clears a flag that was true on a reused instance.
    /// </summary>
    private static global::c2g.C_InstantlyReviveAndFightBoss.data Read(global::c2g.C_InstantlyReviveAndFightBoss.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 sets payCrystal.
                case 1:
                    {
                        if (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)) == null) {
                            global::c2g.C_InstantlyReviveAndFightBoss.data created = new global::c2g.C_InstantlyReviveAndFightBoss.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_InstantlyReviveAndFightBoss.data)(created));
                        }
                        bool tmp4 = ((global::ProtoBuf.ProtoReader)(source)).ReadBoolean();
                        (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value))).payCrystal = ((bool)(tmp4));
                        continue;
                    }
                // Field 2 sets mass; like the other flags, it is independent of fields 1 and 3 and
                // of their order.
                case 2:
                    {
                        if (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)) == null) {
                            global::c2g.C_InstantlyReviveAndFightBoss.data created = new global::c2g.C_InstantlyReviveAndFightBoss.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_InstantlyReviveAndFightBoss.data)(created));
                        }
                        bool tmp6 = ((global::ProtoBuf.ProtoReader)(source)).ReadBoolean();
                        (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value))).mass = ((bool)(tmp6));
                        continue;
                    }
                // Field 3 sets checkVip.
                case 3:
                    {
                        if (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)) == null) {
                            global::c2g.C_InstantlyReviveAndFightBoss.data created = new global::c2g.C_InstantlyReviveAndFightBoss.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_InstantlyReviveAndFightBoss.data)(created));
                        }
                        bool tmp8 = ((global::ProtoBuf.ProtoReader)(source)).ReadBoolean();
                        (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value))).checkVip = ((bool)(tmp8));
                        continue;
                    }
                // Flag numbers beyond 3 are stored as extension data, not treated as errors.
                default:
                    if (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)) == null) {
                        global::c2g.C_InstantlyReviveAndFightBoss.data created = new global::c2g.C_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_InstantlyReviveAndFightBoss.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)))));
                    continue;
            }
        }
        // An empty message produces a new instance with all three flags as constructed.
        if (((global::c2g.C_InstantlyReviveAndFightBoss.data)(value)) == null) {
            global::c2g.C_InstantlyReviveAndFightBoss.data created = new global::c2g.C_InstantlyReviveAndFightBoss.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_InstantlyReviveAndFightBoss.data)(created));
        }
        return ((global::c2g.C_InstantlyReviveAndFightBoss.data)(value));
    }

    /// <summary>
    /// Encodes sId as a 64-bit varint in field 1, skipped when it is 0L.
    /// </summary>
    private static void Write(global::c2g.C_InviteFriendsFightBoss.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_InviteFriendsFightBoss.data)(value)))).GetType()) != (typeof(global::c2g.C_InviteFriendsFightBoss.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_InviteFriendsFightBoss.data), ((value).GetType()));
        }
        // sId is a long, so values beyond the int range are encoded in full; a negative sId takes
        // ten varint bytes after the header.
        long tmp = ((value).sId);
        if ((((long)(tmp)) != ((long)(0L)))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt64(((long)(tmp)), dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_InviteFriendsFightBoss.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes sId from field 1 with ReadInt64, so 64-bit identifiers written by the matching Write
    /// come back unchanged.
    /// </summary>
    private static global::c2g.C_InviteFriendsFightBoss.data Read(global::c2g.C_InviteFriendsFightBoss.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::c2g.C_InviteFriendsFightBoss.data)(value)) == null) {
                            global::c2g.C_InviteFriendsFightBoss.data created = new global::c2g.C_InviteFriendsFightBoss.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_InviteFriendsFightBoss.data)(created));
                        }
                        // Any field 1 present is assigned, even when it is zero.
                        long tmp3 = ((global::ProtoBuf.ProtoReader)(source)).ReadInt64();
                        (((global::c2g.C_InviteFriendsFightBoss.data)(value))).sId = ((long)(tmp3));
                        continue;
                    }
                default:
                    if (((global::c2g.C_InviteFriendsFightBoss.data)(value)) == null) {
                        global::c2g.C_InviteFriendsFightBoss.data created = new global::c2g.C_InviteFriendsFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_InviteFriendsFightBoss.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_InviteFriendsFightBoss.data)(value)))));
                    continue;
            }
        }
        // An empty message gives a new instance, never null.
        if (((global::c2g.C_InviteFriendsFightBoss.data)(value)) == null) {
            global::c2g.C_InviteFriendsFightBoss.data created = new global::c2g.C_InviteFriendsFightBoss.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_InviteFriendsFightBoss.data)(created));
        }
        return ((global::c2g.C_InviteFriendsFightBoss.data)(value));
    }

    /// <summary>
    /// Encodes receipt as field 1 when it is non-null and non-empty, then the extension fields.
    /// </summary>
    private static void Write(global::c2g.C_IosNotifyBuyCrystal.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_IosNotifyBuyCrystal.data)(value)))).GetType()) != (typeof(global::c2g.C_IosNotifyBuyCrystal.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_IosNotifyBuyCrystal.data), ((value).GetType()));
        }
        // A receipt longer than 127 UTF-8 bytes needs a multi-byte length prefix; for example, 200
        // bytes is prefixed C8 01.
        string tmp = ((value).receipt);
        if ((((object)(tmp)) == null)) {
        }
        else if ((!((string)(tmp)).Equals(((string)("")), System.StringComparison.Ordinal))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(tmp, dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_IosNotifyBuyCrystal.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes receipt from field 1. The string is stored as received, with no parsing or length
    /// check here.
    /// </summary>
    private static global::c2g.C_IosNotifyBuyCrystal.data Read(global::c2g.C_IosNotifyBuyCrystal.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (((global::c2g.C_IosNotifyBuyCrystal.data)(value)) == null) {
                        global::c2g.C_IosNotifyBuyCrystal.data created = new global::c2g.C_IosNotifyBuyCrystal.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_IosNotifyBuyCrystal.data)(created));
                    }
                    // The whole length-delimited payload is read into one string before it is
                    // assigned.
                    string tmp = ((global::ProtoBuf.ProtoReader)(source)).ReadString();
                    if ((((object)(tmp)) != null)) {
                        (((global::c2g.C_IosNotifyBuyCrystal.data)(value))).receipt = ((string)(tmp));
                    }
                    continue;
                default:
                    if (((global::c2g.C_IosNotifyBuyCrystal.data)(value)) == null) {
                        global::c2g.C_IosNotifyBuyCrystal.data created = new global::c2g.C_IosNotifyBuyCrystal.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_IosNotifyBuyCrystal.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_IosNotifyBuyCrystal.data)(value)))));
                    continue;
            }
        }
        // An empty message yields a new instance whose receipt is not set by this method.
        if (((global::c2g.C_IosNotifyBuyCrystal.data)(value)) == null) {
            global::c2g.C_IosNotifyBuyCrystal.data created = new global::c2g.C_IosNotifyBuyCrystal.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_IosNotifyBuyCrystal.data)(created));
        }
        return ((global::c2g.C_IosNotifyBuyCrystal.data)(value));
    }

    /// <summary>
    /// Field-less payload: the type check, then the replay of stored extension fields.
    /// </summary>
    private static void Write(global::c2g.C_ItemList.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_ItemList.data)(value)))).GetType()) != (typeof(global::c2g.C_ItemList.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_ItemList.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_ItemList.data)(value)))), dest);
    }

    /// <summary>
    /// Keeps each incoming field as extension data. Zero input bytes still give a new instance.
    /// </summary>
    private static global::c2g.C_ItemList.data Read(global::c2g.C_ItemList.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (((global::c2g.C_ItemList.data)(value)) == null) {
                        global::c2g.C_ItemList.data created = new global::c2g.C_ItemList.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_ItemList.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_ItemList.data)(value)))));
                    continue;
            }
        }
        if (((global::c2g.C_ItemList.data)(value)) == null) {
            global::c2g.C_ItemList.data created = new global::c2g.C_ItemList.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_ItemList.data)(created));
        }
        return ((global::c2g.C_ItemList.data)(value));
    }

    /// <summary>
    /// Field-less payload, written the same way as the other empty messages.
    /// </summary>
    private static void Write(global::c2g.C_LeaveGuild.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_LeaveGuild.data)(value)))).GetType()) != (typeof(global::c2g.C_LeaveGuild.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_LeaveGuild.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LeaveGuild.data)(value)))), dest);
    }

    /// <summary>
    /// Reads every field into the extension store and returns the target, creating it when needed.
    /// </summary>
    private static global::c2g.C_LeaveGuild.data Read(global::c2g.C_LeaveGuild.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (((global::c2g.C_LeaveGuild.data)(value)) == null) {
                        global::c2g.C_LeaveGuild.data created = new global::c2g.C_LeaveGuild.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_LeaveGuild.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LeaveGuild.data)(value)))));
                    continue;
            }
        }
        if (((global::c2g.C_LeaveGuild.data)(value)) == null) {
            global::c2g.C_LeaveGuild.data created = new global::c2g.C_LeaveGuild.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_LeaveGuild.data)(created));
        }
        return ((global::c2g.C_LeaveGuild.data)(value));
    }

    /// <summary>
    /// Field-less payload: the type check, then the extension data, if any is stored.
    /// </summary>
    private static void Write(global::c2g.C_LevelCompeteClose.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_LevelCompeteClose.data)(value)))).GetType()) != (typeof(global::c2g.C_LevelCompeteClose.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_LevelCompeteClose.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelCompeteClose.data)(value)))), dest);
    }

    /// <summary>
    /// Every field goes to extension data, and an empty message still yields an instance.
    /// </summary>
    private static global::c2g.C_LevelCompeteClose.data Read(global::c2g.C_LevelCompeteClose.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (((global::c2g.C_LevelCompeteClose.data)(value)) == null) {
                        global::c2g.C_LevelCompeteClose.data created = new global::c2g.C_LevelCompeteClose.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_LevelCompeteClose.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelCompeteClose.data)(value)))));
                    continue;
            }
        }
        if (((global::c2g.C_LevelCompeteClose.data)(value)) == null) {
            global::c2g.C_LevelCompeteClose.data created = new global::c2g.C_LevelCompeteClose.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_LevelCompeteClose.data)(created));
        }
        return ((global::c2g.C_LevelCompeteClose.data)(value));
    }

    /// <summary>
    /// Field-less payload, encoded only through its stored extension fields.
    /// </summary>
    private static void Write(global::c2g.C_LevelCompeteInfo.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_LevelCompeteInfo.data)(value)))).GetType()) != (typeof(global::c2g.C_LevelCompeteInfo.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_LevelCompeteInfo.data), ((value).GetType()));
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelCompeteInfo.data)(value)))), dest);
    }

    /// <summary>
    /// Same handling as the other field-less readers: unknown fields are kept, and the result is
    /// never null.
    /// </summary>
    private static global::c2g.C_LevelCompeteInfo.data Read(global::c2g.C_LevelCompeteInfo.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (((global::c2g.C_LevelCompeteInfo.data)(value)) == null) {
                        global::c2g.C_LevelCompeteInfo.data created = new global::c2g.C_LevelCompeteInfo.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_LevelCompeteInfo.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelCompeteInfo.data)(value)))));
                    continue;
            }
        }
        if (((global::c2g.C_LevelCompeteInfo.data)(value)) == null) {
            global::c2g.C_LevelCompeteInfo.data created = new global::c2g.C_LevelCompeteInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_LevelCompeteInfo.data)(created));
        }
        return ((global::c2g.C_LevelCompeteInfo.data)(value));
    }

    /// <summary>
    /// Encodes refid as field 1 when it is non-zero, then the extension fields.
    /// </summary>
    private static void Write(global::c2g.C_LevelCompeteRankAccept.data value, global::ProtoBuf.ProtoWriter dest)
    {
        if ((((object)(((global::c2g.C_LevelCompeteRankAccept.data)(value)))).GetType()) != (typeof(global::c2g.C_LevelCompeteRankAccept.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_LevelCompeteRankAccept.data), ((value).GetType()));
        }
        // A refid of 0 writes nothing, and a refid of 5 writes 08 05.
        int tmp = ((value).refid);
        if ((((int)(tmp)) != ((int)(0)))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(tmp)), dest);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelCompeteRankAccept.data)(value)))), dest);
    }

    /// <summary>
    /// Decodes refid from field 1; other fields go to extension data.
    /// </summary>
    private static global::c2g.C_LevelCompeteRankAccept.data Read(global::c2g.C_LevelCompeteRankAccept.data value, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (((global::c2g.C_LevelCompeteRankAccept.data)(value)) == null) {
                            global::c2g.C_LevelCompeteRankAccept.data created = new global::c2g.C_LevelCompeteRankAccept.data();
                            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                            value = ((global::c2g.C_LevelCompeteRankAccept.data)(created));
                        }
                        // The varint is read as a 32-bit int and assigned even when it is zero.
                        int tmp3 = ((global::ProtoBuf.ProtoReader)(source)).ReadInt32();
                        (((global::c2g.C_LevelCompeteRankAccept.data)(value))).refid = ((int)(tmp3));
                        continue;
                    }
                default:
                    if (((global::c2g.C_LevelCompeteRankAccept.data)(value)) == null) {
                        global::c2g.C_LevelCompeteRankAccept.data created = new global::c2g.C_LevelCompeteRankAccept.data();
                        global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
                        value = ((global::c2g.C_LevelCompeteRankAccept.data)(created));
                    }
                    ((global::ProtoBuf.ProtoReader)(source)).AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelCompeteRankAccept.data)(value)))));
                    continue;
            }
        }
        // An empty message returns a new instance, never null.
        if (((global::c2g.C_LevelCompeteRankAccept.data)(value)) == null) {
            global::c2g.C_LevelCompeteRankAccept.data created = new global::c2g.C_LevelCompeteRankAccept.data();
            global::ProtoBuf.ProtoReader.NoteObject(((object)(created)), ((global::ProtoBuf.ProtoReader)(source)));
            value = ((global::c2g.C_LevelCompeteRankAccept.data)(created));
        }
        return ((global::c2g.C_LevelCompeteRankAccept.data)(value));
    }

    /// <summary>
    /// Encodes level as field 1 when it is non-zero, then the extension fields. For example, level
    /// 3 gives 08 03 and level 0 gives no bytes for the field.
    /// </summary>
    private static void Write(global::c2g.C_LevelGift_Fetch.data value, global::ProtoBuf.ProtoWriter dest)
    {
        // A subclass of data is refused here before any byte is written, as in every writer in
        // this class.
        if ((((object)(((global::c2g.C_LevelGift_Fetch.data)(value)))).GetType()) != (typeof(global::c2g.C_LevelGift_Fetch.data))) {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.C_LevelGift_Fetch.data), ((value).GetType()));
        }
        // Zero is the omitted default. A reader then keeps whatever level the target instance
        // already has.
        int tmp = ((value).level);
        if ((((int)(tmp)) != ((int)(0)))) {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(((int)(tmp)), dest);
        }
        // Extension fields captured by an earlier Read are written after level.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(((global::ProtoBuf.IExtensible)(((global::c2g.C_LevelGift_Fetch.data)(value)))), dest);
    }
}
