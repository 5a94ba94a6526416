/*
 * Serializes and deserializes a set of c2g response messages with protobuf-net's ProtoWriter and
 * ProtoReader, inside a partial TypeModel subclass. Each message has a static Write and Read
 * overload pair, and nested core types are handled by calling their own overloads. Write emits
 * known fields in ascending field number. Read loops over field headers in whatever order they
 * arrive, creates the target object lazily and registers it with NoteObject. Unknown fields are
 * kept as extension data by Read and re-emitted at the end of Write. Every StartSubItem must be
 * closed by EndSubItem with its token, in nesting order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;


public sealed partial class ProtobufSerializer: TypeModel
{
    /// <summary>
    /// Writes fields 1 to 3 and skips each one that holds its default: a null obtain, a null others
    /// list or a zero reason. A message with every field at its default therefore emits only its
    /// extension data.
    /// </summary>
    private static void Write(c2g.S_GuessChestAward.data a, ProtoWriter b)
    {
        // Rejects any subclass of the message before anything is written, since this routine only
        // handles the fields of this exact type.
        if(a.GetType() != typeof(c2g.S_GuessChestAward.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_GuessChestAward.data), a.GetType());
        core.UniformItem.data c = a.obtain;
        if(c != null)
        {
            // WireType.String marks a length-delimited field, so the header for field 1 encodes as
            // (1 << 3) | 2 = 10. StartSubItem reserves the length, the nested Write fills the body
            // and EndSubItem with the same token completes it, so these three calls must stay
            // paired and in this order.
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(c, b);
            Write(c, b);
            ProtoWriter.EndSubItem(token, b);
        }
        // Each list element becomes its own field-2 entry rather than one combined block. A null
        // list and an empty list both write nothing, so a reader cannot tell them apart.
        List<core.UniformItem.data> d = a.others;
        if(d != null)
            foreach(core.UniformItem.data item in d)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token0 = ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoWriter.EndSubItem(token0, b);
            }
        // A zero reason is omitted. Read assigns reason only when field 3 arrives, so after a
        // round trip a zero reason holds whatever a new instance starts with. A non-zero reason is
        // written as header (3 << 3) | 0 = 24 followed by the varint value.
        int h = a.reason;
        if(((int)(h)) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(h, b);
        }
        // Re-emits the unknown fields that Read stored through AppendExtensionData, so fields this
        // code does not model survive a read-then-write cycle.
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Merges fields from the reader into a, or into a fresh instance when a is null, and returns
    /// that instance. The instance is created on the first field seen, or after the loop if the
    /// body is empty, so the result is never null.
    /// </summary>
    private static c2g.S_GuessChestAward.data Read(c2g.S_GuessChestAward.data a, ProtoReader b)
    {
        int fieldNum;
        // ReadFieldHeader returns zero or less at the end of the current message or sub-item,
        // which ends the loop. Fields may come in any order, and each case handles one field
        // number.
        while((fieldNum = b.ReadFieldHeader()) > 0)
            switch(fieldNum)
            {
            case 1:
                // The new instance is registered with the reader through NoteObject as soon as it
                // exists, before any of its fields are filled.
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuessChestAward.data(), b);
                }
                // The existing obtain is passed to the nested Read so that it is merged into
                // rather than replaced. A field 1 that appears twice therefore accumulates into
                // one object.
                core.UniformItem.data c = a.obtain;
                SubItemToken token = ProtoReader.StartSubItem(b);
                core.UniformItem.data c0 = Read(c, b);
                ProtoReader.EndSubItem(token, b);
                // obtain is replaced only when the nested read yields an object.
                if(c0 != null)
                {
                    a.obtain = c0;
                }
                continue;
            case 2:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuessChestAward.data(), b);
                }
                // New entries go into the existing list when there is one. A null list is replaced
                // by a new local list before reading.
                List<core.UniformItem.data> d = a.others;
                if(d == null)
                    d = new List<core.UniformItem.data>();
                // The do-while reads one element per header. After the first element,
                // TryReadFieldHeader consumes the next header only if it carries the same field
                // number, so a consecutive run of field-2 entries is read in one pass. Entries
                // separated by other fields re-enter this case later. For example, headers 2, 2,
                // 3, 2 read two elements here, then reason, then one more element.
                int num = b.FieldNumber;
                do
                {
                    SubItemToken token0 = ProtoReader.StartSubItem(b);
                    // Each element is read from a null seed into its own object, unlike field 1,
                    // because list entries are separate items rather than one merged value.
                    core.UniformItem.data c1 = Read(null as core.UniformItem.data, b);
                    ProtoReader.EndSubItem(token0, b);
                    d.Add(c1);
                }
                while (b.TryReadFieldHeader(num))
                    ;
                continue;
            case 3:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuessChestAward.data(), b);
                }
                // num is the variable declared in case 2, because C# switch sections share one
                // scope. The varint is assigned as a signed int32, so negative values pass through
                // unchanged.
                num = b.ReadInt32();
                a.reason = num;
                continue;
            default:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuessChestAward.data(), b);
                }
                // Field numbers with no case are stored on the object as extension data, which
                // Write later appends back.
                b.AppendExtensionData(a);
                continue;
            }
        // An empty body reaches this point with a still null, so an instance is created and noted
        // here to keep the return value non-null.
        if(a == null)
        {
            ProtoReader.NoteObject(a = new c2g.S_GuessChestAward.data(), b);
        }
        return a;
    }

    /// <summary>
    /// The result enum is always written, even for its first member, while oldLvl and newLvl are
    /// skipped at zero. Each enum member is translated to an explicit wire number in a switch, so
    /// the wire values are fixed by this table rather than by a cast.
    /// </summary>
    private static void Write(c2g.S_GuildLvUp.data a, ProtoWriter b)
    {
        if(a.GetType() != typeof(c2g.S_GuildLvUp.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_GuildLvUp.data), a.GetType());
        core.ProtoEnum.GuildUpgradeResult d = a.result;
        // The header is written before the value is checked, so an unmapped result throws after
        // the header is already in the output.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch(d)
        {
        case core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_Succ: ProtoWriter.WriteInt32((int)(0), b); break;
        case core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_LvLimit: ProtoWriter.WriteInt32((int)(1), b); break;
        case core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_CoinNotEnough: ProtoWriter.WriteInt32((int)(2), b); break;
        case core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_UnknowError: ProtoWriter.WriteInt32((int)(3), b); break;
        // Any value with no case, such as an arbitrary integer cast to the enum, throws instead of
        // writing a number.
        default: ProtoWriter.ThrowEnumException(b, d); break;
        }
        // With oldLvl 4 and newLvl 5, the output after field 1 is header 16 (2 << 3) and the value
        // 4, then header 24 and the value 5. With oldLvl 0, only the newLvl pair follows.
        int f = a.oldLvl;
        if(((int)(f)) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(f, b);
        }
        int g = a.newLvl;
        if(((int)(g)) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(g, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// d starts at the enum's default and keeps its value across loop iterations. It is assigned to
    /// result only when field 1 is read, so a message without field 1 leaves result as the instance
    /// already had it.
    /// </summary>
    private static c2g.S_GuildLvUp.data Read(c2g.S_GuildLvUp.data a, ProtoReader b)
    {
        core.ProtoEnum.GuildUpgradeResult d = default(core.ProtoEnum.GuildUpgradeResult);
        int fieldNum;
        while((fieldNum = b.ReadFieldHeader()) > 0)
            switch(fieldNum)
            {
            case 1:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildLvUp.data(), b);
                }
                int num = b.ReadInt32();
                // Wire numbers 0 to 3 map back to the same members that Write maps from. Any other
                // number throws through ThrowEnumException, which fails the whole read instead of
                // storing the value as extension data.
                switch(num)
                {
                case 0: d = core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_Succ; break;
                case 1: d = core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_LvLimit; break;
                case 2: d = core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_CoinNotEnough; break;
                case 3: d = core.ProtoEnum.GuildUpgradeResult.GuildUpgradeResult_UnknowError; break;
                default: b.ThrowEnumException(typeof(core.ProtoEnum.GuildUpgradeResult), num); break;
                }
                a.result = d;
                continue;
            case 2:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildLvUp.data(), b);
                }
                // num is the variable declared in case 1, because switch sections share one scope,
                // so it is reassigned rather than redeclared.
                num = b.ReadInt32();
                a.oldLvl = num;
                continue;
            case 3:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildLvUp.data(), b);
                }
                num = b.ReadInt32();
                a.newLvl = num;
                continue;
            default:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildLvUp.data(), b);
                }
                b.AppendExtensionData(a);
                continue;
            }
        if(a == null)
        {
            ProtoReader.NoteObject(a = new c2g.S_GuildLvUp.data(), b);
        }
        return a;
    }

    /// <summary>
    /// Writes only the reason enum as field 1. It is always present and mapped to wire numbers 0 to
    /// 6, and extension data follows it.
    /// </summary>
    private static void Write(c2g.S_GuildWorship.data a, ProtoWriter b)
    {
        if(a.GetType() != typeof(c2g.S_GuildWorship.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_GuildWorship.data), a.GetType());
        core.ProtoEnum.GuildWorshipResult d = a.reason;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        switch(d)
        {
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_Succ: ProtoWriter.WriteInt32((int)(0), b); break;
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_CoinNotEnough: ProtoWriter.WriteInt32((int)(1), b); break;
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_VipNotEnough: ProtoWriter.WriteInt32((int)(2), b); break;
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_TimesNotEnough: ProtoWriter.WriteInt32((int)(3), b); break;
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_DiamondNotEnough: ProtoWriter.WriteInt32((int)(4), b); break;
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_LvLimit: ProtoWriter.WriteInt32((int)(5), b); break;
        case core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_UnknowError: ProtoWriter.WriteInt32((int)(6), b); break;
        default: ProtoWriter.ThrowEnumException(b, d); break;
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Uses the same enum decoding as the level-up reply: values 0 to 6 map to members and other
    /// values throw. reason is set only when field 1 appears, otherwise it keeps the instance's
    /// value.
    /// </summary>
    private static c2g.S_GuildWorship.data Read(c2g.S_GuildWorship.data a, ProtoReader b)
    {
        core.ProtoEnum.GuildWorshipResult d = default(core.ProtoEnum.GuildWorshipResult);
        int fieldNum;
        while((fieldNum = b.ReadFieldHeader()) > 0)
            switch(fieldNum)
            {
            case 1:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildWorship.data(), b);
                }
                int num = b.ReadInt32();
                switch(num)
                {
                case 0: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_Succ; break;
                case 1: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_CoinNotEnough; break;
                case 2: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_VipNotEnough; break;
                case 3: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_TimesNotEnough; break;
                case 4: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_DiamondNotEnough; break;
                case 5: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_LvLimit; break;
                case 6: d = core.ProtoEnum.GuildWorshipResult.GuildWorshipResult_UnknowError; break;
                default: b.ThrowEnumException(typeof(core.ProtoEnum.GuildWorshipResult), num); break;
                }
                a.reason = d;
                continue;
            default:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildWorship.data(), b);
                }
                b.AppendExtensionData(a);
                continue;
            }
        if(a == null)
        {
            ProtoReader.NoteObject(a = new c2g.S_GuildWorship.data(), b);
        }
        return a;
    }

    /// <summary>
    /// Writes each item as a separate length-delimited field 1. A null or empty items list leaves
    /// only the extension data.
    /// </summary>
    private static void Write(c2g.S_GuildWorshipRewardInfo.data a, ProtoWriter b)
    {
        if(a.GetType() != typeof(c2g.S_GuildWorshipRewardInfo.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_GuildWorshipRewardInfo.data), a.GetType());
        List<core.UniformItem.data> d = a.items;
        if(d != null)
            foreach(core.UniformItem.data item in d)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Reads runs of field-1 entries as list elements, each created from a null seed. The returned
    /// object is never null, even for an empty body.
    /// </summary>
    private static c2g.S_GuildWorshipRewardInfo.data Read(c2g.S_GuildWorshipRewardInfo.data a, ProtoReader b)
    {
        int fieldNum;
        while((fieldNum = b.ReadFieldHeader()) > 0)
            switch(fieldNum)
            {
            case 1:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildWorshipRewardInfo.data(), b);
                }
                List<core.UniformItem.data> c = a.items;
                if(c == null)
                    c = new List<core.UniformItem.data>();
                int num = b.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    core.UniformItem.data c0 = Read(null as core.UniformItem.data, b);
                    ProtoReader.EndSubItem(token, b);
                    c.Add(c0);
                }
                while (b.TryReadFieldHeader(num))
                    ;
                continue;
            default:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_GuildWorshipRewardInfo.data(), b);
                }
                b.AppendExtensionData(a);
                continue;
            }
        if(a == null)
        {
            ProtoReader.NoteObject(a = new c2g.S_GuildWorshipRewardInfo.data(), b);
        }
        return a;
    }

    /// <summary>
    /// op and sub are int32 fields written as varints only when non-zero. For example, op 7 with
    /// sub 0 produces header 8 and the value 7, and nothing at all for sub.
    /// </summary>
    private static void Write(c2g.S_HandleResult.data a, ProtoWriter b)
    {
        if(a.GetType() != typeof(c2g.S_HandleResult.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_HandleResult.data), a.GetType());
        int c = a.op;
        if(((int)(c)) != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(c, b);
        }
        int d = a.sub;
        if(((int)(d)) != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(d, b);
        }
        ProtoWriter.AppendExtensionData(a, b);
    }

    /// <summary>
    /// Assigns op and sub as they arrive. A field that is absent keeps the value the target already
    /// had, which matters when a is an existing instance being merged into.
    /// </summary>
    private static c2g.S_HandleResult.data Read(c2g.S_HandleResult.data a, ProtoReader b)
    {
        int fieldNum;
        while((fieldNum = b.ReadFieldHeader()) > 0)
            switch(fieldNum)
            {
            case 1:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_HandleResult.data(), b);
                }
                int num = b.ReadInt32();
                a.op = num;
                continue;
            case 2:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_HandleResult.data(), b);
                }
                num = b.ReadInt32();
                a.sub = num;
                continue;
            default:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_HandleResult.data(), b);
                }
                b.AppendExtensionData(a);
                continue;
            }
        if(a == null)
        {
            ProtoReader.NoteObject(a = new c2g.S_HandleResult.data(), b);
        }
        return a;
    }

    /// <summary>
    /// res is written only when true, as header 8 followed by 1. Each equipInfos entry becomes its
    /// own length-delimited field 2 through the EquipInfo Write overload.
    /// </summary>
    private static void Write(c2g.S_HireMercenary.data a, ProtoWriter b)
    {
        if(a.GetType() != typeof(c2g.S_HireMercenary.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_HireMercenary.data), a.GetType());
        bool c = a.res;
        if(c)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteBoolean(c, b);
        }
        List<core.EquipInfo.data> d = a.equipInfos;
        if(d != null)
            foreach(core.EquipInfo.data item in d)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        ProtoWriter.AppendExtensionData(a, b);
    }

    private static c2g.S_HireMercenary.data Read(c2g.S_HireMercenary.data a, ProtoReader b)
    {
        int fieldNum;
        while((fieldNum = b.ReadFieldHeader()) > 0)
            switch(fieldNum)
            {
            case 1:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_HireMercenary.data(), b);
                }
                // Write never emits a false res, so this case sees false only if another writer
                // sends it explicitly. An absent field 1 leaves res unchanged.
                bool c = b.ReadBoolean();
                a.res = c;
                continue;
            case 2:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_HireMercenary.data(), b);
                }
                List<core.EquipInfo.data> d = a.equipInfos;
                if(d == null)
                    d = new List<core.EquipInfo.data>();
                int num = b.FieldNumber;
                do
                {
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Each equipment entry is read from a null seed into its own object and
                    // appended in wire order.
                    core.EquipInfo.data c0 = Read(null as core.EquipInfo.data, b);
                    ProtoReader.EndSubItem(token, b);
                    d.Add(c0);
                }
                while (b.TryReadFieldHeader(num))
                    ;
                continue;
            default:
                if(a == null)
                {
                    ProtoReader.NoteObject(a = new c2g.S_HireMercenary.data(), b);
                }
                b.AppendExtensionData(a);
                continue;
            }
        if(a == null)
        {
            ProtoReader.NoteObject(a = new c2g.S_HireMercenary.data(), b);
        }
        return a;
    }

    /// <summary>
    /// res is always written as field 1 through an explicit member-to-number table. mass, damage
    /// and gotKiller are then skipped when false or zero, and the prizeList entries follow as
    /// length-delimited field-5 items.
    /// </summary>
    private static void Write(c2g.S_InstantlyReviveAndFightBoss.data a, ProtoWriter b)
    {
        if(a.GetType() != typeof(c2g.S_InstantlyReviveAndFightBoss.data))
            ThrowUnexpectedSubtype(typeof(c2g.S_InstantlyReviveAndFightBoss.data), a.GetType());
        core.ProtoEnum.GeneralErrorResult g = a.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // The wire numbers have gaps: no case writes 0, 17, 27 to 29, 38 or 39. The table
        // therefore does not count up with the members, and any enum member without a case here
        // makes Write throw.
        switch(g)
        {
        case core.ProtoEnum.GeneralErrorResult.GENERAL_FAILE: ProtoWriter.WriteInt32((int)(1), b); break;
        case core.ProtoEnum.GeneralErrorResult.GENERAL_UNLOCK: ProtoWriter.WriteInt32((int)(2), b); break;
        case core.ProtoEnum.GeneralErrorResult.TIMES_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(3), b); break;
        case core.ProtoEnum.GeneralErrorResult.COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(4), b); break;
        case core.ProtoEnum.GeneralErrorResult.DIAMOND_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(5), b); break;
        case core.ProtoEnum.GeneralErrorResult.EXP_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(6), b); break;
        case core.ProtoEnum.GeneralErrorResult.SOUL_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(7), b); break;
        case core.ProtoEnum.GeneralErrorResult.EVO_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(8), b); break;
        case core.ProtoEnum.GeneralErrorResult.GLORY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(9), b); break;
        case core.ProtoEnum.GeneralErrorResult.ARENA_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(10), b); break;
        case core.ProtoEnum.GeneralErrorResult.ACT_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(11), b); break;
        case core.ProtoEnum.GeneralErrorResult.GUILD_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(12), b); break;
        case core.ProtoEnum.GeneralErrorResult.MYSTERY_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(13), b); break;
        case core.ProtoEnum.GeneralErrorResult.CAMP_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(14), b); break;
        case core.ProtoEnum.GeneralErrorResult.WOOD_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(15), b); break;
        case core.ProtoEnum.GeneralErrorResult.SOUL_BOX_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(16), b); break;
        case core.ProtoEnum.GeneralErrorResult.GUILD_DRAGON_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(18), b); break;
        case core.ProtoEnum.GeneralErrorResult.GUILD_HALL_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(19), b); break;
        case core.ProtoEnum.GeneralErrorResult.GUILD_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(20), b); break;
        case core.ProtoEnum.GeneralErrorResult.HALIDOM_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(21), b); break;
        case core.ProtoEnum.GeneralErrorResult.CAMP_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(22), b); break;
        case core.ProtoEnum.GeneralErrorResult.ACTIVITY_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(23), b); break;
        case core.ProtoEnum.GeneralErrorResult.COMPAIN_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(24), b); break;
        case core.ProtoEnum.GeneralErrorResult.SPIRIT_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(25), b); break;
        case core.ProtoEnum.GeneralErrorResult.CATEEN_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(26), b); break;
        case core.ProtoEnum.GeneralErrorResult.PURCHARSE_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(30), b); break;
        case core.ProtoEnum.GeneralErrorResult.BUY_FROM_OTHER_SVR_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(31), b); break;
        case core.ProtoEnum.GeneralErrorResult.BUY_TICKECT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(32), b); break;
        case core.ProtoEnum.GeneralErrorResult.CHARGE_TICKECT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(33), b); break;
        case core.ProtoEnum.GeneralErrorResult.HALL_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(34), b); break;
        case core.ProtoEnum.GeneralErrorResult.CAMP_STAR_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(35), b); break;
        case core.ProtoEnum.GeneralErrorResult.MYSTERY_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(36), b); break;
        case core.ProtoEnum.GeneralErrorResult.PRESTIGE_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(37), b); break;
        case core.ProtoEnum.GeneralErrorResult.TALENT_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(40), b); break;
        case core.ProtoEnum.GeneralErrorResult.AWAKEN_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(41), b); break;
        case core.ProtoEnum.GeneralErrorResult.TALENT_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(42), b); break;
        case core.ProtoEnum.GeneralErrorResult.AWAKEN_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(43), b); break;
        case core.ProtoEnum.GeneralErrorResult.SERVANT_TOKEN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(44), b); break;
        case core.ProtoEnum.GeneralErrorResult.WISH_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(45), b); break;
        case core.ProtoEnum.GeneralErrorResult.SKY_CHANGE_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(46), b); break;
        case core.ProtoEnum.GeneralErrorResult.GUILD_LIVENESS_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(47), b); break;
        case core.ProtoEnum.GeneralErrorResult.DUAL_ARENA_CURRENCY_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(48), b); break;
        case core.ProtoEnum.GeneralErrorResult.ICE_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(49), b); break;
        case core.ProtoEnum.GeneralErrorResult.FLAME_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(50), b); break;
        case core.ProtoEnum.GeneralErrorResult.ELF_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(51), b); break;
        case core.ProtoEnum.GeneralErrorResult.DRAGON_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(52), b); break;
        case core.ProtoEnum.GeneralErrorResult.KAP_COIN_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(53), b); break;
        case core.ProtoEnum.GeneralErrorResult.Wind_POINT_NOT_ENOUGH: ProtoWriter.WriteInt32((int)(54), b); break;
        // This branch is reached for any value outside the table, including integers cast to the
        // enum. The exception fires after the field-1 header has been written.
        default: ProtoWriter.ThrowEnumException(b, g); break;
        }
        bool h = a.mass;
        if(h)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(h, b);
        }
        // damage is a signed int32 varint. A negative value is non-zero, so it is written, and
        // protobuf encodes it in ten bytes.
        int i = a.damage;
        if(((int)(i)) != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(i, b);
        }
        bool j = a.gotKiller;
        if(j)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteBoolean(j, b);
        }
        // Each FightPrize entry goes through its own Write overload, wrapped in its own
        // StartSubItem and EndSubItem pair.
        List<core.FightPrize.data> k = a.prizeList;
        if(k != null)
            foreach(core.FightPrize.data item in k)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                Write(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        // Extension data comes last, so any preserved unknown fields follow fields 1 to 5 in the
        // output.
        ProtoWriter.AppendExtensionData(a, b);
    }

}
