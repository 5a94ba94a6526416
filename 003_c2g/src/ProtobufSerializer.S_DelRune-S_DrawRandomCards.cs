public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel { private static void Write(c2g.S_DelRune.data value, global::ProtoBuf.ProtoWriter writer) { if((object)((global::System.Object)(value)).GetType() != (object)typeof(c2g.S_DelRune.data)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelRune.data), ((global::System.Object)(value)).GetType()); }

        // Zero is the default for runeId, so a zero value writes nothing at all. A fresh object
        // read back without field 1 then keeps runeId at 0.
        int runeId = value.runeId;
        // Field 1 is written as a varint: first the header, then the value. By the usual protobuf
        // int32 rule, a negative runeId is sign-extended and takes ten bytes on the wire.
        if (runeId != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(runeId, writer); }
        int count = value.count;
        // Field 2 follows the same skip-on-zero rule. A message with runeId and count both 0
        // encodes to nothing except any retained extension data.
        if (count != 0) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteInt32(count, writer); }
        // Re-emits the unknown fields that Read stored on this object through AppendExtensionData.
        // This keeps field numbers this code does not handle through a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Loops until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. Each known field is stored into value, so if field 1 or 2 appears more
    /// than once, the last occurrence wins. If value is null, an instance is created on first need,
    /// so the result is never null.
    /// </summary>
    private static c2g.S_DelRune.data Read(c2g.S_DelRune.data value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (field)
            {
            case 1:
            {
                // The instance is created lazily inside each case. An object the caller passes in
                // is therefore updated in place rather than replaced, and a new one exists only
                // when the caller gave null.
                if (((object)value == null))
                {
                    c2g.S_DelRune.data created = new c2g.S_DelRune.data();
                    // Registers the new instance with the reader before any field is stored in it,
                    // then makes it the object later fields go into.
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Reads the varint payload that follows the field-1 header. A later field-1 header
                // would overwrite runeId again.
                fieldValue = reader.ReadInt32();
                value.runeId = fieldValue;
                continue;
            }
            case 2:
            {
                if (((object)value == null))
                {
                    c2g.S_DelRune.data created = new c2g.S_DelRune.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Same read for field 2. Field order in the stream does not matter, because each
                // case only touches its own member.
                fieldValue = reader.ReadInt32();
                value.count = fieldValue;
                continue;
            }
            // Field numbers other than 1 and 2 are not dropped. AppendExtensionData copies the raw
            // field into the object's extension store, and Write appends it back out.
            default:
            {
                if (((object)value == null))
                {
                    c2g.S_DelRune.data created = new c2g.S_DelRune.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
                continue;
            }
            }
        }
        // Reached when the caller passed null and the stream held no fields, as with an empty
        // payload. An empty instance is returned instead of null, so callers never need a null
        // check on the result.
        if (((object)value == null))
        {
            c2g.S_DelRune.data created = new c2g.S_DelRune.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes both lists as repeated, unpacked varint fields, each element with its own header. For
    /// example, runeIds [3, 0] becomes header 1, value 3, header 1, value 0. Unlike the scalar
    /// fields elsewhere, zero elements are written, because only a null list is skipped.
    /// </summary>
    private static void Write(c2g.S_DelRuneList.data value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)((global::System.Object)(value)).GetType() != (object)typeof(c2g.S_DelRuneList.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelRuneList.data), ((global::System.Object)(value)).GetType());
        }
        global::System.Collections.Generic.List<int> runeIds = value.runeIds;
        global::System.Collections.Generic.List<int> runeIdItems;
        // A null list writes nothing, and an empty list also writes nothing. The reader cannot
        // tell these two cases apart.
        if (((runeIdItems = runeIds) != null))
        {
            global::System.Collections.Generic.List<int>.Enumerator enumerator = runeIdItems.GetEnumerator();
            // The try/finally disposes the list enumerator even if a write throws partway through
            // the list.
            try
            {
                while (enumerator.MoveNext())
                {
                    global::System.Int32 runeId = enumerator.Current;
                    // The header is repeated for every element, so each entry costs one header
                    // byte plus its varint.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(runeId, writer);
                }
            }
            finally
            {
                if (((object)enumerator != null))
                {
                    enumerator.Dispose();
                }
                enumerator = default(global::System.Collections.Generic.List<int>.Enumerator);
            }
        }
        // countList goes out under field 2, after all of runeIds. The two lists are written
        // independently, and nothing here keeps their lengths equal.
        global::System.Collections.Generic.List<int> countList = value.countList;
        global::System.Collections.Generic.List<int> countItems;
        if (((countItems = countList) != null))
        {
            global::System.Collections.Generic.List<int>.Enumerator countEnumerator = countItems.GetEnumerator();
            try
            {
                while (countEnumerator.MoveNext())
                {
                    global::System.Int32 count = countEnumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
                    global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
                }
            }
            finally
            {
                if (((object)countEnumerator != null))
                {
                    countEnumerator.Dispose();
                }
                countEnumerator = default(global::System.Collections.Generic.List<int>.Enumerator);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Accepts each repeated field in both protobuf encodings: a run of individually tagged
    /// varints, or one length-delimited packed block. Data written in either style can be read,
    /// including a mix of both across several occurrences of the same field.
    /// </summary>
    private static c2g.S_DelRuneList.data Read(c2g.S_DelRuneList.data value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (((object)value == null))
                {
                    c2g.S_DelRuneList.data created = new c2g.S_DelRuneList.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                global::System.Collections.Generic.List<int> runeIds = value.runeIds;
                if (((runeIds == null)))
                {
                    runeIds = new global::System.Collections.Generic.List<global::System.Int32>();
                }
                // A length-delimited wire type (String) on a repeated int field marks a packed
                // block. Any other wire type is treated as a single tagged varint.
                global::ProtoBuf.WireType wireType = reader.WireType;
                if (((wireType) != global::ProtoBuf.WireType.String))
                {
                    int fieldNumber = reader.FieldNumber;
                    // Reads the current value first. TryReadFieldHeader then consumes the next
                    // header only if it carries the same field number, so a run of consecutive
                    // field-1 entries is read in one pass. A header with a different number is
                    // left for the outer loop. Three tagged entries 7, 8, 9 add 7, 8 and 9 in that
                    // order.
                    do
                    {
                        runeIds.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    // StartSubItem bounds the reader to the packed block's length. HasSubValue
                    // then reports whether varint bytes remain inside it, and EndSubItem closes
                    // the bound so the outer loop resumes after the block.
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                    {
                        // Each packed element is a plain varint with no header of its own. A block
                        // holding 7, 8, 9 adds three entries in order.
                        runeIds.Add(reader.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            // Field 2 decodes the same two ways as field 1, with countList as the target.
            case 2:
            {
                if (((object)value == null))
                {
                    c2g.S_DelRuneList.data created = new c2g.S_DelRuneList.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                global::System.Collections.Generic.List<int> countList = value.countList;
                if (((countList == null)))
                {
                    countList = new global::System.Collections.Generic.List<global::System.Int32>();
                }
                global::ProtoBuf.WireType wireType = reader.WireType;
                if (((wireType) != global::ProtoBuf.WireType.String))
                {
                    int fieldNumber = reader.FieldNumber;
                    // As with field 1, this do/while stops at the first header whose field number
                    // is not 2.
                    do
                    {
                        countList.Add(reader.ReadInt32());
                    } while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                {
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, reader))
                    {
                        countList.Add(reader.ReadInt32());
                    }
                    global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                }
                continue;
            }
            default:
            {
                // Even an unknown field forces an instance to exist, so the captured bytes have an
                // object to live on.
                if (((object)value == null))
                {
                    c2g.S_DelRuneList.data created = new c2g.S_DelRuneList.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Unknown fields are kept as extension data here too, so Write can append them
                // after both lists.
                reader.AppendExtensionData(value);
                continue;
            }
            }
        }
        // With no fields read and a null argument, an empty instance is returned. Its lists are
        // then whatever the type's constructor sets.
        if (((object)value == null))
        {
            c2g.S_DelRuneList.data created = new c2g.S_DelRuneList.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Has the same layout as the runeId message: sparId on field 1 and count on field 2, each a
    /// varint and each omitted when 0.
    /// </summary>
    private static void Write(c2g.S_DelSpar.data value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)((global::System.Object)(value)).GetType() != (object)typeof(c2g.S_DelSpar.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DelSpar.data), ((global::System.Object)(value)).GetType());
        }
        int sparId = value.sparId;
        // Skipping zero means the receiver cannot tell an explicit 0 from an absent field. Both
        // leave sparId at 0 on a fresh object.
        if ((sparId != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(sparId, writer);
        }
        int count = value.count;
        if ((count != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(count, writer);
        }
        // Unknown fields captured during Read are appended after the known ones.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Reads sparId and count into value, with the last occurrence winning for each field. It
    /// returns a non-null instance even for an empty stream.
    /// </summary>
    private static c2g.S_DelSpar.data Read(c2g.S_DelSpar.data value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            int fieldValue;
            switch (field)
            {
            case 1:
            {
                if (((object)value == null))
                {
                    c2g.S_DelSpar.data created = new c2g.S_DelSpar.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                fieldValue = reader.ReadInt32();
                value.sparId = fieldValue;
                continue;
            }
            case 2:
            {
                if (((object)value == null))
                {
                    c2g.S_DelSpar.data created = new c2g.S_DelSpar.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Stores the field-2 varint into count, overwriting any earlier value from a
                // repeated header.
                fieldValue = reader.ReadInt32();
                value.count = fieldValue;
                continue;
            }
            default:
            {
                if (((object)value == null))
                {
                    c2g.S_DelSpar.data created = new c2g.S_DelSpar.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // Unrecognised field numbers are stored as raw extension data on the instance.
                reader.AppendExtensionData(value);
                continue;
            }
            }
        }
        // Covers the empty-stream case with a null argument: the result is a new instance with
        // sparId and count at 0.
        if (((object)value == null))
        {
            c2g.S_DelSpar.data created = new c2g.S_DelSpar.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    private static void Write(c2g.S_DissoveGuild.data value, global::ProtoBuf.ProtoWriter writer) { if((object)((global::System.Object)(value)).GetType() != (object)typeof(c2g.S_DissoveGuild.data)) { global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DissoveGuild.data), ((global::System.Object)(value)).GetType()); }

        // A bool field uses the same default rule: false writes nothing, and true writes field 1
        // as a varint. A fresh object read back has success set to false unless field 1 is
        // present.
        bool success = value.success;
        if (success != false) { global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer); global::ProtoBuf.ProtoWriter.WriteBoolean(success, writer); }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// Sets success from field 1, keeps unknown fields as extension data, and creates an instance
    /// when none was given. If field 1 repeats, the last value read wins.
    /// </summary>
    private static c2g.S_DissoveGuild.data Read(c2g.S_DissoveGuild.data value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (((object)value == null))
                {
                    c2g.S_DissoveGuild.data created = new c2g.S_DissoveGuild.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                // ReadBoolean decodes the varint payload of field 1.
                bool success = reader.ReadBoolean();
                value.success = success;
                continue;
            }
            default:
            {
                if (((object)value == null))
                {
                    c2g.S_DissoveGuild.data created = new c2g.S_DissoveGuild.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
                continue;
            }
            }
        }
        // An empty stream with a null argument yields a new instance whose success is false.
        if (((object)value == null))
        {
            c2g.S_DissoveGuild.data created = new c2g.S_DissoveGuild.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Writes one nested message on field 1 as a length-delimited block. StartSubItem and
    /// EndSubItem frame the bytes produced by the core.RandomCardInfo.data overload of Write with
    /// their length.
    /// </summary>
    private static void Write(c2g.S_DrawRandomCardInfo.data value, global::ProtoBuf.ProtoWriter writer)
    {
        if ((object)((global::System.Object)value).GetType() != (object)typeof(c2g.S_DrawRandomCardInfo.data))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DrawRandomCardInfo.data), ((global::System.Object)value).GetType());
        }
        core.RandomCardInfo.data randomCardInfo = value.randomCardInfo;
        // A null child writes no field 1 at all, not an empty sub-message. A reader therefore sees
        // the field as absent.
        if (((object)randomCardInfo != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(randomCardInfo, writer);
            // Overload resolution picks the Write for core.RandomCardInfo.data, which fills the
            // block opened just above.
            Write(randomCardInfo, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
    /// <summary>
    /// For field 1, hands the current value.randomCardInfo to the core.RandomCardInfo.data overload
    /// of Read inside the field's length bound, then stores whatever that overload returns. Unknown
    /// fields are kept as extension data.
    /// </summary>
    private static c2g.S_DrawRandomCardInfo.data Read(c2g.S_DrawRandomCardInfo.data value, global::ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
            case 1:
            {
                if (((object)value == null))
                {
                    c2g.S_DrawRandomCardInfo.data created = new c2g.S_DrawRandomCardInfo.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                core.RandomCardInfo.data existing = value.randomCardInfo;
                // The token limits the child read to the block's declared length. EndSubItem must
                // follow the child Read so the outer loop resumes at the next field of this
                // message rather than inside the child.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                core.RandomCardInfo.data readInfo = Read(existing, reader);
                global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                core.RandomCardInfo.data randomCardInfo = readInfo;
                // Assigns only a non-null result. A null return leaves the existing reference as
                // it was.
                if (((object)randomCardInfo != null)) { value.randomCardInfo = randomCardInfo; }
                continue;
            }
            default:
            {
                if ((object)value == null)
                {
                    c2g.S_DrawRandomCardInfo.data created = new c2g.S_DrawRandomCardInfo.data();
                    global::ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
                continue;
            }
            }
        }
        // With no fields and a null argument, a new instance is returned, with randomCardInfo as
        // the constructor leaves it.
        if ((object)value == null)
        {
            c2g.S_DrawRandomCardInfo.data created = new c2g.S_DrawRandomCardInfo.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, reader);
            value = created;
        }
        return value;
    }
    /// <summary>
    /// Always writes res as field 1. It then writes type, free and once only when they are
    /// non-default, each card as its own field-5 sub-message in list order, and finally any
    /// retained extension data.
    /// </summary>
    private static void Write(c2g.S_DrawRandomCards.data value, global::ProtoBuf.ProtoWriter writer)
    {
        if (((object)((global::System.Object)(value)).GetType() != (object)typeof(c2g.S_DrawRandomCards.data)))
        {
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_DrawRandomCards.data), ((global::System.Object)(value)).GetType());
        }
        // res has no skip-on-default check: its field-1 header is written unconditionally, before
        // the switch picks the number.
        core.ProtoEnum.GeneralErrorResult res = value.res;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // The wire number comes from this table rather than from casting res, so the encoding is
        // fixed by these cases. For example, SUCCESS goes out as 1 and NO_BETTERPEER_SKILL as 18.
        // No case here writes 17, 27 to 29, 38 or 39.
        switch (res)
        {
        case core.ProtoEnum.GeneralErrorResult.SUCCESS:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(1, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.FAILED:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(2, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.UNKNOW:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(3, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DB_ERROR:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(4, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NOT_LOGIN:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(5, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.USERNAME_EXIST:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(6, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.USERNAME_NOT_EXIST:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(7, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.WRONT_CHAR:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(8, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.TIME_IS_UP:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(9, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NEED_OPEN:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(10, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.CHAR_NOT_FOUND:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(11, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.HAD_USED_SLAVE2:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(12, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.RET_MODE_NOT_EXIST:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(13, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.JOIN_GUILD_LIMIT_NUM:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(14, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.YOU_GUILD_FULL:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(15, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.YOU_NOT_GUILD:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(16, writer);
            break;
        }
        // The numbering jumps from 16 to 18 at this case. A value read back as 18 corresponds to
        // this member.
        case core.ProtoEnum.GeneralErrorResult.NO_BETTERPEER_SKILL:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(18, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.BETTERPEER_USED_AWAKE1:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(19, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.BETTERPEER_USED_AWAKE2:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(20, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.HAVE_APPLY_GUILD:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(21, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.OTHER_GUILD_FULL:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(22, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NO_BAG_SPACE:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(23, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NO_THIS_CHAR:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(24, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ALREADY_HAVE_THIS_CHAR:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(25, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NO_ENOUGH_ITEM_TYPE:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(26, writer);
            break;
        }
        // The numbering jumps from 26 to 30 here, so NO_EQUIP goes out as 30.
        case core.ProtoEnum.GeneralErrorResult.NO_EQUIP:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(30, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.LIMIT_APPLY_GUILD:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(31, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DORMANCY_FRAGMENT:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(32, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NEED_PRACOST_YY:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(33, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NO_ACHIEVEMENT:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(34, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.YOU_HAD_REC:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(35, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DUNGEON_SCORE_LIMIT:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(36, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DUNGEON_SEASON_ITEM_MAX:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(37, writer);
            break;
        }
        // The numbering jumps from 37 to 40, so YY_NOT_ENOUGH goes out as 40.
        case core.ProtoEnum.GeneralErrorResult.YY_NOT_ENOUGH:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(40, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.YB_NOT_ENOUGH:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(41, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.GUILD_CONTRIBUTION_NOT_ENOUGH:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(42, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.DUNGEON_SEASON_CHANGE:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(43, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ACTIVITY_IS_NULL:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(44, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.NEW_SERVER:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(45, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.CHALLENGE_NOT_TIMES:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(46, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.CHALLENGE_NOT_PRACOST:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(47, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.CHALLENGE_NO_GOLD:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(48, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.HAD_SixDreamsInfo:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(49, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ESCORT_ALREADLY_RESULT:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(50, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ESCORT_INFO_NOT_FIND:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(51, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ESCORT_NO_PLAYER:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(52, writer);
            break;
        }
        case core.ProtoEnum.GeneralErrorResult.ESCORT_STATE_ERROR:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(53, writer);
            break;
        }
        // GUILD_CLOSELY_ERROR maps to 54, the highest number in this table.
        case core.ProtoEnum.GeneralErrorResult.GUILD_CLOSELY_ERROR:
        {
            global::ProtoBuf.ProtoWriter.WriteInt32(54, writer);
            break;
        }
        // A res value with no case above reaches ThrowEnumException. By then the field-1 header
        // has already been written, so the writer holds a header with no value after it.
        default:
        {
            global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, res);
            break;
        }
        }
        // type is an int varint on field 2 and is skipped when 0.
        int type = value.type;
        if ((type != 0))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(type, writer);
        }
        bool free = value.free;
        // free and once are bools on fields 3 and 4, written only when true. A fresh object read
        // back without them holds false.
        if ((free != false))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(free, writer);
        }
        bool once = value.once;
        if ((once != false))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(once, writer);
        }
        // Each card is a separate field-5 entry with its own length-delimited block, in list
        // order. A null or empty list writes no field 5 at all.
        global::System.Collections.Generic.List<core.FightPrize.data> cards = value.cards;
        global::System.Collections.Generic.List<core.FightPrize.data> cardItems;
        if (((cardItems = cards) != null))
        {
            global::System.Collections.Generic.List<core.FightPrize.data>.Enumerator enumerator = cardItems.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    core.FightPrize.data card = enumerator.Current;
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(card, writer);
                    // Overload resolution picks the Write for core.FightPrize.data. The
                    // surrounding StartSubItem and EndSubItem frame its output with its length.
                    Write(card, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                if (((object)enumerator != null))
                {
                    enumerator.Dispose();
                }
                enumerator = default(global::System.Collections.Generic.List<core.FightPrize.data>.Enumerator);
            }
        }
        // Unknown fields kept on this object are appended last, after every card.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
    }
}
