/*
 * Serializes and deserializes three c2g message types with protobuf-net's ProtoWriter and
 * ProtoReader, one static Write or Read overload per type, chosen by overload resolution on the
 * value's type. The rebirth and solve messages share one layout: an enum result at field 1 and an
 * optional nested RecycleItemInfo at field 2. The nested item is handled by the RecycleItemInfo
 * overloads inside a sub-item token pair. The exchange-spar message writes an enum at field 1 and
 * two integers that are skipped when zero. Unknown fields met while reading are kept as extension
 * data and written back after the known fields.
 */
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
    private static void Write(c2g.S_EquipRebirth.data value, ProtoWriter writer)
    {
        // The exact-type check rejects derived instances, because this method writes only the
        // members declared on this type.
        if (value.GetType() != typeof(c2g.S_EquipRebirth.data))
        {
            ThrowUnexpectedSubtype(typeof(c2g.S_EquipRebirth.data), value.GetType());
        }

        // The header is written before the range check, so an out-of-range result throws after
        // field 1's tag is already in the output. Zero lies outside 1–14, so a default result also
        // throws rather than being written.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int result = (int)value.result;
        if (result >= 1 && result <= 14)
        {
            ProtoWriter.WriteInt32(result, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value.result);
        }

        core.RecycleItemInfo.data recycleItem = value.recycleItem;
        if (recycleItem != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            // StartSubItem and EndSubItem must pair, because together they produce the
            // length-delimited frame around the bytes written by the nested Write call.
            SubItemToken token = ProtoWriter.StartSubItem(recycleItem, writer);
            Write(recycleItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        // This re-emits the unknown fields that Read stored through its default case.
        ProtoWriter.AppendExtensionData(value, writer);
    }

    private static c2g.S_EquipRebirth.data Read(c2g.S_EquipRebirth.data value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // The instance is created only when the first field arrives and is registered with the
            // reader through NoteObject before any field is assigned.
            if (value == null)
            {
                value = new c2g.S_EquipRebirth.data();
                ProtoReader.NoteObject(value, reader);
            }

            switch (field)
            {
                case 1:
                    int result = reader.ReadInt32();
                    // This mirrors the writer's range, so a value such as 15 or 0 is rejected
                    // rather than cast into an undefined enum value.
                    if (result < 1 || result > 14)
                    {
                        reader.ThrowEnumException(typeof(core.ProtoEnum.ItemRecycleResult), result);
                    }
                    value.result = (core.ProtoEnum.ItemRecycleResult)result;
                    break;
                case 2:
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The current recycleItem is passed in, so a repeated field 2 merges into the
                    // existing object instead of replacing it.
                    core.RecycleItemInfo.data recycleItem = Read(value.recycleItem, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (recycleItem != null)
                    {
                        value.recycleItem = recycleItem;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }

        // Input with no fields still yields a fresh default instance, so callers never receive
        // null.
        if (value == null)
        {
            value = new c2g.S_EquipRebirth.data();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    /// <summary>
    /// This has the same layout and checks as the S_EquipRebirth writer: result 1–14 at field 1 and
    /// an optional RecycleItemInfo at field 2.
    /// </summary>
    private static void Write(c2g.S_EquipSolve.data value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(c2g.S_EquipSolve.data))
        {
            ThrowUnexpectedSubtype(typeof(c2g.S_EquipSolve.data), value.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int result = (int)value.result;
        if (result >= 1 && result <= 14)
        {
            ProtoWriter.WriteInt32(result, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value.result);
        }

        core.RecycleItemInfo.data recycleItem = value.recycleItem;
        if (recycleItem != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            SubItemToken token = ProtoWriter.StartSubItem(recycleItem, writer);
            Write(recycleItem, writer);
            ProtoWriter.EndSubItem(token, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }

    /// <summary>
    /// This follows the S_EquipRebirth reader field for field, including the merge into an existing
    /// recycleItem and the non-null result on empty input.
    /// </summary>
    private static c2g.S_EquipSolve.data Read(c2g.S_EquipSolve.data value, ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if (value == null)
            {
                value = new c2g.S_EquipSolve.data();
                ProtoReader.NoteObject(value, reader);
            }

            switch (field)
            {
                case 1:
                    int result = reader.ReadInt32();
                    if (result < 1 || result > 14)
                    {
                        reader.ThrowEnumException(typeof(core.ProtoEnum.ItemRecycleResult), result);
                    }
                    value.result = (core.ProtoEnum.ItemRecycleResult)result;
                    break;
                case 2:
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    core.RecycleItemInfo.data recycleItem = Read(value.recycleItem, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (recycleItem != null)
                    {
                        value.recycleItem = recycleItem;
                    }
                    break;
                default:
                    reader.AppendExtensionData(value);
                    break;
            }
        }

        if (value == null)
        {
            value = new c2g.S_EquipSolve.data();
            ProtoReader.NoteObject(value, reader);
        }
        return value;
    }

    private static void Write(c2g.S_ExchangeSpar.data value, ProtoWriter writer)
    {
        if (value.GetType() != typeof(c2g.S_ExchangeSpar.data))
        {
            ThrowUnexpectedSubtype(typeof(c2g.S_ExchangeSpar.data), value.GetType());
        }

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        int res = (int)value.res;
        // Only four ranges are accepted. For example, 17, 27–29, 38–39 and 0 all reach
        // ThrowEnumException.
        if ((res >= 1 && res <= 16)
            || (res >= 18 && res <= 26)
            || (res >= 30 && res <= 37)
            || (res >= 40 && res <= 54))
        {
            ProtoWriter.WriteInt32(res, writer);
        }
        else
        {
            ProtoWriter.ThrowEnumException(writer, value.res);
        }

        int sparId = value.sparId;
        // A zero sparId is omitted as the protobuf default, so a reader that leaves the field
        // untouched still gets 0 back.
        if (sparId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sparId, writer);
        }

        int count = value.count;
        if (count != 0)
        {
            // Count follows the same zero-skipping rule at field 3.
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(count, writer);
        }

        ProtoWriter.AppendExtensionData(value, writer);
    }
}
