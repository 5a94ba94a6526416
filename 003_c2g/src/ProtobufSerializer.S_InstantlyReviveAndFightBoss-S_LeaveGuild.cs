public sealed partial class ProtobufSerializer : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills an S_InstantlyReviveAndFightBoss.data from the reader's current message and returns
    /// it. If obj is passed in, fields are merged into that instance. If obj is null, an instance
    /// is created only once something needs it. The loop dispatches on each field number, and the
    /// check after the loop makes sure a caller always gets a non-null result.
    /// </summary>
    private static global::c2g.S_InstantlyReviveAndFightBoss.data Read(global::c2g.S_InstantlyReviveAndFightBoss.data obj, global::ProtoBuf.ProtoReader reader) {
        // tmpres carries the translated enum value from the inner switch to the single assignment
        // to obj.res. Every branch of that switch, including default, assigns it, so it is
        // definitely assigned before use.
        global::core.ProtoEnum.GeneralErrorResult tmpres;
        int num;
        // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
        // sub-item when this is a nested read. That is the loop's only exit; a field that fails to
        // parse throws out of it instead.
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    // Creation waits for the first field rather than happening before the loop.
                    // That way a passed-in object is kept and updated in place. NoteObject records
                    // the new instance with the reader at the moment it is created.
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The result code travels as a plain int32. Each accepted number is mapped to
                    // a named GeneralErrorResult member by an explicit case rather than a cast, so
                    // the wire numbers are fixed by this table and not by the enum's own values.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 1: tmpres = global::core.ProtoEnum.GeneralErrorResult.StarCrystalNotEnough; break;
                        case 2: tmpres = global::core.ProtoEnum.GeneralErrorResult.TopUpOptionalCrystalNotEnough; break;
                        case 3: tmpres = global::core.ProtoEnum.GeneralErrorResult.Success; break;
                        case 4: tmpres = global::core.ProtoEnum.GeneralErrorResult.WorldBossNotExist; break;
                        case 5: tmpres = global::core.ProtoEnum.GeneralErrorResult.NobodyCanRevive; break;
                        case 6: tmpres = global::core.ProtoEnum.GeneralErrorResult.NotInCooldown; break;
                        case 7: tmpres = global::core.ProtoEnum.GeneralErrorResult.GoldNotEnough; break;
                        case 8: tmpres = global::core.ProtoEnum.GeneralErrorResult.LevelNotOpen; break;
                        case 9: tmpres = global::core.ProtoEnum.GeneralErrorResult.ApNotEnough; break;
                        case 10: tmpres = global::core.ProtoEnum.GeneralErrorResult.CoinNotEnough; break;
                        case 11: tmpres = global::core.ProtoEnum.GeneralErrorResult.EliteBattleNotExist; break;
                        case 12: tmpres = global::core.ProtoEnum.GeneralErrorResult.ParameterInvalid; break;
                        case 13: tmpres = global::core.ProtoEnum.GeneralErrorResult.ClassLevelLock; break;
                        case 14: tmpres = global::core.ProtoEnum.GeneralErrorResult.GuildRankingNotCreate; break;
                        case 15: tmpres = global::core.ProtoEnum.GeneralErrorResult.GuildSalaryAutoAllocation; break;
                        case 16: tmpres = global::core.ProtoEnum.GeneralErrorResult.ManualTimeAdjustmentProcessing; break;
                        // The accepted numbers have gaps. 17, 27 to 29, 38, 39, and anything below
                        // 1 or above 54 have no case. For example, a wire value of 17 skips every
                        // case and lands in default.
                        case 18: tmpres = global::core.ProtoEnum.GeneralErrorResult.ApIsFull; break;
                        case 19: tmpres = global::core.ProtoEnum.GeneralErrorResult.AllianceAlreadyFull; break;
                        case 20: tmpres = global::core.ProtoEnum.GeneralErrorResult.LevelLimit; break;
                        case 21: tmpres = global::core.ProtoEnum.GeneralErrorResult.AlreadyRevive; break;
                        case 22: tmpres = global::core.ProtoEnum.GeneralErrorResult.GrowLevelLimit; break;
                        case 23: tmpres = global::core.ProtoEnum.GeneralErrorResult.NotInSameScene; break;
                        case 24: tmpres = global::core.ProtoEnum.GeneralErrorResult.QuickInGuildOrNot; break;
                        case 25: tmpres = global::core.ProtoEnum.GeneralErrorResult.DragBackToPlayer; break;
                        case 26: tmpres = global::core.ProtoEnum.GeneralErrorResult.DragBackToPlayerFailed; break;
                        case 30: tmpres = global::core.ProtoEnum.GeneralErrorResult.InBeingAttackedCooling; break;
                        case 31: tmpres = global::core.ProtoEnum.GeneralErrorResult.NotInBattle; break;
                        case 32: tmpres = global::core.ProtoEnum.GeneralErrorResult.CanNotActionInBattle; break;
                        case 33: tmpres = global::core.ProtoEnum.GeneralErrorResult.UnknownCharacter; break;
                        case 34: tmpres = global::core.ProtoEnum.GeneralErrorResult.UnknownMap; break;
                        case 35: tmpres = global::core.ProtoEnum.GeneralErrorResult.InAlreadyBattle; break;
                        case 36: tmpres = global::core.ProtoEnum.GeneralErrorResult.EveryOneInTheMap; break;
                        case 37: tmpres = global::core.ProtoEnum.GeneralErrorResult.SelfOrTargetStateIsNotStanding; break;
                        case 40: tmpres = global::core.ProtoEnum.GeneralErrorResult.NotInStandingState; break;
                        case 41: tmpres = global::core.ProtoEnum.GeneralErrorResult.CannotInviteTo; break;
                        case 42: tmpres = global::core.ProtoEnum.GeneralErrorResult.CarryCollectBeingCalled; break;
                        case 43: tmpres = global::core.ProtoEnum.GeneralErrorResult.QuotaNotEnough; break;
                        case 44: tmpres = global::core.ProtoEnum.GeneralErrorResult.NotEnoughEnergy; break;
                        case 45: tmpres = global::core.ProtoEnum.GeneralErrorResult.InBeingCarrayCollect; break;
                        case 46: tmpres = global::core.ProtoEnum.GeneralErrorResult.PlayerIsNotInBattle; break;
                        case 47: tmpres = global::core.ProtoEnum.GeneralErrorResult.SrokInvalid; break;
                        case 48: tmpres = global::core.ProtoEnum.GeneralErrorResult.IsSet; break;
                        case 49: tmpres = global::core.ProtoEnum.GeneralErrorResult.CaptainCarryBan; break;
                        case 50: tmpres = global::core.ProtoEnum.GeneralErrorResult.CaptainInTeamCarryBan; break;
                        case 51: tmpres = global::core.ProtoEnum.GeneralErrorResult.TeammateInTeamCarryBan; break;
                        case 52: tmpres = global::core.ProtoEnum.GeneralErrorResult.TeammateCarryBan; break;
                        case 53: tmpres = global::core.ProtoEnum.GeneralErrorResult.ModifyActivityTimeFailure; break;
                        case 54: tmpres = global::core.ProtoEnum.GeneralErrorResult.ServerClosingStopTreasuringDig; break;
                        // ThrowEnumException is given the enum type and the unmapped number. The
                        // following assignment of the default value only satisfies C#'s
                        // definite-assignment rule, because the compiler cannot see that the call
                        // does not return normally.
                        default: reader.ThrowEnumException(typeof(global::core.ProtoEnum.GeneralErrorResult), value); tmpres = default(global::core.ProtoEnum.GeneralErrorResult); break;
                    }
                    // The res field is overwritten on every occurrence of field 1, so if the
                    // message repeats it, the last value read wins.
                    obj.res = tmpres; break;
                
                case 2:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 2 is a varint read as a bool. Like the other scalar cases, a repeated
                    // occurrence simply replaces the earlier value.
                    obj.mass = reader.ReadBoolean();
                    break;
                
                case 3:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 3 is read as a signed int32 varint into damage, replacing any earlier
                    // value.
                    obj.damage = reader.ReadInt32();
                    break;
                
                case 4:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.gotKiller = reader.ReadBoolean();
                    break;
                
                case 5:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Field 5 is repeated. Each element is its own length-delimited
                    // FightPrize.data sub-message, and it is read with Read(null, ...) so every
                    // element starts as a fresh instance rather than merging into a previous one.
                    global::System.Collections.Generic.List<global::core.FightPrize.data> prizeList = obj.prizeList;
                    // The outer loop has already consumed the header for the first element, which
                    // is why this is a do-while. TryReadFieldHeader(5) consumes the next header
                    // only if it is field 5 again, so a run of adjacent elements is read here. Any
                    // other header is left for the outer ReadFieldHeader.
                    if (prizeList == null) prizeList = new global::System.Collections.Generic.List<global::core.FightPrize.data>(); do
                    {
                        // StartSubItem bounds the reader to this element's length prefix.
                        // EndSubItem checks that the element was consumed and restores the outer
                        // bound. The two calls must be paired around the nested Read in exactly
                        // this order.
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::core.FightPrize.data tmp = Read(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        prizeList.Add(tmp);
                    }
                    while (reader.TryReadFieldHeader(5));
                    break;
                
                default:
                    // Every case repeats the same lazy creation, so whichever field happens to
                    // arrive first produces the instance.
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // Unknown field numbers are not dropped. AppendExtensionData keeps the raw
                    // field with obj, and the matching ProtoWriter.AppendExtensionData in a Write
                    // method emits such data again, so unrecognised fields can survive a read and
                    // write cycle.
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // This check only matters when the message contained no fields at all, for example a
        // zero-length sub-item. In that case a new empty instance is created and noted here
        // instead of returning null.
        if (((object)obj) == null) {
            obj = new global::c2g.S_InstantlyReviveAndFightBoss.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes S_InvestmentPlanPanel.data in a fixed order: field 1 as an optional nested info
    /// message, then field 2 with one entry per award element, and finally any extension data.
    /// Fields left at null are omitted, so the matching Read leaves them untouched.
    /// </summary>
    private static void Write(global::c2g.S_InvestmentPlanPanel.data obj, global::ProtoBuf.ProtoWriter writer) {
        // Only the exact data type is accepted. An instance of a subclass makes
        // ThrowUnexpectedSubtype throw before anything is written, rather than silently losing the
        // subclass's extra members.
        if (obj.GetType() != typeof(global::c2g.S_InvestmentPlanPanel.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_InvestmentPlanPanel.data), obj.GetType());
        object tmp;
        if (((tmp = obj.info) != null))
        {
            // WireType.String is protobuf's length-delimited wire type, used here for a nested
            // message. StartSubItem prepares the length prefix, and EndSubItem completes it once
            // the IPActivityInfo.data Write has produced the body.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
            Write((global::core.IPActivityInfo.data)tmp, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        // Each element gets its own field-2 header and sub-item, which matches the reader's
        // TryReadFieldHeader(2) loop. A null list writes nothing, and an empty list also writes
        // nothing because MoveNext fails immediately.
        if (((tmp = obj.award) != null))
        {
            global::System.Collections.Generic.List<global::core.IPActivityAward.data> list = (global::System.Collections.Generic.List<global::core.IPActivityAward.data>)tmp;
            global::System.Collections.Generic.List<global::core.IPActivityAward.data>.Enumerator enumerator = list.GetEnumerator();
            // The finally block disposes the enumerator even when writing an element throws
            // partway through the list.
            try { while (enumerator.MoveNext()) {
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, writer);
                    Write(enumerator.Current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }} finally { ((global::System.IDisposable)enumerator).Dispose(); }
        }
        // Extension data is appended after all known fields. It is whatever the Read method stored
        // from field numbers it did not recognise.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_InvestmentPlanPanel.data, the inverse of the Write above. Field 1 is the nested info
    /// message and field 2 is the repeated award list. Any other field number is kept as extension
    /// data.
    /// </summary>
    private static global::c2g.S_InvestmentPlanPanel.data Read(global::c2g.S_InvestmentPlanPanel.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_InvestmentPlanPanel.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::ProtoBuf.SubItemToken infoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Passing the current obj.info lets the nested Read merge into an existing
                    // IPActivityInfo.data rather than replacing it. When obj.info is null, the
                    // nested Read creates its own instance.
                    global::core.IPActivityInfo.data info = Read(obj.info, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
                    // The assignment only happens for a non-null result, so an existing info is
                    // never cleared by this case.
                    if (((object)info) != null) obj.info = info; break;

                case 2:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InvestmentPlanPanel.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::System.Collections.Generic.List<global::core.IPActivityAward.data> award = obj.award;
                    if (award == null) award = new global::System.Collections.Generic.List<global::core.IPActivityAward.data>(); do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each award element is read with Read(null, ...) inside its own sub-item
                        // bounds, so elements never share an instance. The loop continues only
                        // while the next header is field 2 again.
                        global::core.IPActivityAward.data tmp = Read(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        award.Add(tmp);
                    }
                    while (reader.TryReadFieldHeader(2));
                    break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InvestmentPlanPanel.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_InvestmentPlanPanel.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_InviteFriendsFightBoss.data with sId as an int64 varint in field 1 and success as a
    /// bool in field 2. Each field is skipped when it holds the default, 0L or false. For example,
    /// sId 0 with success false writes only extension data, and reading that back returns a new
    /// instance with neither field assigned.
    /// </summary>
    private static void Write(global::c2g.S_InviteFriendsFightBoss.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_InviteFriendsFightBoss.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_InviteFriendsFightBoss.data), obj.GetType());
        long tmp;
        if ((tmp = obj.sId) != 0L)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt64(tmp, writer);
        }
        bool tmp2;
        if ((tmp2 = obj.success) != false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_InviteFriendsFightBoss.data field by field. Field 1 goes into sId as int64 and field
    /// 2 into success as bool. Anything else becomes extension data.
    /// </summary>
    private static global::c2g.S_InviteFriendsFightBoss.data Read(global::c2g.S_InviteFriendsFightBoss.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_InviteFriendsFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // ReadInt64 matches the writer's WriteInt64, so the full 64-bit range
                    // round-trips through the varint.
                    obj.sId = reader.ReadInt64(); break;
                
                case 2:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InviteFriendsFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.success = reader.ReadBoolean();
                    break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_InviteFriendsFightBoss.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_InviteFriendsFightBoss.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_IosNotifyBuyCrystal.data with res as an int32 in field 1 and the strings receipt
    /// and verifyRes in fields 2 and 3. A zero res is skipped.
    /// </summary>
    private static void Write(global::c2g.S_IosNotifyBuyCrystal.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_IosNotifyBuyCrystal.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_IosNotifyBuyCrystal.data), obj.GetType());
        int tmp;
        if ((tmp = obj.res) != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        string tmp2;
        // A string field is written only when it is neither null nor empty. This means a null
        // receipt and an empty receipt produce the same bytes, and the reader leaves the field as
        // it was in both cases.
        if (((tmp2 = obj.receipt) != null) && tmp2.Length != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
        }
        string tmp3;
        if (((tmp3 = obj.verifyRes) != null) && tmp3.Length != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_IosNotifyBuyCrystal.data. Field 1 becomes res and fields 2 and 3 become the two
    /// strings. Unknown fields are stored as extension data.
    /// </summary>
    private static global::c2g.S_IosNotifyBuyCrystal.data Read(global::c2g.S_IosNotifyBuyCrystal.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_IosNotifyBuyCrystal.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.res = reader.ReadInt32(); break;
                
                case 2:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_IosNotifyBuyCrystal.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp = reader.ReadString();
                    // The string is assigned only when ReadString returns a non-null value, so an
                    // existing receipt is never replaced with null by this case.
                    if (((object)tmp) != null) obj.receipt = tmp; break;
                
                case 3:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_IosNotifyBuyCrystal.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    string tmp2 = reader.ReadString();
                    // The same non-null guard applies to verifyRes, which comes from field 3.
                    if (((object)tmp2) != null) obj.verifyRes = tmp2; break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_IosNotifyBuyCrystal.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_IosNotifyBuyCrystal.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_ItemList.data as a sequence of field-1 entries, one length-delimited ItemInfo.data
    /// sub-message per element, followed by extension data. A null or empty list writes no item
    /// entries.
    /// </summary>
    private static void Write(global::c2g.S_ItemList.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_ItemList.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_ItemList.data), obj.GetType());
        object tmp;
        if (((tmp = obj.list) != null))
        {
            global::System.Collections.Generic.List<global::core.ItemInfo.data> list = (global::System.Collections.Generic.List<global::core.ItemInfo.data>)tmp;
            global::System.Collections.Generic.List<global::core.ItemInfo.data>.Enumerator enumerator = list.GetEnumerator();
            try { while (enumerator.MoveNext()) {
                {
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
                    global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(enumerator.Current, writer);
                    Write(enumerator.Current, writer);
                    global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }} finally { ((global::System.IDisposable)enumerator).Dispose(); }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_ItemList.data. Its only known field, 1, is a repeated ItemInfo.data message, and
    /// each element is read into a new instance within its own sub-item bounds.
    /// </summary>
    private static global::c2g.S_ItemList.data Read(global::c2g.S_ItemList.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_ItemList.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::System.Collections.Generic.List<global::core.ItemInfo.data> list = obj.list;
                    // As with the other repeated fields, the do-while reads the element whose
                    // header the outer loop consumed. TryReadFieldHeader(1) then keeps reading
                    // while adjacent headers are still field 1.
                    if (list == null) list = new global::System.Collections.Generic.List<global::core.ItemInfo.data>(); do
                    {
                        global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                        global::core.ItemInfo.data tmp = Read(null, reader);
                        global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        list.Add(tmp);
                    }
                    while (reader.TryReadFieldHeader(1));
                    break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_ItemList.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_ItemList.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_Kickout.data. Unlike the other Write methods, field 1 is written unconditionally
    /// and is never skipped for a default value.
    /// </summary>
    private static void Write(global::c2g.S_Kickout.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_Kickout.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_Kickout.data), obj.GetType());
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        // Only the four named KickOutType members have cases here, and they map to wire numbers 1
        // to 4. Any other value of ko reaches ThrowEnumException after the field header has
        // already been written.
        switch (obj.ko)
        {
            case global::core.ProtoEnum.KickOutType.OtoDevice: global::ProtoBuf.ProtoWriter.WriteInt32(1, writer); break;
            case global::core.ProtoEnum.KickOutType.OtoBan: global::ProtoBuf.ProtoWriter.WriteInt32(2, writer); break;
            case global::core.ProtoEnum.KickOutType.OtoBanAccount: global::ProtoBuf.ProtoWriter.WriteInt32(3, writer); break;
            case global::core.ProtoEnum.KickOutType.OtoForeign: global::ProtoBuf.ProtoWriter.WriteInt32(4, writer); break;
            default: global::ProtoBuf.ProtoWriter.ThrowEnumException(writer, obj.ko); break;
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_Kickout.data. Field 1 carries the kick-out reason as an int32, which is translated
    /// back through the inverse of the writer's table. Other fields become extension data.
    /// </summary>
    private static global::c2g.S_Kickout.data Read(global::c2g.S_Kickout.data obj, global::ProtoBuf.ProtoReader reader) {
        global::core.ProtoEnum.KickOutType tmpres;
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_Kickout.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    // The mapping is the exact inverse of Write. For example, wire value 3 becomes
                    // OtoBanAccount. A value outside 1 to 4, such as 0 or 5, goes to default, and
                    // ThrowEnumException is raised with that number.
                    int value = reader.ReadInt32();
                    switch (value)
                    {
                        case 1: tmpres = global::core.ProtoEnum.KickOutType.OtoDevice; break;
                        case 2: tmpres = global::core.ProtoEnum.KickOutType.OtoBan; break;
                        case 3: tmpres = global::core.ProtoEnum.KickOutType.OtoBanAccount; break;
                        case 4: tmpres = global::core.ProtoEnum.KickOutType.OtoForeign; break;
                        default: reader.ThrowEnumException(typeof(global::core.ProtoEnum.KickOutType), value); tmpres = default(global::core.ProtoEnum.KickOutType); break;
                    }
                    obj.ko = tmpres; break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_Kickout.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_Kickout.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_KRPopupGiftBuySuccess.data with aid and giftid as int32 varints in fields 1 and 2.
    /// Each is skipped when it is 0.
    /// </summary>
    private static void Write(global::c2g.S_KRPopupGiftBuySuccess.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_KRPopupGiftBuySuccess.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_KRPopupGiftBuySuccess.data), obj.GetType());
        int tmp;
        if ((tmp = obj.aid) != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp, writer);
        }
        int tmp2;
        if ((tmp2 = obj.giftid) != (int)0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_KRPopupGiftBuySuccess.data. Field 1 goes into aid and field 2 into giftid, with a
    /// later occurrence of either overwriting an earlier one. Unknown fields become extension data.
    /// </summary>
    private static global::c2g.S_KRPopupGiftBuySuccess.data Read(global::c2g.S_KRPopupGiftBuySuccess.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_KRPopupGiftBuySuccess.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.aid = reader.ReadInt32(); break;
                
                case 2:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_KRPopupGiftBuySuccess.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.giftid = reader.ReadInt32();
                    break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_KRPopupGiftBuySuccess.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_KRPopupGiftBuySuccess.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_KRPopupGiftPanel.data. Its only known field is field 1, an optional
    /// length-delimited KRPopupGift.data message, which is omitted when info is null.
    /// </summary>
    private static void Write(global::c2g.S_KRPopupGiftPanel.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_KRPopupGiftPanel.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_KRPopupGiftPanel.data), obj.GetType());
        object tmp;
        if (((tmp = obj.info) != null))
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
            global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp, writer);
            Write((global::core.KRPopupGift.data)tmp, writer);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_KRPopupGiftPanel.data. Field 1 is decoded as a nested KRPopupGift.data within
    /// sub-item bounds, and other fields are kept as extension data.
    /// </summary>
    private static global::c2g.S_KRPopupGiftPanel.data Read(global::c2g.S_KRPopupGiftPanel.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_KRPopupGiftPanel.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    global::ProtoBuf.SubItemToken infoToken = global::ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The existing obj.info is passed so that a repeated field 1 merges into the
                    // same KRPopupGift.data rather than starting over. The result is assigned back
                    // only when it is non-null.
                    global::core.KRPopupGift.data info = Read(obj.info, reader);
                    global::ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
                    if (((object)info) != null) obj.info = info; break;

                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_KRPopupGiftPanel.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_KRPopupGiftPanel.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
    /// <summary>
    /// Writes S_LeaveGuild.data. Its single bool success goes into field 1 only when it is true, so
    /// a false result writes nothing beyond extension data.
    /// </summary>
    private static void Write(global::c2g.S_LeaveGuild.data obj, global::ProtoBuf.ProtoWriter writer) {
        if (obj.GetType() != typeof(global::c2g.S_LeaveGuild.data)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::c2g.S_LeaveGuild.data), obj.GetType());
        bool tmp;
        if ((tmp = obj.success) != false)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteBoolean(tmp, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads S_LeaveGuild.data. Field 1 is read as a bool into success, and any other field number
    /// is kept as extension data. An empty message still yields a new instance via the check after
    /// the loop.
    /// </summary>
    private static global::c2g.S_LeaveGuild.data Read(global::c2g.S_LeaveGuild.data obj, global::ProtoBuf.ProtoReader reader) {
        int num;
        while (((num = reader.ReadFieldHeader()) > 0))
        {
            switch (num)
            {
                case 1:
                    if (((object)obj) == null) {
                        obj = new global::c2g.S_LeaveGuild.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    obj.success = reader.ReadBoolean();
                    break;
                
                default:
                    if (((object)obj) == null)
                    {
                        obj = new global::c2g.S_LeaveGuild.data();
                        global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
                    }
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        if (((object)obj) == null) {
            obj = new global::c2g.S_LeaveGuild.data();
            global::ProtoBuf.ProtoReader.NoteObject(obj, reader);
        }
        return obj;
    }
}
