/*
 * Hand-written protobuf-net serialization for six `c2g` message types, each with a matching
 * private static `Write`/`Read` pair on this partial `TypeModel`. Each `Write` rejects subclasses
 * and emits fields in field-number order. It skips zero, false and null values, so those fields
 * rely on their defaults when read back. Each `Read` loops over field headers until the reader
 * reports none left, creating the target object lazily on the first field. Unrecognised field
 * numbers are kept as extension data, and every `Write` appends that data again at the end, so
 * unknown fields survive a read-then-write round trip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using ProtoBuf.Serializers;

public sealed partial class ProtobufSerializer : TypeModel
{
    private static void Write(c2g.S_RecycleSpar.data a, ProtoWriter b)
    {
        // Only the exact type is accepted, because a subclass could carry members this fixed field
        // layout would silently drop.
        if (a.GetType() != typeof(c2g.S_RecycleSpar.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RecycleSpar.data), ((object)a).GetType());
        }
        // Unlike the integer fields below, `res` has no default-value skip: field 1 is always
        // emitted, so the value must pass the range check on every write.
        core.ProtoEnum.GeneralErrorResult res = a.res;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        int resValue = (int)res;
        // The accepted values are the four ranges 1–16, 18–26, 30–37 and 40–54. For example, 18 is
        // written as-is, while 0, 17, 27 or 55 go to `ThrowEnumException` and nothing is written
        // after the header. `Read` repeats the same ranges, so the two must be changed together.
        if ((resValue >= 1 && resValue <= 16) || (resValue >= 18 && resValue <= 26) || (resValue >= 30 && resValue <= 37) || (resValue >= 40 && resValue <= 54))
        {
            ProtoWriter.WriteInt32(resValue, b);
        }
        else
        {
            ProtoWriter.ThrowEnumException(b, (object)res);
        }
        int sparId = a.sparId;
        // A zero `sparId` is not written at all; the reader then leaves the field at its default
        // of 0, so both cases decode the same.
        if (sparId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(sparId, b);
        }
        int count = a.count;
        if (count != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(count, b);
        }
        // Re-emits any fields that an earlier `Read` stored as extension data, after the known
        // fields 1–3.
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static c2g.S_RecycleSpar.data Read(c2g.S_RecycleSpar.data a, ProtoReader b)
    {
        // Declared outside the loop and only assigned on an accepted value; an out-of-range value
        // reaches `ThrowEnumException` instead of assigning it.
        core.ProtoEnum.GeneralErrorResult val = default(core.ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        // `ReadFieldHeader` returns 0 at the end of the message or the enclosing sub-item, which
        // ends the loop; repeated field numbers simply overwrite earlier values.
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (fieldNumber != 3)
                    {
                        // The target is created lazily on whichever field arrives first.
                        // `NoteObject` registers the new instance with the reader before any of
                        // its fields are filled, and the same guard is repeated in every branch.
                        if (a == null)
                        {
                            c2g.S_RecycleSpar.data obj = new c2g.S_RecycleSpar.data();
                            ProtoReader.NoteObject((object)obj, b);
                            a = obj;
                        }
                        // Field numbers other than 1–3 are stored on the object rather than
                        // discarded, so `Write` can append them again.
                        b.AppendExtensionData((IExtensible)a);
                    }
                    else
                    {
                        if (a == null)
                        {
                            c2g.S_RecycleSpar.data obj2 = new c2g.S_RecycleSpar.data();
                            ProtoReader.NoteObject((object)obj2, b);
                            a = obj2;
                        }
                        a.count = b.ReadInt32();
                    }
                    continue;
                }
                if (a == null)
                {
                    c2g.S_RecycleSpar.data obj3 = new c2g.S_RecycleSpar.data();
                    ProtoReader.NoteObject((object)obj3, b);
                    a = obj3;
                }
                a.sparId = b.ReadInt32();
                continue;
            }
            if (a == null)
            {
                c2g.S_RecycleSpar.data obj4 = new c2g.S_RecycleSpar.data();
                ProtoReader.NoteObject((object)obj4, b);
                a = obj4;
            }
            int resValue = b.ReadInt32();
            if ((resValue >= 1 && resValue <= 16) || (resValue >= 18 && resValue <= 26) || (resValue >= 30 && resValue <= 37) || (resValue >= 40 && resValue <= 54))
            {
                val = (core.ProtoEnum.GeneralErrorResult)resValue;
            }
            else
            {
                // This call is expected to throw; when it does, `a.res` below is never reached for
                // the rejected value.
                b.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), resValue);
            }
            a.res = val;
        }
        // An empty message (no fields at all) still yields a fresh, registered instance instead of
        // null, with every field at its default.
        if (a == null)
        {
            c2g.S_RecycleSpar.data obj5 = new c2g.S_RecycleSpar.data();
            ProtoReader.NoteObject((object)obj5, b);
            a = obj5;
        }
        return a;
    }

    private static void Write(c2g.S_RefreshArenaDefenders.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.S_RefreshArenaDefenders.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RefreshArenaDefenders.data), ((object)a).GetType());
        }
        int refreshCount = a.refreshCount;
        // A zero `refreshCount` is omitted, just like the zero integers in the other writers.
        if (refreshCount != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(refreshCount, b);
        }
        List<core.PlayerRankInfo.data> defenders = a.defenders;
        // A null list and an empty list both write nothing for field 2, so a reader cannot tell
        // them apart.
        if (defenders != null)
        {
            IEnumerator<core.PlayerRankInfo.data> enumerator = defenders.GetEnumerator();
            try
            {
                // Each defender becomes its own field-2 entry rather than one packed block, so a
                // list of three produces three headers.
                while (((IEnumerator)enumerator).MoveNext())
                {
                    core.PlayerRankInfo.data current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                    // `StartSubItem`/`EndSubItem` bracket the nested message so the writer can
                    // length-prefix it as a `WireType.String` field. The token must be passed back
                    // to `EndSubItem` for the same item.
                    SubItemToken val = ProtoWriter.StartSubItem((object)current, b);
                    // Resolves to the `PlayerRankInfo.data` overload of `Write`, which serializes
                    // one defender inside the open sub-item.
                    Write(current, b);
                    ProtoWriter.EndSubItem(val, b);
                }
            }
            finally
            {
                ((IDisposable)enumerator)?.Dispose();
            }
        }
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static c2g.S_RefreshArenaDefenders.data Read(c2g.S_RefreshArenaDefenders.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (a == null)
                    {
                        c2g.S_RefreshArenaDefenders.data obj = new c2g.S_RefreshArenaDefenders.data();
                        ProtoReader.NoteObject((object)obj, b);
                        a = obj;
                    }
                    b.AppendExtensionData((IExtensible)a);
                }
                else
                {
                    if (a == null)
                    {
                        c2g.S_RefreshArenaDefenders.data obj2 = new c2g.S_RefreshArenaDefenders.data();
                        ProtoReader.NoteObject((object)obj2, b);
                        a = obj2;
                    }
                    // New entries are appended to whatever list `a.defenders` already holds, so
                    // reading into an existing object adds to its defenders rather than replacing
                    // them.
                    List<core.PlayerRankInfo.data> val = a.defenders;
                    if (val == null)
                    {
                        val = new List<core.PlayerRankInfo.data>();
                    }
                    // The do/while consumes a run of consecutive field-2 entries in one pass.
                    // `TryReadFieldHeader` advances only when the next header is also field 2; any
                    // other field goes back to the outer loop.
                    do
                    {
                        List<core.PlayerRankInfo.data> obj3 = val;
                        SubItemToken val2 = ProtoReader.StartSubItem(b);
                        // Each element is decoded into a new object, because null is passed
                        // instead of an existing instance.
                        core.PlayerRankInfo.data obj4 = Read((core.PlayerRankInfo.data)null, b);
                        ProtoReader.EndSubItem(val2, b);
                        obj3.Add(obj4);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                }
                continue;
            }
            if (a == null)
            {
                c2g.S_RefreshArenaDefenders.data obj6 = new c2g.S_RefreshArenaDefenders.data();
                ProtoReader.NoteObject((object)obj6, b);
                a = obj6;
            }
            a.refreshCount = b.ReadInt32();
        }
        if (a == null)
        {
            c2g.S_RefreshArenaDefenders.data obj7 = new c2g.S_RefreshArenaDefenders.data();
            ProtoReader.NoteObject((object)obj7, b);
            a = obj7;
        }
        return a;
    }

    private static void Write(c2g.S_RefreshDailyValue.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.S_RefreshDailyValue.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RefreshDailyValue.data), ((object)a).GetType());
        }
        // `index` and `value` are independent; either one can be omitted when it is zero, leaving
        // the reader's default of 0 in place.
        int index = a.index;
        if (index != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(index, b);
        }
        int value = a.value;
        if (value != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(value, b);
        }
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static c2g.S_RefreshDailyValue.data Read(c2g.S_RefreshDailyValue.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (a == null)
                    {
                        c2g.S_RefreshDailyValue.data obj = new c2g.S_RefreshDailyValue.data();
                        ProtoReader.NoteObject((object)obj, b);
                        a = obj;
                    }
                    // Any field other than 1 or 2 is kept as extension data on the message.
                    b.AppendExtensionData((IExtensible)a);
                }
                else
                {
                    if (a == null)
                    {
                        c2g.S_RefreshDailyValue.data obj2 = new c2g.S_RefreshDailyValue.data();
                        ProtoReader.NoteObject((object)obj2, b);
                        a = obj2;
                    }
                    a.value = b.ReadInt32();
                }
                continue;
            }
            if (a == null)
            {
                c2g.S_RefreshDailyValue.data obj3 = new c2g.S_RefreshDailyValue.data();
                ProtoReader.NoteObject((object)obj3, b);
                a = obj3;
            }
            a.index = b.ReadInt32();
        }
        if (a == null)
        {
            c2g.S_RefreshDailyValue.data obj4 = new c2g.S_RefreshDailyValue.data();
            ProtoReader.NoteObject((object)obj4, b);
            a = obj4;
        }
        return a;
    }

    private static void Write(c2g.S_RefreshMemberInfo.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.S_RefreshMemberInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RefreshMemberInfo.data), ((object)a).GetType());
        }
        core.GuildMemberInfo.data member = a.member;
        // A null member produces no field 1, and the message then carries only extension data, if
        // any.
        if (member != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            SubItemToken val = ProtoWriter.StartSubItem((object)member, b);
            // Resolves to the `GuildMemberInfo.data` overload of `Write`, which emits the nested
            // member inside the length-prefixed sub-item.
            Write(member, b);
            ProtoWriter.EndSubItem(val, b);
        }
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static c2g.S_RefreshMemberInfo.data Read(c2g.S_RefreshMemberInfo.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (a == null)
                {
                    c2g.S_RefreshMemberInfo.data obj = new c2g.S_RefreshMemberInfo.data();
                    ProtoReader.NoteObject((object)obj, b);
                    a = obj;
                }
                b.AppendExtensionData((IExtensible)a);
                continue;
            }
            if (a == null)
            {
                c2g.S_RefreshMemberInfo.data obj2 = new c2g.S_RefreshMemberInfo.data();
                ProtoReader.NoteObject((object)obj2, b);
                a = obj2;
            }
            // The current member, possibly null, is passed into the nested `Read`, so a member
            // already present is merged with the incoming fields rather than replaced.
            core.GuildMemberInfo.data obj3 = a.member;
            SubItemToken val = ProtoReader.StartSubItem(b);
            core.GuildMemberInfo.data obj4 = Read(obj3, b);
            ProtoReader.EndSubItem(val, b);
            core.GuildMemberInfo.data val2 = obj4;
            // `a.member` is assigned only when the nested read returns an object, so an existing
            // member is never overwritten with null.
            if (val2 != null)
            {
                a.member = val2;
            }
        }
        if (a == null)
        {
            c2g.S_RefreshMemberInfo.data obj5 = new c2g.S_RefreshMemberInfo.data();
            ProtoReader.NoteObject((object)obj5, b);
            a = obj5;
        }
        return a;
    }

    private static void Write(c2g.S_RefreshOnlineAwardInfo.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.S_RefreshOnlineAwardInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RefreshOnlineAwardInfo.data), ((object)a).GetType());
        }
        int nextAwardID = a.nextAwardID;
        // `nextAwardID` and `remainTime` follow the same omit-when-zero rule, so a 0 written here
        // reads back as the default 0.
        if (nextAwardID != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(nextAwardID, b);
        }
        int remainTime = a.remainTime;
        if (remainTime != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(remainTime, b);
        }
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static c2g.S_RefreshOnlineAwardInfo.data Read(c2g.S_RefreshOnlineAwardInfo.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (a == null)
                    {
                        c2g.S_RefreshOnlineAwardInfo.data obj = new c2g.S_RefreshOnlineAwardInfo.data();
                        ProtoReader.NoteObject((object)obj, b);
                        a = obj;
                    }
                    b.AppendExtensionData((IExtensible)a);
                }
                else
                {
                    if (a == null)
                    {
                        c2g.S_RefreshOnlineAwardInfo.data obj2 = new c2g.S_RefreshOnlineAwardInfo.data();
                        ProtoReader.NoteObject((object)obj2, b);
                        a = obj2;
                    }
                    a.remainTime = b.ReadInt32();
                }
                continue;
            }
            if (a == null)
            {
                c2g.S_RefreshOnlineAwardInfo.data obj3 = new c2g.S_RefreshOnlineAwardInfo.data();
                ProtoReader.NoteObject((object)obj3, b);
                a = obj3;
            }
            a.nextAwardID = b.ReadInt32();
        }
        if (a == null)
        {
            c2g.S_RefreshOnlineAwardInfo.data obj4 = new c2g.S_RefreshOnlineAwardInfo.data();
            ProtoReader.NoteObject((object)obj4, b);
            a = obj4;
        }
        return a;
    }

    private static void Write(c2g.S_RefreshPowerSource.data a, ProtoWriter b)
    {
        if (a.GetType() != typeof(c2g.S_RefreshPowerSource.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RefreshPowerSource.data), ((object)a).GetType());
        }
        bool canPickUp = a.canPickUp;
        // The flag is written only when true; false is left out and read back as the default
        // false.
        if (canPickUp)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // `WriteBoolean` sends the flag as a varint under field 1, and `ReadBoolean` reads it
            // back in the matching `Read`.
            ProtoWriter.WriteBoolean(canPickUp, b);
        }
        int leftTime = a.leftTime;
        if (leftTime != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(leftTime, b);
        }
        ProtoWriter.AppendExtensionData((IExtensible)a, b);
    }

    private static c2g.S_RefreshPowerSource.data Read(c2g.S_RefreshPowerSource.data a, ProtoReader b)
    {
        int fieldNumber;
        while ((fieldNumber = b.ReadFieldHeader()) > 0)
        {
            // This reader uses if/else instead of `continue`, but the dispatch is the same: field
            // 1 sets `canPickUp`, field 2 sets `leftTime`, and anything else becomes extension
            // data.
            if (fieldNumber != 1)
            {
                if (fieldNumber != 2)
                {
                    if (a == null)
                    {
                        c2g.S_RefreshPowerSource.data obj = new c2g.S_RefreshPowerSource.data();
                        ProtoReader.NoteObject((object)obj, b);
                        a = obj;
                    }
                    b.AppendExtensionData((IExtensible)a);
                }
                else
                {
                    if (a == null)
                    {
                        c2g.S_RefreshPowerSource.data obj2 = new c2g.S_RefreshPowerSource.data();
                        ProtoReader.NoteObject((object)obj2, b);
                        a = obj2;
                    }
                    a.leftTime = b.ReadInt32();
                }
            }
            else
            {
                if (a == null)
                {
                    c2g.S_RefreshPowerSource.data obj3 = new c2g.S_RefreshPowerSource.data();
                    ProtoReader.NoteObject((object)obj3, b);
                    a = obj3;
                }
                a.canPickUp = b.ReadBoolean();
            }
        }
        // As in the other readers, an empty message still returns a new, registered instance.
        if (a == null)
        {
            c2g.S_RefreshPowerSource.data obj4 = new c2g.S_RefreshPowerSource.data();
            ProtoReader.NoteObject((object)obj4, b);
            a = obj4;
        }
        return a;
    }
}
