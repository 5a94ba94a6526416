/*
 * Converts a group of server-to-client update messages to and from the protobuf wire format, using
 * protobuf-net's low-level ProtoWriter and ProtoReader. Each Write overload rejects subclasses and
 * emits only scalar fields that differ from their default. It writes child messages as
 * length-delimited sub-items by calling the matching overload in this class, then appends any
 * unknown fields kept on the instance. Each Read overload loops over field headers until the
 * reader reports zero, creates and registers the target object on its first field, merges known
 * fields into it and stores unrecognised ones as extension data. Write and Read use the same field
 * numbers for each type, so values survive a round trip, except that zero or false scalars are not
 * sent and keep whatever the receiving object already holds.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class ProtobufSerializer : TypeModel
{
    /// <summary>
    /// Decodes field 1 into need, field 2 into remain and field 3 into used, each as a 32-bit
    /// varint; a non-null argument is merged into and null makes a fresh object. For example, the
    /// bytes 08 05 set need to 5, because the header byte 0x08 is (1 &lt;&lt; 3) | 0, field 1 with
    /// wire type varint.
    /// </summary>
    private static c2g.S_UpdateRechargeLotteryInfo.data Read(c2g.S_UpdateRechargeLotteryInfo.data data, ProtoReader reader)
    {
        int key;
        // ReadFieldHeader returns the field number of the next header, or zero when the message or
        // the current sub-item ends, and zero ends the loop.
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (data == null)
                    {
                        // The object is created lazily on the first field and registered with
                        // NoteObject so the reader can track it for reference handling; every case
                        // repeats this check because any field may arrive first.
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryInfo.data(), reader);
                    }
                    data.need = reader.ReadInt32();
                    break;

                case 2:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryInfo.data(), reader);
                    }
                    data.remain = reader.ReadInt32();
                    break;

                case 3:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryInfo.data(), reader);
                    }
                    data.used = reader.ReadInt32();
                    break;

                // Unknown field numbers are kept on the object rather than dropped, so a later
                // Write can emit them again through AppendExtensionData.
                default:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryInfo.data(), reader);
                    }
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        // An empty payload yields no headers, so the object is created here instead, which means
        // this method does not return null.
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryInfo.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// Writes grade as varint field 1 and each lottery entry as repeated nested field 2; a null
    /// instance fails at GetType before anything is written.
    /// </summary>
    private static void Write(c2g.S_UpdateRechargeLotteryList.data instance, ProtoWriter writer)
    {
        SubItemToken token;
        // Only the exact declared type is accepted; a derived instance makes
        // ThrowUnexpectedSubtype throw, because its extra members have no field numbers here.
        if (instance.GetType() != typeof(c2g.S_UpdateRechargeLotteryList.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateRechargeLotteryList.data), instance.GetType());
        }
        int grade = instance.grade;
        // Zero is the protobuf default and is left out, so a reader that sees no field 1 keeps
        // whatever grade its object already has.
        if (grade != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(grade, writer);
        }
        // A null list and an empty list both produce no bytes for field 2, so a reader cannot tell
        // them apart.
        if (instance.lotterys != null)
        {
            using (List<core.RLActivityLottery.data>.Enumerator enumerator = instance.lotterys.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    core.RLActivityLottery.data current = enumerator.Current;
                    // Every element gets its own header with wire type String, meaning
                    // length-delimited; StartSubItem reserves the length and EndSubItem fills it
                    // in after the core.RLActivityLottery.data overload has written the body.
                    ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                    token = ProtoWriter.StartSubItem(current, writer);
                    Write(current, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
        }
        // Emits fields that an earlier Read stored as extension data, after all the known fields.
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static c2g.S_UpdateRechargeLotteryList.data Read(c2g.S_UpdateRechargeLotteryList.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryList.data(), reader);
                    }
                    data.grade = reader.ReadInt32();
                    break;

                case 2:
                {
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryList.data(), reader);
                    }
                    List<core.RLActivityLottery.data> lotterys = data.lotterys;
                    if (data.lotterys == null)
                    {
                        lotterys = new List<core.RLActivityLottery.data>();
                    }
                    // The field number is saved so that TryReadFieldHeader consumes the next
                    // header only when it carries the same number, which reads a run of adjacent
                    // entries in one pass; a header with another number stops the loop and is
                    // handled by the outer while.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // StartSubItem reads the length prefix and limits the reader to it, so the
                        // nested Read sees the end of the entry as field header zero; EndSubItem
                        // then checks the position and moves past the entry.
                        SubItemToken subItem = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a new object for each element
                        // rather than merging into an existing one.
                        core.RLActivityLottery.data lottery = Read((core.RLActivityLottery.data)null, reader);
                        ProtoReader.EndSubItem(subItem, reader);
                        lotterys.Add(lottery);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryList.data(), reader);
                    }
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateRechargeLotteryList.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// Writes storeType and goodsIdx as varint fields 1 and 2 when non-zero, and info as nested
    /// message field 3 when it is not null.
    /// </summary>
    private static void Write(c2g.S_UpdateStoreGoodsInfo.data instance, ProtoWriter writer)
    {
        SubItemToken token;
        if (instance.GetType() != typeof(c2g.S_UpdateStoreGoodsInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateStoreGoodsInfo.data), instance.GetType());
        }
        int storeType = instance.storeType;
        if (storeType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(storeType, writer);
        }
        int goodsIdx = instance.goodsIdx;
        if (goodsIdx != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(goodsIdx, writer);
        }
        if (instance.info != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            // The nested Write for core.StoreGoodsInfo.data runs between StartSubItem and
            // EndSubItem, so its bytes end up inside the length prefix of field 3.
            token = ProtoWriter.StartSubItem(instance.info, writer);
            Write(instance.info, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static c2g.S_UpdateStoreGoodsInfo.data Read(c2g.S_UpdateStoreGoodsInfo.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateStoreGoodsInfo.data(), reader);
                    }
                    // A repeated field 1 overwrites the earlier value, so the last occurrence
                    // wins.
                    data.storeType = reader.ReadInt32();
                    break;

                case 2:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateStoreGoodsInfo.data(), reader);
                    }
                    data.goodsIdx = reader.ReadInt32();
                    break;

                case 3:
                {
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateStoreGoodsInfo.data(), reader);
                    }
                    // The current info is passed to the nested Read so that a second occurrence of
                    // field 3 merges into the same object instead of replacing it, which follows
                    // protobuf's merge rule for singular message fields.
                    core.StoreGoodsInfo.data info = data.info;
                    SubItemToken subItem = ProtoReader.StartSubItem(reader);
                    core.StoreGoodsInfo.data readInfo = Read(info, reader);
                    ProtoReader.EndSubItem(subItem, reader);
                    core.StoreGoodsInfo.data newInfo = readInfo;
                    // The guard keeps the existing info if the nested read yields null.
                    if (newInfo != null)
                    {
                        data.info = newInfo;
                    }
                    break;
                }
                default:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateStoreGoodsInfo.data(), reader);
                    }
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateStoreGoodsInfo.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// The only known field is refreshTime, written as nested message field 1 and left out entirely
    /// when it is null.
    /// </summary>
    private static void Write(c2g.S_UpdateStoreRefreshTime.data instance, ProtoWriter writer)
    {
        SubItemToken token;
        if (instance.GetType() != typeof(c2g.S_UpdateStoreRefreshTime.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateStoreRefreshTime.data), instance.GetType());
        }
        if (instance.refreshTime != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            token = ProtoWriter.StartSubItem(instance.refreshTime, writer);
            Write(instance.refreshTime, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static c2g.S_UpdateStoreRefreshTime.data Read(c2g.S_UpdateStoreRefreshTime.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            // With a single known field the dispatch is an if rather than a switch; every other
            // field number goes to extension data.
            if (key == 1)
            {
                if (data == null)
                {
                    ProtoReader.NoteObject(data = new c2g.S_UpdateStoreRefreshTime.data(), reader);
                }
                // The existing refreshTime is read into, so repeated occurrences of field 1 merge
                // instead of replacing each other.
                core.StoreRefreshTime.data refreshTime = data.refreshTime;
                SubItemToken subItem = ProtoReader.StartSubItem(reader);
                core.StoreRefreshTime.data readTime = Read(refreshTime, reader);
                ProtoReader.EndSubItem(subItem, reader);
                core.StoreRefreshTime.data newTime = readTime;
                if (newTime != null)
                {
                    data.refreshTime = newTime;
                }
            }
            else
            {
                if (data == null)
                {
                    ProtoReader.NoteObject(data = new c2g.S_UpdateStoreRefreshTime.data(), reader);
                }
                reader.AppendExtensionData(data);
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateStoreRefreshTime.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// success is written as varint field 1 only when true, because false is the default; taskInfo
    /// follows as nested field 2.
    /// </summary>
    private static void Write(c2g.S_UpdateTaskInfo.data instance, ProtoWriter writer)
    {
        SubItemToken token;
        if (instance.GetType() != typeof(c2g.S_UpdateTaskInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateTaskInfo.data), instance.GetType());
        }
        bool success = instance.success;
        if (success)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            // WriteBoolean writes one varint byte, 1 for true, so a set flag costs two bytes in
            // total: 08 01.
            ProtoWriter.WriteBoolean(success, writer);
        }
        if (instance.taskInfo != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(instance.taskInfo, writer);
            Write(instance.taskInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static c2g.S_UpdateTaskInfo.data Read(c2g.S_UpdateTaskInfo.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateTaskInfo.data(), reader);
                    }
                    // Each occurrence of field 1 overwrites the flag, so the last one in the
                    // stream wins.
                    data.success = reader.ReadBoolean();
                    break;

                case 2:
                {
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateTaskInfo.data(), reader);
                    }
                    // The existing taskInfo is the merge target for the nested read, and it is
                    // replaced only when that read returns a non-null object.
                    core.TaskInfo.data taskInfo = data.taskInfo;
                    SubItemToken subItem = ProtoReader.StartSubItem(reader);
                    core.TaskInfo.data readTask = Read(taskInfo, reader);
                    ProtoReader.EndSubItem(subItem, reader);
                    core.TaskInfo.data newTask = readTask;
                    if (newTask != null)
                    {
                        data.taskInfo = newTask;
                    }
                    break;
                }
                default:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateTaskInfo.data(), reader);
                    }
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateTaskInfo.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// The single known field gift is written as nested message field 1 when it is present.
    /// </summary>
    private static void Write(c2g.S_UpdateTJArenaGift.data instance, ProtoWriter writer)
    {
        SubItemToken token;
        if (instance.GetType() != typeof(c2g.S_UpdateTJArenaGift.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateTJArenaGift.data), instance.GetType());
        }
        if (instance.gift != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            token = ProtoWriter.StartSubItem(instance.gift, writer);
            Write(instance.gift, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static c2g.S_UpdateTJArenaGift.data Read(c2g.S_UpdateTJArenaGift.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            if (key == 1)
            {
                if (data == null)
                {
                    ProtoReader.NoteObject(data = new c2g.S_UpdateTJArenaGift.data(), reader);
                }
                // Merges into the existing gift so that a split or repeated field 1 combines into
                // one object.
                core.TJArenaGift.data gift = data.gift;
                SubItemToken subItem = ProtoReader.StartSubItem(reader);
                core.TJArenaGift.data readGift = Read(gift, reader);
                ProtoReader.EndSubItem(subItem, reader);
                core.TJArenaGift.data newGift = readGift;
                if (newGift != null)
                {
                    data.gift = newGift;
                }
            }
            else
            {
                if (data == null)
                {
                    ProtoReader.NoteObject(data = new c2g.S_UpdateTJArenaGift.data(), reader);
                }
                reader.AppendExtensionData(data);
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateTJArenaGift.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// Field 3 is a repeated bool written unpacked, one header and one varint per element, so the
    /// flags true, false, true produce 18 01 18 00 18 01, where 0x18 is (3 &lt;&lt; 3) | 0.
    /// </summary>
    private static void Write(c2g.S_UpdateVipInfo.data instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(c2g.S_UpdateVipInfo.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateVipInfo.data), instance.GetType());
        }
        int vipLevel = instance.vipLevel;
        if (vipLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(vipLevel, writer);
        }
        int totalRecharge = instance.totalRecharge;
        if (totalRecharge != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(totalRecharge, writer);
        }
        // A null or empty buyGiftStatus writes nothing for field 3.
        if (instance.buyGiftStatus != null)
        {
            using (List<bool>.Enumerator enumerator = instance.buyGiftStatus.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    bool current = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
                    ProtoWriter.WriteBoolean(current, writer);
                }
            }
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    private static c2g.S_UpdateVipInfo.data Read(c2g.S_UpdateVipInfo.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateVipInfo.data(), reader);
                    }
                    data.vipLevel = reader.ReadInt32();
                    break;

                case 2:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateVipInfo.data(), reader);
                    }
                    data.totalRecharge = reader.ReadInt32();
                    break;

                case 3:
                {
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateVipInfo.data(), reader);
                    }
                    List<bool> buyGiftStatus = data.buyGiftStatus;
                    if (data.buyGiftStatus == null)
                    {
                        buyGiftStatus = new List<bool>();
                    }
                    // Both encodings of a repeated bool are accepted: the packed form, where wire
                    // type String introduces one length-delimited block of varints, and the
                    // unpacked form that Write produces. For example, 1A 03 01 00 01 decodes to
                    // true, false, true, the same flags as 18 01 18 00 18 01, because 0x1A is (3
                    // << 3) | 2.
                    if (reader.WireType == WireType.String)
                    {
                        SubItemToken subItem = ProtoReader.StartSubItem(reader);
                        // HasSubValue stays true while bytes remain inside the packed block, so
                        // the loop reads exactly as many flags as the length prefix covers.
                        while (ProtoReader.HasSubValue(WireType.Varint, reader))
                        {
                            buyGiftStatus.Add(reader.ReadBoolean());
                        }
                        ProtoReader.EndSubItem(subItem, reader);
                    }
                    else
                    {
                        // In the unpacked form the first header has already been consumed, so the
                        // do-while reads that value first and keeps going while the next header is
                        // also field 3.
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            buyGiftStatus.Add(reader.ReadBoolean());
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                    }
                    break;
                }
                default:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateVipInfo.data(), reader);
                    }
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateVipInfo.data(), reader);
        }
        return data;
    }

    /// <summary>
    /// Writes refId, currentHp and isBossDead as varint fields 1 to 3, leaving out each one that
    /// holds its default value of zero or false.
    /// </summary>
    private static void Write(c2g.S_UpdateWorldBossStatus.data instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(c2g.S_UpdateWorldBossStatus.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_UpdateWorldBossStatus.data), instance.GetType());
        }
        int refId = instance.refId;
        if (refId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Varint, writer);
            ProtoWriter.WriteInt32(refId, writer);
        }
        // currentHp is an int32, so under the protobuf varint rules a negative value is
        // sign-extended and takes ten bytes, while 0 is not written at all.
        int currentHp = instance.currentHp;
        if (currentHp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Varint, writer);
            ProtoWriter.WriteInt32(currentHp, writer);
        }
        // A false isBossDead is not sent, so a reader that merges into an object whose flag is
        // already true keeps it true.
        bool isBossDead = instance.isBossDead;
        if (isBossDead)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Varint, writer);
            ProtoWriter.WriteBoolean(isBossDead, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }

    /// <summary>
    /// Decodes fields 1 to 3 back into refId, currentHp and isBossDead; a field absent from the
    /// stream leaves the object's current value unchanged.
    /// </summary>
    private static c2g.S_UpdateWorldBossStatus.data Read(c2g.S_UpdateWorldBossStatus.data data, ProtoReader reader)
    {
        int key;
        while ((key = reader.ReadFieldHeader()) > 0)
        {
            switch (key)
            {
                case 1:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateWorldBossStatus.data(), reader);
                    }
                    // ReadInt32 reverses the sign-extended varint, so a ten-byte encoding of -1
                    // comes back as -1.
                    data.refId = reader.ReadInt32();
                    break;

                case 2:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateWorldBossStatus.data(), reader);
                    }
                    data.currentHp = reader.ReadInt32();
                    break;

                case 3:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateWorldBossStatus.data(), reader);
                    }
                    data.isBossDead = reader.ReadBoolean();
                    break;

                default:
                    if (data == null)
                    {
                        ProtoReader.NoteObject(data = new c2g.S_UpdateWorldBossStatus.data(), reader);
                    }
                    // Unknown fields are kept here as in the other Read overloads, so this message
                    // can pass through with newer fields intact.
                    reader.AppendExtensionData(data);
                    break;
            }
        }
        if (data == null)
        {
            ProtoReader.NoteObject(data = new c2g.S_UpdateWorldBossStatus.data(), reader);
        }
        return data;
    }
}
