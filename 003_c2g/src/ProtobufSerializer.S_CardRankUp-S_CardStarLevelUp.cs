/*
 * Hand-written protobuf-net serialization for five card-related response messages. Each Write
 * method emits known fields in ascending field-number order, and each Read method loops over field
 * headers, dispatching on the field number. Enum results are mapped to explicit wire integers by
 * switch statements, and values outside the mapping go to protobuf-net's enum exception calls. The
 * two ItemRecycleResult helpers are shared by the rebirth and solve messages. Read methods take an
 * existing instance to merge into, or null, create and register the instance the first time it is
 * needed, and return a non-null object whenever they complete; unknown fields are kept as
 * extension data so Write can append them back after the known fields.
 */
using c2g;
using core.ProtoEnum;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    // PROTO
    private static void Write(S_CardRankUp.data data, ProtoWriter dest)
    {
        // The exact type check rejects subclasses, because this writer emits only the members
        // declared on this type and anything added by a derived type would not reach the output.
        if (data.GetType() != typeof(S_CardRankUp.data))
        {
            ThrowUnexpectedSubtype(typeof(S_CardRankUp.data), data.GetType());
        }
        // Unlike sId, the result is written even when it holds the enum's default. Any value not
        // listed in the switch below, including an unlisted default, reaches the default branch
        // instead of being skipped.
        core.ProtoEnum.RankUpResult result = data.result;
        // The field-1 varint header goes out before the value is chosen, so if the default branch
        // throws, the header is already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // Wire numbers come from this switch, not from the enum's underlying values:
        // MISSION_LOCKED is always sent as 6 even if the C# enum is reordered. Read's switch must
        // stay the exact inverse of this one.
        switch (result)
        {
            case core.ProtoEnum.RankUpResult.RANK_UP_OK:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case core.ProtoEnum.RankUpResult.FAILED:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case core.ProtoEnum.RankUpResult.INVALID_CARD:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case core.ProtoEnum.RankUpResult.TOO_MANY_AWAKE_BUFF:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case core.ProtoEnum.RankUpResult.ALREADY_DONE:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case core.ProtoEnum.RankUpResult.MISSION_LOCKED:
                ProtoWriter.WriteInt32(6, dest);
                break;

            case core.ProtoEnum.RankUpResult.NO_ENOUGH_STONE:
                ProtoWriter.WriteInt32(7, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // Zero is treated as absent and not written. A message with sId 0 carries only field 1,
        // and Read then leaves sId at whatever the target instance already held.
        int num = data.sId;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Extension data is appended after the known fields, so unknown fields captured by Read
        // are emitted again on Write.
        ProtoWriter.AppendExtensionData(data, dest);
    }

    /// <summary>
    /// data may be an existing instance to merge into. Fields present in the stream overwrite its
    /// members, and absent fields leave them untouched.
    /// </summary>
    private static S_CardRankUp.data Read(S_CardRankUp.data data, ProtoReader source)
    {
        // Holds the last decoded enum value across iterations. If the default branch's call
        // returns, result keeps the value decoded before it.
        core.ProtoEnum.RankUpResult result = default(core.ProtoEnum.RankUpResult);
        int fieldNumber;
        // ReadFieldHeader yields 0 at the end of the current message or sub-item, which ends the
        // loop. A repeated field number simply runs its branch again, so the last occurrence wins.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            // The nested checks route field 1 to the bottom block and field 2 to the middle block.
            // Every other number falls through to extension storage.
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    // The instance is created lazily in every branch before it is touched.
                    // NoteObject registers the new object with the reader right after
                    // construction.
                    if (data == null)
                    {
                        S_CardRankUp.data created = new S_CardRankUp.data();
                        ProtoReader.NoteObject(created, source);
                        data = created;
                    }
                    // The unknown field is stored on data rather than skipped, which lets the
                    // matching Write round-trip it.
                    source.AppendExtensionData(data);
                    continue;
                }
                if (data == null)
                {
                    S_CardRankUp.data created = new S_CardRankUp.data();
                    ProtoReader.NoteObject(created, source);
                    data = created;
                }
                // No zero check is needed on read: an explicitly sent 0 is assigned like any other
                // value.
                int num = source.ReadInt32();
                data.sId = num;
                continue;
            }
            if (data == null)
            {
                S_CardRankUp.data created = new S_CardRankUp.data();
                ProtoReader.NoteObject(created, source);
                data = created;
            }
            int value = source.ReadInt32();
            // Inverse of Write's mapping: wire 7 becomes NO_ENOUGH_STONE. A value of 0, a negative
            // value or anything above 7 goes to the default branch.
            switch (value)
            {
                case 1:
                    result = core.ProtoEnum.RankUpResult.RANK_UP_OK;
                    break;

                case 2:
                    result = core.ProtoEnum.RankUpResult.FAILED;
                    break;

                case 3:
                    result = core.ProtoEnum.RankUpResult.INVALID_CARD;
                    break;

                case 4:
                    result = core.ProtoEnum.RankUpResult.TOO_MANY_AWAKE_BUFF;
                    break;

                case 5:
                    result = core.ProtoEnum.RankUpResult.ALREADY_DONE;
                    break;

                case 6:
                    result = core.ProtoEnum.RankUpResult.MISSION_LOCKED;
                    break;

                case 7:
                    result = core.ProtoEnum.RankUpResult.NO_ENOUGH_STONE;
                    break;

                default:
                    source.ThrowEnumException(typeof(core.ProtoEnum.RankUpResult), value);
                    break;
            }
            // Assigned after the switch, so data.result receives either the newly mapped value or
            // the carried-over previous one.
            data.result = result;
        }
        // An empty message, such as a zero-length sub-item, still produces a fresh registered
        // instance, so the caller never receives null from a completed read.
        if (data == null)
        {
            S_CardRankUp.data created = new S_CardRankUp.data();
            ProtoReader.NoteObject(created, source);
            data = created;
        }
        return data;
    }

    // PROTO
    private static void Write(S_CardRebirth.data data, ProtoWriter dest)
    {
        // Same wire layout as S_CardSolve: field 1 is the recycle result, always written, and
        // field 2 is an optional nested item.
        if (data.GetType() != typeof(S_CardRebirth.data))
        {
            ThrowUnexpectedSubtype(typeof(S_CardRebirth.data), data.GetType());
        }
        core.ProtoEnum.ItemRecycleResult result = data.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // The helper writes only the varint value, which is why the field header must be written
        // on the line before it.
        WriteRecycleResult(result, dest);
        // The nested message goes out as field 2 with a length-delimited wire type. A null item
        // omits the field entirely, header included.
        core.RecycleItemInfo.data item = data.recycleItem;
        if (item != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            // StartSubItem and EndSubItem must bracket the nested Write, and the token has to be
            // passed back so the nested message's length framing is completed.
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(data, dest);
    }

    /// <summary>
    /// Follows the same merge-and-lazy-create pattern as the other Read methods, with a nested
    /// message in field 2.
    /// </summary>
    private static S_CardRebirth.data Read(S_CardRebirth.data data, ProtoReader source)
    {
        core.ProtoEnum.ItemRecycleResult result = default(core.ProtoEnum.ItemRecycleResult);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (data == null)
                    {
                        S_CardRebirth.data created = new S_CardRebirth.data();
                        ProtoReader.NoteObject(created, source);
                        data = created;
                    }
                    source.AppendExtensionData(data);
                    continue;
                }
                if (data == null)
                {
                    S_CardRebirth.data created = new S_CardRebirth.data();
                    ProtoReader.NoteObject(created, source);
                    data = created;
                }
                // The current recycleItem is handed to the nested Read. Only a non-null return
                // replaces it, so a null result keeps the existing item.
                core.RecycleItemInfo.data recycleItem = data.recycleItem;
                // The sub-item token confines the nested Read to the length-prefixed bytes of
                // field 2. EndSubItem then returns the reader to the outer message before the next
                // header is read.
                SubItemToken token = ProtoReader.StartSubItem(source);
                core.RecycleItemInfo.data readItem = Read(recycleItem, source);
                ProtoReader.EndSubItem(token, source);
                if (readItem != null)
                {
                    data.recycleItem = readItem;
                }
                continue;
            }
            if (data == null)
            {
                S_CardRebirth.data created = new S_CardRebirth.data();
                ProtoReader.NoteObject(created, source);
                data = created;
            }
            int value = source.ReadInt32();
            // The current result is passed as the fallback the helper returns if its enum
            // exception call comes back.
            result = ReadRecycleResult(value, result, source);
            data.result = result;
        }
        if (data == null)
        {
            S_CardRebirth.data created = new S_CardRebirth.data();
            ProtoReader.NoteObject(created, source);
            data = created;
        }
        return data;
    }

    // PROTO
    private static void Write(S_CardSolve.data data, ProtoWriter dest)
    {
        // Shares both the wire layout and the recycle-result helpers with S_CardRebirth, so a
        // change to the enum mapping affects both messages.
        if (data.GetType() != typeof(S_CardSolve.data))
        {
            ThrowUnexpectedSubtype(typeof(S_CardSolve.data), data.GetType());
        }
        core.ProtoEnum.ItemRecycleResult result = data.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        WriteRecycleResult(result, dest);
        core.RecycleItemInfo.data item = data.recycleItem;
        if (item != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(item, dest);
            Write(item, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        ProtoWriter.AppendExtensionData(data, dest);
    }

    /// <summary>
    /// Structurally identical to the S_CardRebirth reader, differing only in the concrete type it
    /// creates and returns.
    /// </summary>
    private static S_CardSolve.data Read(S_CardSolve.data data, ProtoReader source)
    {
        core.ProtoEnum.ItemRecycleResult result = default(core.ProtoEnum.ItemRecycleResult);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (data == null)
                    {
                        S_CardSolve.data created = new S_CardSolve.data();
                        ProtoReader.NoteObject(created, source);
                        data = created;
                    }
                    source.AppendExtensionData(data);
                    continue;
                }
                if (data == null)
                {
                    S_CardSolve.data created = new S_CardSolve.data();
                    ProtoReader.NoteObject(created, source);
                    data = created;
                }
                core.RecycleItemInfo.data recycleItem = data.recycleItem;
                SubItemToken token = ProtoReader.StartSubItem(source);
                core.RecycleItemInfo.data readItem = Read(recycleItem, source);
                ProtoReader.EndSubItem(token, source);
                if (readItem != null)
                {
                    data.recycleItem = readItem;
                }
                continue;
            }
            if (data == null)
            {
                S_CardSolve.data created = new S_CardSolve.data();
                ProtoReader.NoteObject(created, source);
                data = created;
            }
            int value = source.ReadInt32();
            result = ReadRecycleResult(value, result, source);
            data.result = result;
        }
        if (data == null)
        {
            S_CardSolve.data created = new S_CardSolve.data();
            ProtoReader.NoteObject(created, source);
            data = created;
        }
        return data;
    }

    /// <summary>
    /// Writes just the varint payload for an ItemRecycleResult. For example, ZEN_OVER is written as
    /// 11. The caller is responsible for the field-1 header.
    /// </summary>
    private static void WriteRecycleResult(core.ProtoEnum.ItemRecycleResult result, ProtoWriter dest)
    {
        // The fourteen listed values map to wire numbers 1 through 14 in declaration order here.
        // ReadRecycleResult must mirror every pair.
        switch (result)
        {
            case core.ProtoEnum.ItemRecycleResult.RECYCLE_OK:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.RECYCLE_FAILED:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.PARAMETER_ERROR:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.GOLD_INSUFFICIENT:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.ITEM_COUNT_INSUFFICIENT:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.SOLVE_LIMIT:
                ProtoWriter.WriteInt32(6, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.NOT_OWN:
                ProtoWriter.WriteInt32(7, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.SPECIAL_IGNORE:
                ProtoWriter.WriteInt32(8, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.INVALID_SPECIAL:
                ProtoWriter.WriteInt32(9, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.INVALID_GOODS:
                ProtoWriter.WriteInt32(10, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.ZEN_OVER:
                ProtoWriter.WriteInt32(11, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.CANNOT_REBIRTH:
                ProtoWriter.WriteInt32(12, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.STAR_LVL_DIFF_INVALID:
                ProtoWriter.WriteInt32(13, dest);
                break;

            case core.ProtoEnum.ItemRecycleResult.UN_AWAKE_INVALID:
                ProtoWriter.WriteInt32(14, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
    }

    /// <summary>
    /// Inverse of WriteRecycleResult: wire 12 returns CANNOT_REBIRTH. previous is returned only
    /// when the default branch's exception call returns.
    /// </summary>
    private static core.ProtoEnum.ItemRecycleResult ReadRecycleResult(int value, core.ProtoEnum.ItemRecycleResult previous, ProtoReader source)
    {
        switch (value)
        {
            case 1:
                return core.ProtoEnum.ItemRecycleResult.RECYCLE_OK;

            case 2:
                return core.ProtoEnum.ItemRecycleResult.RECYCLE_FAILED;

            case 3:
                return core.ProtoEnum.ItemRecycleResult.PARAMETER_ERROR;

            case 4:
                return core.ProtoEnum.ItemRecycleResult.GOLD_INSUFFICIENT;

            case 5:
                return core.ProtoEnum.ItemRecycleResult.ITEM_COUNT_INSUFFICIENT;

            case 6:
                return core.ProtoEnum.ItemRecycleResult.SOLVE_LIMIT;

            case 7:
                return core.ProtoEnum.ItemRecycleResult.NOT_OWN;

            case 8:
                return core.ProtoEnum.ItemRecycleResult.SPECIAL_IGNORE;

            case 9:
                return core.ProtoEnum.ItemRecycleResult.INVALID_SPECIAL;

            case 10:
                return core.ProtoEnum.ItemRecycleResult.INVALID_GOODS;

            case 11:
                return core.ProtoEnum.ItemRecycleResult.ZEN_OVER;

            case 12:
                return core.ProtoEnum.ItemRecycleResult.CANNOT_REBIRTH;

            case 13:
                return core.ProtoEnum.ItemRecycleResult.STAR_LVL_DIFF_INVALID;

            case 14:
                return core.ProtoEnum.ItemRecycleResult.UN_AWAKE_INVALID;

            default:
                source.ThrowEnumException(typeof(core.ProtoEnum.ItemRecycleResult), value);
                return previous;
        }
    }

    // PROTO
    private static void Write(S_CardStarLevelChange.data data, ProtoWriter dest)
    {
        // Both fields are plain ints and are omitted when zero. An instance with sId 0, starlvl 0
        // and no extension data serializes to zero bytes.
        if (data.GetType() != typeof(S_CardStarLevelChange.data))
        {
            ThrowUnexpectedSubtype(typeof(S_CardStarLevelChange.data), data.GetType());
        }
        // Here sId is field 1, whereas S_CardRankUp and S_CardStarLevelUp carry sId as field 2.
        // Field numbers are per message and must not be copied between writers.
        int num = data.sId;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        int num2 = data.starlvl;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoWriter.AppendExtensionData(data, dest);
    }

    /// <summary>
    /// There is no enum field here, so there is no carried-over local. Each branch assigns its
    /// decoded value directly to the instance.
    /// </summary>
    private static S_CardStarLevelChange.data Read(S_CardStarLevelChange.data data, ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (data == null)
                    {
                        S_CardStarLevelChange.data created = new S_CardStarLevelChange.data();
                        ProtoReader.NoteObject(created, source);
                        data = created;
                    }
                    source.AppendExtensionData(data);
                    continue;
                }
                if (data == null)
                {
                    S_CardStarLevelChange.data created = new S_CardStarLevelChange.data();
                    ProtoReader.NoteObject(created, source);
                    data = created;
                }
                int num = source.ReadInt32();
                // Field 2 is starlvl in this message. A duplicate field 2 overwrites the previous
                // value.
                data.starlvl = num;
                continue;
            }
            if (data == null)
            {
                S_CardStarLevelChange.data created = new S_CardStarLevelChange.data();
                ProtoReader.NoteObject(created, source);
                data = created;
            }
            int num2 = source.ReadInt32();
            // Field 1 is sId. Zero is accepted here even though Write never emits it.
            data.sId = num2;
        }
        if (data == null)
        {
            S_CardStarLevelChange.data created = new S_CardStarLevelChange.data();
            ProtoReader.NoteObject(created, source);
            data = created;
        }
        return data;
    }

    // PROTO
    private static void Write(S_CardStarLevelUp.data data, ProtoWriter dest)
    {
        // Same shape as the S_CardRankUp writer but with its own enum, whose six values map to
        // wire numbers 1 through 6.
        if (data.GetType() != typeof(S_CardStarLevelUp.data))
        {
            ThrowUnexpectedSubtype(typeof(S_CardStarLevelUp.data), data.GetType());
        }
        core.ProtoEnum.StarLevelUpResult result = data.result;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // STAR_LEVEL_UP_OK is sent as 1 and MISSION_LOCKED as 6. These numbers must stay aligned
        // with the reader's switch further down.
        switch (result)
        {
            case core.ProtoEnum.StarLevelUpResult.STAR_LEVEL_UP_OK:
                ProtoWriter.WriteInt32(1, dest);
                break;

            case core.ProtoEnum.StarLevelUpResult.FAILED:
                ProtoWriter.WriteInt32(2, dest);
                break;

            case core.ProtoEnum.StarLevelUpResult.INVALID_CARD:
                ProtoWriter.WriteInt32(3, dest);
                break;

            case core.ProtoEnum.StarLevelUpResult.REQUIRE_STARLEVEL_UP_ITEM:
                ProtoWriter.WriteInt32(4, dest);
                break;

            case core.ProtoEnum.StarLevelUpResult.INVALID_CONSUME_CARD:
                ProtoWriter.WriteInt32(5, dest);
                break;

            case core.ProtoEnum.StarLevelUpResult.MISSION_LOCKED:
                ProtoWriter.WriteInt32(6, dest);
                break;

            default:
                ProtoWriter.ThrowEnumException(dest, result);
                break;
        }
        // sId is field 2 and is skipped when zero, as in S_CardRankUp.
        int num = data.sId;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        ProtoWriter.AppendExtensionData(data, dest);
    }

    private static S_CardStarLevelUp.data Read(S_CardStarLevelUp.data data, ProtoReader source)
    {
        core.ProtoEnum.StarLevelUpResult result = default(core.ProtoEnum.StarLevelUpResult);
        int fieldNumber;
        // Uses if/else nesting instead of continue, but dispatches exactly as the other readers:
        // field 1 for the result, field 2 for sId, anything else to extension data.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (data == null)
                    {
                        S_CardStarLevelUp.data created = new S_CardStarLevelUp.data();
                        ProtoReader.NoteObject(created, source);
                        data = created;
                    }
                    source.AppendExtensionData(data);
                }
                else
                {
                    if (data == null)
                    {
                        S_CardStarLevelUp.data created = new S_CardStarLevelUp.data();
                        ProtoReader.NoteObject(created, source);
                        data = created;
                    }
                    // The decoded value is assigned with no range check, so any int, including a
                    // negative one, is stored.
                    int sId = source.ReadInt32();
                    data.sId = sId;
                }
            }
            else
            {
                if (data == null)
                {
                    S_CardStarLevelUp.data created = new S_CardStarLevelUp.data();
                    ProtoReader.NoteObject(created, source);
                    data = created;
                }
                int value = source.ReadInt32();
                // Wire values 1 through 6 are accepted. Anything else, including 0, goes to the
                // default branch, and a value of 7 that is valid for RankUpResult is rejected
                // here.
                switch (value)
                {
                    case 1:
                        result = core.ProtoEnum.StarLevelUpResult.STAR_LEVEL_UP_OK;
                        break;

                    case 2:
                        result = core.ProtoEnum.StarLevelUpResult.FAILED;
                        break;

                    case 3:
                        result = core.ProtoEnum.StarLevelUpResult.INVALID_CARD;
                        break;

                    case 4:
                        result = core.ProtoEnum.StarLevelUpResult.REQUIRE_STARLEVEL_UP_ITEM;
                        break;

                    case 5:
                        result = core.ProtoEnum.StarLevelUpResult.INVALID_CONSUME_CARD;
                        break;

                    case 6:
                        result = core.ProtoEnum.StarLevelUpResult.MISSION_LOCKED;
                        break;

                    default:
                        source.ThrowEnumException(typeof(core.ProtoEnum.StarLevelUpResult), value);
                        break;
                }
                // When the default branch's call returns, the previously decoded result is written
                // back, so the field keeps its last valid value.
                data.result = result;
            }
        }
        // Guarantees a registered, non-null instance even when the stream held no fields at all.
        if (data == null)
        {
            S_CardStarLevelUp.data created = new S_CardStarLevelUp.data();
            ProtoReader.NoteObject(created, source);
            data = created;
        }
        return data;
    }
}
