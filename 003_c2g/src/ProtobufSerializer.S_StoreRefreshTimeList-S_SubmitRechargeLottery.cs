/*
 * Converts three message types to and from the protobuf wire format using protobuf-net's
 * ProtoReader and ProtoWriter. Each Read loops over field headers until the reader reports no more
 * fields. It creates the target object only when first needed and registers it with NoteObject.
 * Any field it does not recognize goes into the object's extension data. Each Write first rejects
 * subclasses, then writes the known fields in ascending field order, and finally appends the
 * stored extension data. The error-result enum goes through an explicit table of wire numbers in
 * both directions, and a value outside that table raises an exception rather than being written or
 * accepted.
 */
using ProtoBuf;
using System.Collections.Generic;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    
    /// <summary>
    /// Decodes a store-refresh-time list message from source into instance, or into a newly created
    /// object when instance is null. The result is always non-null and is returned, so a caller
    /// that passes null gets the object that was built.
    /// </summary>
    private static global::c2g.S_StoreRefreshTimeList.data Read(global::c2g.S_StoreRefreshTimeList.data instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number. A value of zero or below ends the loop,
        // which happens at the end of the input or of the enclosing sub-message.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Field 1 carries the repeated elements, each encoded as its own length-delimited
                // sub-message.
                case 1:
                    if (instance == null)
                    {
                        global::c2g.S_StoreRefreshTimeList.data created = new global::c2g.S_StoreRefreshTimeList.data();
                        // NoteObject registers the new object with the reader before any of its
                        // fields or children are read.
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    List<core.StoreRefreshTime.data> items = instance.list;
                    if (items == null)
                    {
                        items = new global::System.Collections.Generic.List<core.StoreRefreshTime.data>();
                    }
                    // The current field number is captured so the do loop keeps consuming elements
                    // only while the next header carries the same number. TryReadFieldHeader
                    // leaves a header with a different number in place for the outer while loop to
                    // handle.
                    int fieldNumber = source.FieldNumber;
                    do
                    {
                        // StartSubItem limits the reader to this one element's bytes, and
                        // EndSubItem must get back the token from the matching StartSubItem.
                        // Reordering or skipping either call would leave the reader positioned
                        // wrongly for the rest of the message.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element's own Read build a fresh object, so every
                        // entry decoded here is a separate instance rather than a reused one.
                        core.StoreRefreshTime.data item = Read((core.StoreRefreshTime.data)null, source);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, source);
                        items.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // continue skips the extension-data step below, which only unrecognized field
                    // numbers should reach.
                    continue;
            }
            // Any field number other than 1 arrives here. The object is created first if needed,
            // because extension data has to be stored on an existing instance.
            if (instance == null)
            {
                global::c2g.S_StoreRefreshTimeList.data created = new global::c2g.S_StoreRefreshTimeList.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            // AppendExtensionData consumes the unknown field's bytes and keeps them with the
            // instance. This advances the reader past the field, and a later Write can emit the
            // field again.
            source.AppendExtensionData(instance);
        }
        // An empty payload never enters the loop body, so this fallback keeps the result non-null.
        // Reading zero bytes with a null instance yields a new object with its default values.
        if (instance == null)
        {
            global::c2g.S_StoreRefreshTimeList.data created = new global::c2g.S_StoreRefreshTimeList.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a consume-lottery result as field 1 (ret), then field 2 (grid), then any retained
    /// extension data. instance must be non-null, since GetType is called on it straight away.
    /// </summary>
    private static void Write(global::c2g.S_SubmitConsumeLottery.data instance, ProtoWriter dest)
    {
        // The comparison is on the exact type, so an instance of a subclass is rejected through
        // ThrowUnexpectedSubtype instead of being written with only this type's fields.
        if (instance.GetType() != typeof(global::c2g.S_SubmitConsumeLottery.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SubmitConsumeLottery.data), instance.GetType());
        }
        core.ProtoEnum.GeneralErrorResult generalErrorResult = instance.ret;
        // The header for field 1 is written unconditionally, so ret is always present on the wire,
        // including when it is Success. The switch below must therefore either write a value or
        // throw; otherwise the header would be left without its payload.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // Each enum member maps to an explicit wire number: for example Lottery_Stock_Out writes
        // 45 and Account_NotOnline writes 30. The table has no entries for 17, 27 to 29 or 38 to
        // 39. The reader must use the same table, or round trips will fail.
        switch (generalErrorResult)
        {
            case global::core.ProtoEnum.GeneralErrorResult.Success:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Unknown:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Fail_Unknown:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Fail:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Duplicate:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Expire:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Opti_Fail:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Overdue:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Account:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Character:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Param:
                ProtoWriter.WriteInt32(11, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.MaxLvl:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Build_NotExist:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Build_AlreadyEupgradeing:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Build_NotComplete:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.User_Limit:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_overmax:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_notcancelorder:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_finished:
                ProtoWriter.WriteInt32(20, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_readtime:
                ProtoWriter.WriteInt32(21, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_notexisted:
                ProtoWriter.WriteInt32(22, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_notcomplete:
                ProtoWriter.WriteInt32(23, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.shop_num_limit:
                ProtoWriter.WriteInt32(24, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DC_StockNoGift:
                ProtoWriter.WriteInt32(25, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DC_ErroSeed:
                ProtoWriter.WriteInt32(26, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Account_NotOnline:
                ProtoWriter.WriteInt32(30, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Item_AddFail:
                ProtoWriter.WriteInt32(31, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_Closed:
                ProtoWriter.WriteInt32(32, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_ItemNumLimit:
                ProtoWriter.WriteInt32(33, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_Gold_MinCost:
                ProtoWriter.WriteInt32(34, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_Rmb_MinCost:
                ProtoWriter.WriteInt32(35, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Transaction_Finished:
                ProtoWriter.WriteInt32(36, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Invalid_Stock:
                ProtoWriter.WriteInt32(37, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.level_low:
                ProtoWriter.WriteInt32(40, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.onekey_used:
                ProtoWriter.WriteInt32(41, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.no_need_lvlup:
                ProtoWriter.WriteInt32(42, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.max_scale:
                ProtoWriter.WriteInt32(43, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.reach_max_time:
                ProtoWriter.WriteInt32(44, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_Out:
                ProtoWriter.WriteInt32(45, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_NotStart:
                ProtoWriter.WriteInt32(46, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_ChangeName:
                ProtoWriter.WriteInt32(47, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_NotHasChanceGood:
                ProtoWriter.WriteInt32(48, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_GoodOnNotShow:
                ProtoWriter.WriteInt32(49, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.mail_error_notexisted:
                ProtoWriter.WriteInt32(50, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.mail_error_notattachment:
                ProtoWriter.WriteInt32(51, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.mail_error_overmax:
                ProtoWriter.WriteInt32(52, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.strongrate_full:
                ProtoWriter.WriteInt32(53, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.strongrate_consumelvl:
                ProtoWriter.WriteInt32(54, dest);
                break;
            // Any enum value not named above, for example one produced by casting an arbitrary
            // integer, reaches ThrowEnumException instead of being written.
            default:
                ProtoWriter.ThrowEnumException(dest, generalErrorResult);
                break;
        }
        // grid is written only when non-zero, so a zero grid shows up as an absent field 2. The
        // reader leaves grid untouched when the field is missing, which yields 0 only on a freshly
        // created object.
        int grid = instance.grid;
        if (grid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(grid, dest);
        }
        // Extension data comes after the known fields, so unknown fields captured by Read are
        // written out again with their original field numbers.
        ProtoWriter.AppendExtensionData(instance, dest);
    }

    /// <summary>
    /// Decodes a consume-lottery result from source. instance may be null, in which case an object
    /// is created at the first field read or at the end of the input.
    /// </summary>
    private static global::c2g.S_SubmitConsumeLottery.data Read(global::c2g.S_SubmitConsumeLottery.data instance, global::ProtoBuf.ProtoReader source)
    {
        // ret is held in a local and copied into instance only after a wire value has matched the
        // table. A rejected value throws before the copy, so it never overwrites the instance's
        // existing ret.
        core.ProtoEnum.GeneralErrorResult ret = default(core.ProtoEnum.GeneralErrorResult);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        global::c2g.S_SubmitConsumeLottery.data created = new global::c2g.S_SubmitConsumeLottery.data();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // The wire value is read as a 32-bit integer and translated back through the
                    // inverse of the writer's table. For example, 45 becomes Lottery_Stock_Out and
                    // 36 becomes Transaction_Finished.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 1:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Success;
                            break;
                        case 2:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Unknown;
                            break;
                        case 3:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Fail_Unknown;
                            break;
                        case 4:
                            ret = global::core.ProtoEnum.GeneralErrorResult.DB_Fail;
                            break;
                        case 5:
                            ret = global::core.ProtoEnum.GeneralErrorResult.DB_Duplicate;
                            break;
                        case 6:
                            ret = global::core.ProtoEnum.GeneralErrorResult.DB_Expire;
                            break;
                        case 7:
                            ret = global::core.ProtoEnum.GeneralErrorResult.DB_Opti_Fail;
                            break;
                        case 8:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Overdue;
                            break;
                        case 9:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Account;
                            break;
                        case 10:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Character;
                            break;
                        case 11:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Param;
                            break;
                        case 12:
                            ret = global::core.ProtoEnum.GeneralErrorResult.MaxLvl;
                            break;
                        case 13:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Build_NotExist;
                            break;
                        case 14:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Build_AlreadyEupgradeing;
                            break;
                        case 15:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Build_NotComplete;
                            break;
                        case 16:
                            ret = global::core.ProtoEnum.GeneralErrorResult.User_Limit;
                            break;
                        case 18:
                            ret = global::core.ProtoEnum.GeneralErrorResult.town_order_overmax;
                            break;
                        case 19:
                            ret = global::core.ProtoEnum.GeneralErrorResult.town_order_notcancelorder;
                            break;
                        case 20:
                            ret = global::core.ProtoEnum.GeneralErrorResult.town_order_finished;
                            break;
                        case 21:
                            ret = global::core.ProtoEnum.GeneralErrorResult.town_order_readtime;
                            break;
                        case 22:
                            ret = global::core.ProtoEnum.GeneralErrorResult.town_order_notexisted;
                            break;
                        case 23:
                            ret = global::core.ProtoEnum.GeneralErrorResult.town_order_notcomplete;
                            break;
                        case 24:
                            ret = global::core.ProtoEnum.GeneralErrorResult.shop_num_limit;
                            break;
                        case 25:
                            ret = global::core.ProtoEnum.GeneralErrorResult.DC_StockNoGift;
                            break;
                        case 26:
                            ret = global::core.ProtoEnum.GeneralErrorResult.DC_ErroSeed;
                            break;
                        case 30:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Account_NotOnline;
                            break;
                        case 31:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Item_AddFail;
                            break;
                        case 32:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Store_Closed;
                            break;
                        case 33:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Store_ItemNumLimit;
                            break;
                        case 34:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Store_Gold_MinCost;
                            break;
                        case 35:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Store_Rmb_MinCost;
                            break;
                        case 36:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Transaction_Finished;
                            break;
                        case 37:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Invalid_Stock;
                            break;
                        case 40:
                            ret = global::core.ProtoEnum.GeneralErrorResult.level_low;
                            break;
                        case 41:
                            ret = global::core.ProtoEnum.GeneralErrorResult.onekey_used;
                            break;
                        case 42:
                            ret = global::core.ProtoEnum.GeneralErrorResult.no_need_lvlup;
                            break;
                        case 43:
                            ret = global::core.ProtoEnum.GeneralErrorResult.max_scale;
                            break;
                        case 44:
                            ret = global::core.ProtoEnum.GeneralErrorResult.reach_max_time;
                            break;
                        case 45:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_Out;
                            break;
                        case 46:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_NotStart;
                            break;
                        case 47:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_ChangeName;
                            break;
                        case 48:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Lottery_NotHasChanceGood;
                            break;
                        case 49:
                            ret = global::core.ProtoEnum.GeneralErrorResult.Lottery_GoodOnNotShow;
                            break;
                        case 50:
                            ret = global::core.ProtoEnum.GeneralErrorResult.mail_error_notexisted;
                            break;
                        case 51:
                            ret = global::core.ProtoEnum.GeneralErrorResult.mail_error_notattachment;
                            break;
                        case 52:
                            ret = global::core.ProtoEnum.GeneralErrorResult.mail_error_overmax;
                            break;
                        case 53:
                            ret = global::core.ProtoEnum.GeneralErrorResult.strongrate_full;
                            break;
                        case 54:
                            ret = global::core.ProtoEnum.GeneralErrorResult.strongrate_consumelvl;
                            break;
                        // A value outside the table, such as 0 or 17, throws here instead of being
                        // stored, so a message carrying such a code fails to decode as a whole.
                        default:
                            source.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), value);
                            break;
                    }
                    // If field 1 appears more than once in the input, each occurrence overwrites
                    // ret, so the last one wins.
                    instance.ret = ret;
                    continue;
                case 2:
                    if (instance == null)
                    {
                        global::c2g.S_SubmitConsumeLottery.data created = new global::c2g.S_SubmitConsumeLottery.data();
                        global::ProtoBuf.ProtoReader.NoteObject(created, source);
                        instance = created;
                    }
                    // grid is taken as read, with no range check, so a negative or very large
                    // int32 is accepted like any other value.
                    instance.grid = source.ReadInt32();
                    continue;
            }
            // Unrecognized field numbers fall through here and are kept as extension data, so the
            // matching Write can emit them again.
            if (instance == null)
            {
                global::c2g.S_SubmitConsumeLottery.data created = new global::c2g.S_SubmitConsumeLottery.data();
                global::ProtoBuf.ProtoReader.NoteObject(created, source);
                instance = created;
            }
            source.AppendExtensionData(instance);
        }
        // With no fields at all, the returned object keeps whatever values its constructor set,
        // because the local ret is never copied into it.
        if (instance == null)
        {
            global::c2g.S_SubmitConsumeLottery.data created = new global::c2g.S_SubmitConsumeLottery.data();
            global::ProtoBuf.ProtoReader.NoteObject(created, source);
            instance = created;
        }
        return instance;
    }

    /// <summary>
    /// Encodes a recharge-lottery result with the same layout as the consume-lottery writer above.
    /// Field 1 always carries ret through the same wire-number table, field 2 carries grid only
    /// when non-zero, and extension data follows. instance must be non-null.
    /// </summary>
    private static void Write(global::c2g.S_SubmitRechargeLottery.data instance, ProtoWriter dest)
    {
        // As in the other writer, only the exact type is accepted, and any subclass instance
        // triggers ThrowUnexpectedSubtype.
        if (instance.GetType() != typeof(global::c2g.S_SubmitRechargeLottery.data))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_SubmitRechargeLottery.data), instance.GetType());
        }
        core.ProtoEnum.GeneralErrorResult generalErrorResult = instance.ret;
        // The field 1 header is always written, so every branch of the switch must write a value
        // or throw to keep the output well formed.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // This table must stay identical to the consume-lottery tables for both messages to share
        // one encoding of the error result. For example, Store_Closed writes 32 and DB_Duplicate
        // writes 5.
        switch (generalErrorResult)
        {
            case global::core.ProtoEnum.GeneralErrorResult.Success:
                ProtoWriter.WriteInt32(1, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Unknown:
                ProtoWriter.WriteInt32(2, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Fail_Unknown:
                ProtoWriter.WriteInt32(3, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Fail:
                ProtoWriter.WriteInt32(4, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Duplicate:
                ProtoWriter.WriteInt32(5, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Expire:
                ProtoWriter.WriteInt32(6, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DB_Opti_Fail:
                ProtoWriter.WriteInt32(7, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Overdue:
                ProtoWriter.WriteInt32(8, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Account:
                ProtoWriter.WriteInt32(9, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Character:
                ProtoWriter.WriteInt32(10, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Param:
                ProtoWriter.WriteInt32(11, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.MaxLvl:
                ProtoWriter.WriteInt32(12, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Build_NotExist:
                ProtoWriter.WriteInt32(13, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Build_AlreadyEupgradeing:
                ProtoWriter.WriteInt32(14, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Build_NotComplete:
                ProtoWriter.WriteInt32(15, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.User_Limit:
                ProtoWriter.WriteInt32(16, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_overmax:
                ProtoWriter.WriteInt32(18, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_notcancelorder:
                ProtoWriter.WriteInt32(19, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_finished:
                ProtoWriter.WriteInt32(20, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_readtime:
                ProtoWriter.WriteInt32(21, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_notexisted:
                ProtoWriter.WriteInt32(22, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.town_order_notcomplete:
                ProtoWriter.WriteInt32(23, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.shop_num_limit:
                ProtoWriter.WriteInt32(24, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DC_StockNoGift:
                ProtoWriter.WriteInt32(25, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.DC_ErroSeed:
                ProtoWriter.WriteInt32(26, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Account_NotOnline:
                ProtoWriter.WriteInt32(30, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Item_AddFail:
                ProtoWriter.WriteInt32(31, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_Closed:
                ProtoWriter.WriteInt32(32, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_ItemNumLimit:
                ProtoWriter.WriteInt32(33, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_Gold_MinCost:
                ProtoWriter.WriteInt32(34, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Store_Rmb_MinCost:
                ProtoWriter.WriteInt32(35, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Transaction_Finished:
                ProtoWriter.WriteInt32(36, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Invalid_Stock:
                ProtoWriter.WriteInt32(37, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.level_low:
                ProtoWriter.WriteInt32(40, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.onekey_used:
                ProtoWriter.WriteInt32(41, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.no_need_lvlup:
                ProtoWriter.WriteInt32(42, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.max_scale:
                ProtoWriter.WriteInt32(43, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.reach_max_time:
                ProtoWriter.WriteInt32(44, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_Out:
                ProtoWriter.WriteInt32(45, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_NotStart:
                ProtoWriter.WriteInt32(46, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_Stock_ChangeName:
                ProtoWriter.WriteInt32(47, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_NotHasChanceGood:
                ProtoWriter.WriteInt32(48, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.Lottery_GoodOnNotShow:
                ProtoWriter.WriteInt32(49, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.mail_error_notexisted:
                ProtoWriter.WriteInt32(50, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.mail_error_notattachment:
                ProtoWriter.WriteInt32(51, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.mail_error_overmax:
                ProtoWriter.WriteInt32(52, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.strongrate_full:
                ProtoWriter.WriteInt32(53, dest);
                break;
            case global::core.ProtoEnum.GeneralErrorResult.strongrate_consumelvl:
                ProtoWriter.WriteInt32(54, dest);
                break;
            // Enum values missing from the table throw here rather than producing a header with no
            // value.
            default:
                ProtoWriter.ThrowEnumException(dest, generalErrorResult);
                break;
        }
        // Example: a grid of 3 writes a field-2 header followed by 3, while a grid of 0 writes
        // nothing for field 2.
        int grid = instance.grid;
        if (grid != 0)
        {
            ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(grid, dest);
        }
        // Any extension data retained on the instance is written last, after both known fields.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
}
