public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Writes an S_BuySweepTimes.data message to the protobuf stream. It writes the single res
    /// field as field 1, then writes back any unknown fields that Read kept on the object. The
    /// counterpart Read below decodes the same wire numbers, so the two switch tables must stay in
    /// step.
    /// </summary>
    private static void Write(c2g.S_BuySweepTimes.data obj, ProtoBuf.ProtoWriter dest) {
        // Only the exact type is accepted. A subclass instance throws here, so no bytes are
        // written for an object whose extra members this serializer cannot encode.
        if(obj.GetType() != typeof(c2g.S_BuySweepTimes.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BuySweepTimes.data), obj.GetType());
        // The enum value is not cast to an integer. The switch below maps each member to an
        // explicit wire number, so the wire format does not depend on the enum's numeric values in
        // C#.
        core.ProtoEnum.GeneralErrorResult value3 = obj.res;
        // The header is written before the switch and with no default-value check. Field 1 is
        // therefore always emitted, even for Success, unlike the skipped zero fields in the other
        // Write methods here.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
        // Example: res = DbOpError writes header field 1 varint followed by 8, and
        // ChapterTimesNotEnough writes 24. The listed wire numbers jump, for example from 16 to 18
        // and from 26 to 30.
        switch(value3) {
            case core.ProtoEnum.GeneralErrorResult.Success: ProtoBuf.ProtoWriter.WriteInt32(1, dest);break;
            case core.ProtoEnum.GeneralErrorResult.UnHandleError: ProtoBuf.ProtoWriter.WriteInt32(2, dest);break;
            case core.ProtoEnum.GeneralErrorResult.NotInitialSucc: ProtoBuf.ProtoWriter.WriteInt32(3, dest);break;
            case core.ProtoEnum.GeneralErrorResult.NotLoginSucc: ProtoBuf.ProtoWriter.WriteInt32(4, dest);break;
            case core.ProtoEnum.GeneralErrorResult.PackageVerifyFail: ProtoBuf.ProtoWriter.WriteInt32(5, dest);break;
            case core.ProtoEnum.GeneralErrorResult.SystemError: ProtoBuf.ProtoWriter.WriteInt32(6, dest);break;
            case core.ProtoEnum.GeneralErrorResult.DispatchError: ProtoBuf.ProtoWriter.WriteInt32(7, dest);break;
            case core.ProtoEnum.GeneralErrorResult.DbOpError: ProtoBuf.ProtoWriter.WriteInt32(8, dest);break;
            case core.ProtoEnum.GeneralErrorResult.DispatchToSceneFail: ProtoBuf.ProtoWriter.WriteInt32(9, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxNotExist: ProtoBuf.ProtoWriter.WriteInt32(10, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxNotMatch: ProtoBuf.ProtoWriter.WriteInt32(11, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxNotStart: ProtoBuf.ProtoWriter.WriteInt32(12, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxNotEnd: ProtoBuf.ProtoWriter.WriteInt32(13, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxCloseFail: ProtoBuf.ProtoWriter.WriteInt32(14, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxFinishFail: ProtoBuf.ProtoWriter.WriteInt32(15, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagBoxFinish: ProtoBuf.ProtoWriter.WriteInt32(16, dest);break;
            // No case writes 17, so BagBoxEmpty goes out as 18. Read maps 18 back to BagBoxEmpty.
            case core.ProtoEnum.GeneralErrorResult.BagBoxEmpty: ProtoBuf.ProtoWriter.WriteInt32(18, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagNotBox: ProtoBuf.ProtoWriter.WriteInt32(19, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagNotFood: ProtoBuf.ProtoWriter.WriteInt32(20, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagPartnerFinished: ProtoBuf.ProtoWriter.WriteInt32(21, dest);break;
            case core.ProtoEnum.GeneralErrorResult.CrusadeSystemError: ProtoBuf.ProtoWriter.WriteInt32(22, dest);break;
            case core.ProtoEnum.GeneralErrorResult.ChapterNotExist: ProtoBuf.ProtoWriter.WriteInt32(23, dest);break;
            case core.ProtoEnum.GeneralErrorResult.ChapterTimesNotEnough: ProtoBuf.ProtoWriter.WriteInt32(24, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagFoodEmpty: ProtoBuf.ProtoWriter.WriteInt32(25, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BagFoodNotExist: ProtoBuf.ProtoWriter.WriteInt32(26, dest);break;
            case core.ProtoEnum.GeneralErrorResult.BalanceNotEnough: ProtoBuf.ProtoWriter.WriteInt32(30, dest);break;
            case core.ProtoEnum.GeneralErrorResult.ToDayFristed: ProtoBuf.ProtoWriter.WriteInt32(31, dest);break;
            case core.ProtoEnum.GeneralErrorResult.InvestAlreadyBuyed: ProtoBuf.ProtoWriter.WriteInt32(32, dest);break;
            case core.ProtoEnum.GeneralErrorResult.InvestNotBuyed: ProtoBuf.ProtoWriter.WriteInt32(33, dest);break;
            case core.ProtoEnum.GeneralErrorResult.NovitiateAcceptSucc: ProtoBuf.ProtoWriter.WriteInt32(34, dest);break;
            case core.ProtoEnum.GeneralErrorResult.NovitiateAlreadyAccept: ProtoBuf.ProtoWriter.WriteInt32(35, dest);break;
            case core.ProtoEnum.GeneralErrorResult.NovitiateAlreadyBuyed: ProtoBuf.ProtoWriter.WriteInt32(36, dest);break;
            case core.ProtoEnum.GeneralErrorResult.NovitiateInvestNotBuyed: ProtoBuf.ProtoWriter.WriteInt32(37, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupLevelMax: ProtoBuf.ProtoWriter.WriteInt32(40, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupLevelUnLock: ProtoBuf.ProtoWriter.WriteInt32(41, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupIsTiggering: ProtoBuf.ProtoWriter.WriteInt32(42, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupNotUnlock: ProtoBuf.ProtoWriter.WriteInt32(43, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupRewarding: ProtoBuf.ProtoWriter.WriteInt32(44, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupNotActive: ProtoBuf.ProtoWriter.WriteInt32(45, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupLevelNotExist: ProtoBuf.ProtoWriter.WriteInt32(46, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupQuickFight: ProtoBuf.ProtoWriter.WriteInt32(47, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupFightOver: ProtoBuf.ProtoWriter.WriteInt32(48, dest);break;
            case core.ProtoEnum.GeneralErrorResult.HangupOffLine: ProtoBuf.ProtoWriter.WriteInt32(49, dest);break;
            case core.ProtoEnum.GeneralErrorResult.EnhanceMasterNotPlayer: ProtoBuf.ProtoWriter.WriteInt32(50, dest);break;
            case core.ProtoEnum.GeneralErrorResult.EnhanceSlaveNotPlayer: ProtoBuf.ProtoWriter.WriteInt32(51, dest);break;
            case core.ProtoEnum.GeneralErrorResult.EnhanceMasterTooLevel: ProtoBuf.ProtoWriter.WriteInt32(52, dest);break;
            case core.ProtoEnum.GeneralErrorResult.EnhanceSlaveNotSrouce: ProtoBuf.ProtoWriter.WriteInt32(53, dest);break;
            case core.ProtoEnum.GeneralErrorResult.EnhanceNotPosition: ProtoBuf.ProtoWriter.WriteInt32(54, dest);break;
            // Any enum value without a case, such as an undefined cast integer, throws here. The
            // header for field 1 has already been written to dest by then.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value3);break;
        }
        // Fields that Read stored through AppendExtensionData are written out again after the
        // known fields. This lets a round trip keep data this class does not model.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Reads an S_BuySweepTimes.data from source. If obj is non-null, fields are merged into it; if
    /// null, an instance is created on first need. The result is never null, because an empty
    /// message still yields a new object.
    /// </summary>
    private static c2g.S_BuySweepTimes.data Read(c2g.S_BuySweepTimes.data obj, ProtoBuf.ProtoReader source) {
        // The decoded enum is held in a local that persists across loop passes. If field 1 appears
        // more than once, each occurrence overwrites obj.res and the last one wins.
        core.ProtoEnum.GeneralErrorResult res = default(core.ProtoEnum.GeneralErrorResult);
        int num;
        // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
        // Positive values are field numbers.
        while((num = source.ReadFieldHeader()) > 0) {
            // Any field other than 1 is not decoded. It is copied into the object's extension data
            // so Write can emit it again.
            if(num != 1) {
                // The object is created lazily and registered with the reader through NoteObject
                // before any data is stored on it.
                if(obj == null) { obj = new c2g.S_BuySweepTimes.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                continue;
            }
            if(obj == null) { obj = new c2g.S_BuySweepTimes.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            
            // The raw varint is read as Int32 and translated through the table below. It is not
            // cast, so only the listed numbers are accepted.
            int num9 = source.ReadInt32();
            // Example: a wire value of 24 sets res to ChapterTimesNotEnough. A wire value of 17,
            // which has no case, reaches the default branch.
            switch(num9) {
                case 1: res = core.ProtoEnum.GeneralErrorResult.Success;break;
                case 2: res = core.ProtoEnum.GeneralErrorResult.UnHandleError;break;
                case 3: res = core.ProtoEnum.GeneralErrorResult.NotInitialSucc;break;
                case 4: res = core.ProtoEnum.GeneralErrorResult.NotLoginSucc;break;
                case 5: res = core.ProtoEnum.GeneralErrorResult.PackageVerifyFail;break;
                case 6: res = core.ProtoEnum.GeneralErrorResult.SystemError;break;
                case 7: res = core.ProtoEnum.GeneralErrorResult.DispatchError;break;
                case 8: res = core.ProtoEnum.GeneralErrorResult.DbOpError;break;
                case 9: res = core.ProtoEnum.GeneralErrorResult.DispatchToSceneFail;break;
                case 10: res = core.ProtoEnum.GeneralErrorResult.BagBoxNotExist;break;
                case 11: res = core.ProtoEnum.GeneralErrorResult.BagBoxNotMatch;break;
                case 12: res = core.ProtoEnum.GeneralErrorResult.BagBoxNotStart;break;
                case 13: res = core.ProtoEnum.GeneralErrorResult.BagBoxNotEnd;break;
                case 14: res = core.ProtoEnum.GeneralErrorResult.BagBoxCloseFail;break;
                case 15: res = core.ProtoEnum.GeneralErrorResult.BagBoxFinishFail;break;
                case 16: res = core.ProtoEnum.GeneralErrorResult.BagBoxFinish;break;
                case 18: res = core.ProtoEnum.GeneralErrorResult.BagBoxEmpty;break;
                case 19: res = core.ProtoEnum.GeneralErrorResult.BagNotBox;break;
                case 20: res = core.ProtoEnum.GeneralErrorResult.BagNotFood;break;
                case 21: res = core.ProtoEnum.GeneralErrorResult.BagPartnerFinished;break;
                case 22: res = core.ProtoEnum.GeneralErrorResult.CrusadeSystemError;break;
                case 23: res = core.ProtoEnum.GeneralErrorResult.ChapterNotExist;break;
                case 24: res = core.ProtoEnum.GeneralErrorResult.ChapterTimesNotEnough;break;
                case 25: res = core.ProtoEnum.GeneralErrorResult.BagFoodEmpty;break;
                case 26: res = core.ProtoEnum.GeneralErrorResult.BagFoodNotExist;break;
                case 30: res = core.ProtoEnum.GeneralErrorResult.BalanceNotEnough;break;
                case 31: res = core.ProtoEnum.GeneralErrorResult.ToDayFristed;break;
                case 32: res = core.ProtoEnum.GeneralErrorResult.InvestAlreadyBuyed;break;
                case 33: res = core.ProtoEnum.GeneralErrorResult.InvestNotBuyed;break;
                case 34: res = core.ProtoEnum.GeneralErrorResult.NovitiateAcceptSucc;break;
                case 35: res = core.ProtoEnum.GeneralErrorResult.NovitiateAlreadyAccept;break;
                case 36: res = core.ProtoEnum.GeneralErrorResult.NovitiateAlreadyBuyed;break;
                case 37: res = core.ProtoEnum.GeneralErrorResult.NovitiateInvestNotBuyed;break;
                case 40: res = core.ProtoEnum.GeneralErrorResult.HangupLevelMax;break;
                case 41: res = core.ProtoEnum.GeneralErrorResult.HangupLevelUnLock;break;
                case 42: res = core.ProtoEnum.GeneralErrorResult.HangupIsTiggering;break;
                case 43: res = core.ProtoEnum.GeneralErrorResult.HangupNotUnlock;break;
                case 44: res = core.ProtoEnum.GeneralErrorResult.HangupRewarding;break;
                case 45: res = core.ProtoEnum.GeneralErrorResult.HangupNotActive;break;
                case 46: res = core.ProtoEnum.GeneralErrorResult.HangupLevelNotExist;break;
                case 47: res = core.ProtoEnum.GeneralErrorResult.HangupQuickFight;break;
                case 48: res = core.ProtoEnum.GeneralErrorResult.HangupFightOver;break;
                case 49: res = core.ProtoEnum.GeneralErrorResult.HangupOffLine;break;
                case 50: res = core.ProtoEnum.GeneralErrorResult.EnhanceMasterNotPlayer;break;
                case 51: res = core.ProtoEnum.GeneralErrorResult.EnhanceSlaveNotPlayer;break;
                case 52: res = core.ProtoEnum.GeneralErrorResult.EnhanceMasterTooLevel;break;
                case 53: res = core.ProtoEnum.GeneralErrorResult.EnhanceSlaveNotSrouce;break;
                case 54: res = core.ProtoEnum.GeneralErrorResult.EnhanceNotPosition;break;
                // Unknown numbers throw rather than being stored. Because of this, obj.res is not
                // assigned for that field.
                default: source.ThrowEnumException(typeof(core.ProtoEnum.GeneralErrorResult), num9);break;
            }
            // Assigned inside the field-1 branch. If the message has no field 1, obj.res keeps
            // whatever value the object already had.
            obj.res = res;
        }
        // Covers a message with no fields at all. The caller still receives a registered,
        // default-constructed instance.
        if(obj == null) { obj = new c2g.S_BuySweepTimes.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes S_BuyTokens.data as up to three varint fields, success (1), action (2) and buyCount
    /// (3), then writes back any retained extension data.
    /// </summary>
    private static void Write(c2g.S_BuyTokens.data obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_BuyTokens.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BuyTokens.data), obj.GetType());
        // A false value is skipped, so success is written only when true. A reader that finds no
        // field 1 leaves the object's existing value in place.
        bool value = obj.success;
        if(value != false) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
        }
        // A zero value is skipped. Negative values are nonzero, so they are written through
        // WriteInt32.
        int num2 = obj.action;
        if(num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        int num4 = obj.buyCount;
        if(num4 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
        }
        // Unknown fields kept by Read are emitted after fields 1 to 3.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes S_BuyTokens.data fields 1 to 3 in whatever order they arrive. Each occurrence
    /// overwrites the previous one, and any other field is saved as extension data.
    /// </summary>
    private static c2g.S_BuyTokens.data Read(c2g.S_BuyTokens.data obj, ProtoBuf.ProtoReader source) {
        int num;
        // The loop runs until ReadFieldHeader returns 0. Each branch either reads one value or
        // hands the whole field to AppendExtensionData, so the reader always moves past the
        // current field.
        while((num = source.ReadFieldHeader()) > 0) {
            bool value4;
            // Field 1 is decoded as a boolean. Fields absent from the stream are never assigned
            // here.
            if(num == 1) {
                if(obj == null) { obj = new c2g.S_BuyTokens.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                value4 = source.ReadBoolean();
                obj.success = value4;
            }
            else if(num == 2) {
                if(obj == null) { obj = new c2g.S_BuyTokens.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                int value5 = source.ReadInt32();
                obj.action = value5;
            }
            else if(num == 3) {
                if(obj == null) { obj = new c2g.S_BuyTokens.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                int value6 = source.ReadInt32();
                obj.buyCount = value6;
            }
            else {
                // Unknown field numbers are preserved rather than skipped, so a later Write can
                // reproduce them.
                if(obj == null) { obj = new c2g.S_BuyTokens.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        // An empty message still produces a new instance, which means the method never returns
        // null.
        if(obj == null) { obj = new c2g.S_BuyTokens.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes S_BuyVipPrivateGift.data as success (field 1) and vipLevel (field 2). Each is written
    /// only when it is non-default, and extension data follows.
    /// </summary>
    private static void Write(c2g.S_BuyVipPrivateGift.data obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_BuyVipPrivateGift.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_BuyVipPrivateGift.data), obj.GetType());
        bool value = obj.success;
        if(value != false) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
            ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
        }
        // A vipLevel of 0 is not written. On read, the target keeps its prior value for this
        // field.
        int num2 = obj.vipLevel;
        if(num2 != 0) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes S_BuyVipPrivateGift.data. It has the same contract as the other Read methods: merge
    /// into obj if supplied, create it lazily otherwise, and never return null.
    /// </summary>
    private static c2g.S_BuyVipPrivateGift.data Read(c2g.S_BuyVipPrivateGift.data obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            // The branches are nested so that field 2 and unknown fields are handled first. Field
            // 1 falls through to the code after this block.
            if(num != 1) {
                // Any field other than 1 or 2 is stored as extension data.
                if(num != 2) {
                    if(obj == null) { obj = new c2g.S_BuyVipPrivateGift.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    source.AppendExtensionData(obj);
                    continue;
                }
                if(obj == null) { obj = new c2g.S_BuyVipPrivateGift.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                
                // vipLevel is read as a signed 32-bit varint, which matches WriteInt32 in the
                // Write method.
                int value5 = source.ReadInt32();
                obj.vipLevel = value5;
                continue;
            }
            // Only field 1 reaches this point, because the other cases both end with continue.
            if(obj == null) { obj = new c2g.S_BuyVipPrivateGift.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
            bool value4 = source.ReadBoolean();
            obj.success = value4;
        }
        // Handles an empty message by returning a new registered instance.
        if(obj == null) { obj = new c2g.S_BuyVipPrivateGift.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes S_CardAwaken.data. result is always written as field 1 through an explicit enum
    /// table, sId is field 2 when nonzero, and each itemIdList entry is a separate field 3.
    /// Extension data comes last.
    /// </summary>
    private static void Write(c2g.S_CardAwaken.data obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_CardAwaken.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CardAwaken.data), obj.GetType());
        // Like GeneralErrorResult in the first method, CardAwakenResult goes through a switch.
        // Wire numbers 1 to 8 correspond to the case order shown.
        core.ProtoEnum.CardAwakenResult value3 = obj.result;
        // The field 1 header is written unconditionally, so result is present even when it is
        // Success.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
        switch(value3) {
            case core.ProtoEnum.CardAwakenResult.Success: ProtoBuf.ProtoWriter.WriteInt32(1, dest);break;
            case core.ProtoEnum.CardAwakenResult.NotExistCard: ProtoBuf.ProtoWriter.WriteInt32(2, dest);break;
            case core.ProtoEnum.CardAwakenResult.NotEnoughGlod: ProtoBuf.ProtoWriter.WriteInt32(3, dest);break;
            case core.ProtoEnum.CardAwakenResult.NotFirstAwaken: ProtoBuf.ProtoWriter.WriteInt32(4, dest);break;
            case core.ProtoEnum.CardAwakenResult.NotEnoughAwakenLV: ProtoBuf.ProtoWriter.WriteInt32(5, dest);break;
            case core.ProtoEnum.CardAwakenResult.NotAwakenCard: ProtoBuf.ProtoWriter.WriteInt32(6, dest);break;
            case core.ProtoEnum.CardAwakenResult.NotEnoughItem: ProtoBuf.ProtoWriter.WriteInt32(7, dest);break;
            case core.ProtoEnum.CardAwakenResult.MaxAwakenLV: ProtoBuf.ProtoWriter.WriteInt32(8, dest);break;
            // Values with no case throw after the header has already been written.
            default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, value3);break;
        }
        // A zero sId is omitted. Any other value, including a negative one, is written as a 64-bit
        // varint.
        long num2 = obj.sId;
        if(num2 != 0L) {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
            ProtoBuf.ProtoWriter.WriteInt64(num2, dest);
        }
        // A null list writes nothing, and so does an empty list. On the wire, both look like a
        // message with no field 3.
        System.Collections.Generic.List<int> list3 = obj.itemIdList;
        if(list3 != null) {
            System.Collections.Generic.List<int> value12 = list3;
            // The list is written unpacked: every element gets its own field 3 header. Example:
            // the list [5, 9] becomes header 3, value 5, header 3, value 9.
            for(int i = 0; i < value12.Count; ++i) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, dest);
                ProtoBuf.ProtoWriter.WriteInt32(value12[i], dest);
            }
        }
        // Retained unknown fields follow the repeated field.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes S_CardAwaken.data. It handles the result enum, the int64 sId, and the repeated int
    /// field 3 in both packed and unpacked encodings, and keeps other fields as extension data.
    /// </summary>
    private static c2g.S_CardAwaken.data Read(c2g.S_CardAwaken.data obj, ProtoBuf.ProtoReader source) {
        // A local kept across passes. A repeated field 1 overwrites obj.result, and the last
        // occurrence wins.
        core.ProtoEnum.CardAwakenResult result = default(core.ProtoEnum.CardAwakenResult);
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(obj == null) { obj = new c2g.S_CardAwaken.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                
                // The wire value is matched against the table below. For example, 5 gives
                // NotEnoughAwakenLV, and anything outside 1 to 8 throws.
                int num11 = source.ReadInt32();
                switch(num11) {
                    case 1: result = core.ProtoEnum.CardAwakenResult.Success;break;
                    case 2: result = core.ProtoEnum.CardAwakenResult.NotExistCard;break;
                    case 3: result = core.ProtoEnum.CardAwakenResult.NotEnoughGlod;break;
                    case 4: result = core.ProtoEnum.CardAwakenResult.NotFirstAwaken;break;
                    case 5: result = core.ProtoEnum.CardAwakenResult.NotEnoughAwakenLV;break;
                    case 6: result = core.ProtoEnum.CardAwakenResult.NotAwakenCard;break;
                    case 7: result = core.ProtoEnum.CardAwakenResult.NotEnoughItem;break;
                    case 8: result = core.ProtoEnum.CardAwakenResult.MaxAwakenLV;break;
                    default: source.ThrowEnumException(typeof(core.ProtoEnum.CardAwakenResult), num11);break;
                }
                obj.result = result;
            }
            else if(num == 2) {
                if(obj == null) { obj = new c2g.S_CardAwaken.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                long value4 = source.ReadInt64();
                obj.sId = value4;
            }
            else {
                if(num == 3) {
                    if(obj == null) { obj = new c2g.S_CardAwaken.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                    
                    // If itemIdList already holds items, the new values are appended after them
                    // rather than replacing them.
                    global::System.Collections.Generic.List<int> list7 = obj.itemIdList;
                    list7 = list7 == null ? new System.Collections.Generic.List<int>() : list7;
                    // A varint wire type means unpacked encoding, one element per header.
                    // WireType.String means a length-delimited packed block of varints.
                    if(source.WireType != ProtoBuf.WireType.String) {
                        // The current field number is saved so that TryReadFieldHeader only
                        // consumes the next header when it is also field 3.
                        int field267 = source.FieldNumber;
                        // The first element is read under the header the outer loop already
                        // consumed. Further consecutive field 3 headers are read here, and any
                        // other header is left for the outer loop.
                        do {
                            int value9 = source.ReadInt32();
                            list7.Add(value9);
                        }while(source.TryReadFieldHeader(field267));
                    }
                    else {
                        // StartSubItem reads the length prefix and limits the reader to the packed
                        // block.
                        ProtoBuf.SubItemToken ste8 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Varints are read until the packed block's bytes are used up. A
                        // zero-length block adds no elements.
                        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, source)) {
                            int value10 = source.ReadInt32();
                            list7.Add(value10);
                        }
                        // EndSubItem restores the outer message's limits. It must pair with the
                        // StartSubItem token above.
                        ProtoBuf.ProtoReader.EndSubItem(ste8, source);
                    }
                    continue;
                }
                // Any field other than 1, 2 or 3 is preserved for a later write.
                if(obj == null) { obj = new c2g.S_CardAwaken.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        // An empty message still produces a new instance.
        if(obj == null) { obj = new c2g.S_CardAwaken.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
    /// <summary>
    /// Writes S_CardchipList.data. Each entry of list becomes a length-delimited field 1 holding a
    /// nested CardchipInfo message, and extension data is written after the list.
    /// </summary>
    private static void Write(c2g.S_CardchipList.data obj, ProtoBuf.ProtoWriter dest) {
        if(obj.GetType() != typeof(c2g.S_CardchipList.data)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_CardchipList.data), obj.GetType());
        // A null list writes no field 1 at all, which is the same wire result as an empty list.
        System.Collections.Generic.List<core.CardchipInfo.data> list2 = obj.list;
        if(list2 != null) {
            System.Collections.Generic.List<core.CardchipInfo.data> value8 = list2;
            for(int i = 0; i < value8.Count; ++i) {
                core.CardchipInfo.data val = value8[i];
                // WireType.String is used because each element is an embedded message whose byte
                // length must come before its body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the nested message, and the writer resolves its length prefix
                // when EndSubItem is called with this token.
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)val, dest);
                // Overload resolution sends this call to the Write method for
                // core.CardchipInfo.data in this partial class, so the element's own fields are
                // encoded inside the sub-item.
                Write(val, dest);
                // Closes the sub-item opened above. Every StartSubItem needs its matching
                // EndSubItem before the next header is written.
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // Unknown fields kept by Read are appended after all list entries.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
    }
    /// <summary>
    /// Decodes S_CardchipList.data. Each field 1 occurrence is read as a nested CardchipInfo
    /// message, and other fields go to extension data.
    /// </summary>
    private static c2g.S_CardchipList.data Read(c2g.S_CardchipList.data obj, ProtoBuf.ProtoReader source) {
        int num;
        while((num = source.ReadFieldHeader()) > 0) {
            if(num == 1) {
                if(obj == null) { obj = new c2g.S_CardchipList.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                
                // If obj.list already holds entries, the decoded items are added after them.
                global::System.Collections.Generic.List<core.CardchipInfo.data> val8 = obj.list;
                val8 = val8 == null ? new System.Collections.Generic.List<core.CardchipInfo.data>() : val8;
                // The field number is saved so the inner loop only keeps consuming headers that
                // belong to this same repeated field.
                int field283 = source.FieldNumber;
                // A do-while is used because the header for the first element was already consumed
                // by the outer loop.
                do {
                    // Reads the element's length prefix and limits the reader to that element's
                    // bytes. This lets the nested Read stop when its ReadFieldHeader returns 0.
                    ProtoBuf.SubItemToken token11 = ProtoBuf.ProtoReader.StartSubItem(source);
                    // Passing null makes the CardchipInfo Read build a fresh element for each
                    // entry rather than merging into an existing one.
                    core.CardchipInfo.data item = Read((core.CardchipInfo.data)null, source);
                    // Restores the outer message's limits after the element, and must pair with
                    // the token from StartSubItem.
                    ProtoBuf.ProtoReader.EndSubItem(token11, source);
                    // Elements are added in wire order. The loop then continues while the next
                    // header is also field 1.
                    val8.Add(item);
                }while(source.TryReadFieldHeader(field283));
            }
            else {
                // Any field other than 1 is kept as extension data.
                if(obj == null) { obj = new c2g.S_CardchipList.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
                source.AppendExtensionData(obj);
                continue;
            }
        }
        // A message with no fields yields an empty, registered instance rather than null.
        if(obj == null) { obj = new c2g.S_CardchipList.data(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
        return obj;
    }
}
