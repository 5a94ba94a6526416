/*
 * Converts two reward-fetch response messages between objects and the protobuf wire format: a
 * reader for the plain award response, and a writer and reader pair for the card award response.
 * Each reader pulls field headers until none remain and dispatches on the field number. It creates
 * the target object lazily and sends any unrecognised field to the object's extension data. The
 * writer emits field 1 unconditionally, fields 2 and 3 only when nonzero, then any stored
 * extension data. The result enum travels as an explicit integer code through matching switch
 * tables in both directions.
 */
#pragma warning disable 1591, 0612, 3021, 4014
#region Designer generated code

using pro = global::ProtoBuf;
using global::System;
using global::ProtoBuf;
using ser = global::System.Runtime.Serialization;
using global::c2g;
using global::core;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills the given S_FetchAccumRechargeAward.data, or a new one when instance is null, from the
    /// reader's current message. It reads field 1 as ret and field 2 as award, and the returned
    /// object is never null, even for an empty message.
    /// </summary>
    private static c2g.S_FetchAccumRechargeAward.data Read(c2g.S_FetchAccumRechargeAward.data instance, ProtoReader source)
    {
        // Holds the decoded result code between the inner switch and the assignment below. Each
        // occurrence of field 1 overwrites it, so if the field repeats the last one decides. If
        // field 1 never arrives, instance.ret keeps whatever the object already held.
        ProtoEnum.GeneralErrorResult ret = default(ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        // ReadFieldHeader returns a positive field number for each field and zero or less at the
        // end of the message, which ends the loop. Fields may arrive in any order.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // Object creation waits until a field is actually read, and NoteObject
                    // registers the new instance with the reader before any member is set. The
                    // same guard is repeated in every branch because any field may come first.
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeAward.data(), source);
                    int value = source.ReadInt32();
                    // Turns the wire integer into the enum through an explicit table rather than a
                    // cast, so each code here must match the writer's table value for value. For
                    // example, a wire value of 16 yields ErrBagFull.
                    switch (value)
                    {
                        case 1: ret = ProtoEnum.GeneralErrorResult.Success; break;
                        case 2: ret = ProtoEnum.GeneralErrorResult.ErrTokenExpired; break;
                        case 3: ret = ProtoEnum.GeneralErrorResult.ErrHasNotThisRole; break;
                        case 4: ret = ProtoEnum.GeneralErrorResult.ErrAgreementDecodeError; break;
                        case 5: ret = ProtoEnum.GeneralErrorResult.ErrSenceDecodeError; break;
                        case 6: ret = ProtoEnum.GeneralErrorResult.ErrAgreementHandlerError; break;
                        case 7: ret = ProtoEnum.GeneralErrorResult.ErrFrequency; break;
                        case 8: ret = ProtoEnum.GeneralErrorResult.ErrRetSendError; break;
                        case 9: ret = ProtoEnum.GeneralErrorResult.ErrNotSupportGM; break;
                        case 10: ret = ProtoEnum.GeneralErrorResult.ErrOperationFailed; break;
                        case 11: ret = ProtoEnum.GeneralErrorResult.ErrLoginServerDown; break;
                        case 12: ret = ProtoEnum.GeneralErrorResult.ErrServerInternalError; break;
                        case 13: ret = ProtoEnum.GeneralErrorResult.ErrGateToGameServerDown; break;
                        case 14: ret = ProtoEnum.GeneralErrorResult.ErrNotIMEI; break;
                        case 15: ret = ProtoEnum.GeneralErrorResult.ErrNotHelth; break;
                        case 16: ret = ProtoEnum.GeneralErrorResult.ErrBagFull; break;
                        // Code 17 has no case, so a message carrying 17 falls to the default
                        // branch below. The same holds for 27 to 29 and 38 to 39.
                        case 18: ret = ProtoEnum.GeneralErrorResult.ErrExecCacheHandle; break;
                        case 19: ret = ProtoEnum.GeneralErrorResult.ErrRankEmpty; break;
                        case 20: ret = ProtoEnum.GeneralErrorResult.ErrTokenUsed; break;
                        case 21: ret = ProtoEnum.GeneralErrorResult.ErrRandNameFail; break;
                        case 22: ret = ProtoEnum.GeneralErrorResult.ErrLoginNeedExit; break;
                        case 23: ret = ProtoEnum.GeneralErrorResult.ErrRepectCreate; break;
                        case 24: ret = ProtoEnum.GeneralErrorResult.ErrItemNotFound; break;
                        case 25: ret = ProtoEnum.GeneralErrorResult.ErrDBError; break;
                        case 26: ret = ProtoEnum.GeneralErrorResult.ErrParamDecodeError; break;
                        case 30: ret = ProtoEnum.GeneralErrorResult.ErrReidsServerError; break;
                        case 31: ret = ProtoEnum.GeneralErrorResult.ErrParamNotLaw; break;
                        case 32: ret = ProtoEnum.GeneralErrorResult.ErrDataOnWriting; break;
                        case 33: ret = ProtoEnum.GeneralErrorResult.ErrCharNoExist; break;
                        case 34: ret = ProtoEnum.GeneralErrorResult.ErrExceedBillNumber; break;
                        case 35: ret = ProtoEnum.GeneralErrorResult.ErrBuildGrid; break;
                        case 36: ret = ProtoEnum.GeneralErrorResult.ErrBuildReport; break;
                        case 37: ret = ProtoEnum.GeneralErrorResult.ErrBuildReward; break;
                        case 40: ret = ProtoEnum.GeneralErrorResult.SearchFriendIsSelf; break;
                        case 41: ret = ProtoEnum.GeneralErrorResult.RandomFriendFailed; break;
                        case 42: ret = ProtoEnum.GeneralErrorResult.BuyFriendLimit; break;
                        case 43: ret = ProtoEnum.GeneralErrorResult.BuyFriendMoneyNotEnough; break;
                        case 44: ret = ProtoEnum.GeneralErrorResult.BuyFriendGoldNotEnough; break;
                        case 45: ret = ProtoEnum.GeneralErrorResult.AddFriendNumberLimit; break;
                        case 46: ret = ProtoEnum.GeneralErrorResult.AddFriendApplyLimit; break;
                        case 47: ret = ProtoEnum.GeneralErrorResult.AddFriendMyApplyLimit; break;
                        case 48: ret = ProtoEnum.GeneralErrorResult.AddFriendMyOtherApplyLimit; break;
                        case 49: ret = ProtoEnum.GeneralErrorResult.PurchasingLimit; break;
                        case 50: ret = ProtoEnum.GeneralErrorResult.NoHaveHpItem; break;
                        case 51: ret = ProtoEnum.GeneralErrorResult.AllHpIsFull; break;
                        case 52: ret = ProtoEnum.GeneralErrorResult.NetTimeout; break;
                        case 53: ret = ProtoEnum.GeneralErrorResult.AddEventStackFail; break;
                        case 54: ret = ProtoEnum.GeneralErrorResult.CardCompoundLimit; break;
                        // Any unlisted code, including zero and negatives, reaches
                        // ThrowEnumException, which raises an error naming the enum type and the
                        // offending value instead of storing an undefined member.
                        default: source.ThrowEnumException(typeof(ProtoEnum.GeneralErrorResult), value); break;
                    }
                    // Reached only after a recognised code, so instance.ret stays within the
                    // listed members.
                    instance.ret = ret;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeAward.data(), source);
                    // Read as a plain 32-bit varint with no range check. A message without field 2
                    // leaves award at its existing value, which matches the card award writer's
                    // rule of omitting a zero award.
                    instance.award = source.ReadInt32();
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeAward.data(), source);
                    // Unknown field numbers are not dropped but copied into the instance's
                    // extension data. These fields survive and can be emitted again through
                    // ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Covers a message with no fields. The loop never runs, yet a fresh registered object is
        // returned instead of null. A non-null instance passed in is returned unchanged.
        if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeAward.data(), source);
        return instance;
    }

    /// <summary>
    /// Serialises an S_FetchAccumRechargeCardAward.data as field 1 (result code), field 2 (award)
    /// and field 3 (item), all as varints, followed by any extension data captured when the object
    /// was read. The instance must not be null, since its type is read first.
    /// </summary>
    private static void Write(c2g.S_FetchAccumRechargeCardAward.data instance, ProtoWriter dest)
    {
        // Only the exact data type is accepted. A subclass instance is rejected through
        // ThrowUnexpectedSubtype before any bytes are written.
        if(instance.GetType()!=typeof(c2g.S_FetchAccumRechargeCardAward.data)) ThrowUnexpectedSubtype(typeof(c2g.S_FetchAccumRechargeCardAward.data), instance.GetType());
        ProtoEnum.GeneralErrorResult variant_ret = instance.ret;
        // Field 1 is written even when the result is Success, so the matching reader always finds
        // a result code in output from this method.
        ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // Maps each member to its fixed wire code, mirroring the readers' tables. For example,
        // ErrBuildGrid is written as 35 and read back as ErrBuildGrid. Changing a code on one side
        // alone would make round trips decode to a different result or throw.
        switch (variant_ret)
        {
            case ProtoEnum.GeneralErrorResult.Success: ProtoWriter.WriteInt32((int)1, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrTokenExpired: ProtoWriter.WriteInt32((int)2, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrHasNotThisRole: ProtoWriter.WriteInt32((int)3, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrAgreementDecodeError: ProtoWriter.WriteInt32((int)4, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrSenceDecodeError: ProtoWriter.WriteInt32((int)5, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrAgreementHandlerError: ProtoWriter.WriteInt32((int)6, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrFrequency: ProtoWriter.WriteInt32((int)7, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrRetSendError: ProtoWriter.WriteInt32((int)8, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrNotSupportGM: ProtoWriter.WriteInt32((int)9, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrOperationFailed: ProtoWriter.WriteInt32((int)10, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrLoginServerDown: ProtoWriter.WriteInt32((int)11, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrServerInternalError: ProtoWriter.WriteInt32((int)12, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrGateToGameServerDown: ProtoWriter.WriteInt32((int)13, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrNotIMEI: ProtoWriter.WriteInt32((int)14, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrNotHelth: ProtoWriter.WriteInt32((int)15, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrBagFull: ProtoWriter.WriteInt32((int)16, dest); break;
            // Wire code 17 is skipped here just as in the readers, so ErrExecCacheHandle goes out
            // as 18.
            case ProtoEnum.GeneralErrorResult.ErrExecCacheHandle: ProtoWriter.WriteInt32((int)18, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrRankEmpty: ProtoWriter.WriteInt32((int)19, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrTokenUsed: ProtoWriter.WriteInt32((int)20, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrRandNameFail: ProtoWriter.WriteInt32((int)21, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrLoginNeedExit: ProtoWriter.WriteInt32((int)22, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrRepectCreate: ProtoWriter.WriteInt32((int)23, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrItemNotFound: ProtoWriter.WriteInt32((int)24, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrDBError: ProtoWriter.WriteInt32((int)25, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrParamDecodeError: ProtoWriter.WriteInt32((int)26, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrReidsServerError: ProtoWriter.WriteInt32((int)30, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrParamNotLaw: ProtoWriter.WriteInt32((int)31, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrDataOnWriting: ProtoWriter.WriteInt32((int)32, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrCharNoExist: ProtoWriter.WriteInt32((int)33, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrExceedBillNumber: ProtoWriter.WriteInt32((int)34, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrBuildGrid: ProtoWriter.WriteInt32((int)35, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrBuildReport: ProtoWriter.WriteInt32((int)36, dest); break;
            case ProtoEnum.GeneralErrorResult.ErrBuildReward: ProtoWriter.WriteInt32((int)37, dest); break;
            case ProtoEnum.GeneralErrorResult.SearchFriendIsSelf: ProtoWriter.WriteInt32((int)40, dest); break;
            case ProtoEnum.GeneralErrorResult.RandomFriendFailed: ProtoWriter.WriteInt32((int)41, dest); break;
            case ProtoEnum.GeneralErrorResult.BuyFriendLimit: ProtoWriter.WriteInt32((int)42, dest); break;
            case ProtoEnum.GeneralErrorResult.BuyFriendMoneyNotEnough: ProtoWriter.WriteInt32((int)43, dest); break;
            case ProtoEnum.GeneralErrorResult.BuyFriendGoldNotEnough: ProtoWriter.WriteInt32((int)44, dest); break;
            case ProtoEnum.GeneralErrorResult.AddFriendNumberLimit: ProtoWriter.WriteInt32((int)45, dest); break;
            case ProtoEnum.GeneralErrorResult.AddFriendApplyLimit: ProtoWriter.WriteInt32((int)46, dest); break;
            case ProtoEnum.GeneralErrorResult.AddFriendMyApplyLimit: ProtoWriter.WriteInt32((int)47, dest); break;
            case ProtoEnum.GeneralErrorResult.AddFriendMyOtherApplyLimit: ProtoWriter.WriteInt32((int)48, dest); break;
            case ProtoEnum.GeneralErrorResult.PurchasingLimit: ProtoWriter.WriteInt32((int)49, dest); break;
            case ProtoEnum.GeneralErrorResult.NoHaveHpItem: ProtoWriter.WriteInt32((int)50, dest); break;
            case ProtoEnum.GeneralErrorResult.AllHpIsFull: ProtoWriter.WriteInt32((int)51, dest); break;
            case ProtoEnum.GeneralErrorResult.NetTimeout: ProtoWriter.WriteInt32((int)52, dest); break;
            case ProtoEnum.GeneralErrorResult.AddEventStackFail: ProtoWriter.WriteInt32((int)53, dest); break;
            case ProtoEnum.GeneralErrorResult.CardCompoundLimit: ProtoWriter.WriteInt32((int)54, dest); break;
            // A value outside the listed members, such as an arbitrary integer cast to the enum,
            // raises an error through ThrowEnumException instead of being written.
            default: ProtoWriter.ThrowEnumException(dest, variant_ret); break;
        }
        int field_award = instance.award;
        // Zero is treated as the default and omitted entirely. For example, award = 0 with item =
        // 7 produces only fields 1 and 3, and the reader then leaves award at its initial value.
        if(field_award!=0)
        {
            ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(field_award, dest);
        }
        int field_item = instance.item;
        // Same zero rule as award: a zero item writes no field 3 at all.
        if(field_item!=0)
        {
            ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoWriter.WriteInt32(field_item, dest);
        }
        // Re-emits the unknown fields that the reader stored through AppendExtensionData. They
        // come after the known fields, so they survive a read-write round trip.
        ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Follows the same loop as the plain award reader above, with field 3 added for item. The
    /// returned object is never null.
    /// </summary>
    private static c2g.S_FetchAccumRechargeCardAward.data Read(c2g.S_FetchAccumRechargeCardAward.data instance, ProtoReader source)
    {
        ProtoEnum.GeneralErrorResult ret = default(ProtoEnum.GeneralErrorResult);
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeCardAward.data(), source);
                    // Decoded through the same code table that Write uses, so any result Write can
                    // emit is accepted here.
                    int value = source.ReadInt32();
                    switch (value)
                    {
                        case 1: ret = ProtoEnum.GeneralErrorResult.Success; break;
                        case 2: ret = ProtoEnum.GeneralErrorResult.ErrTokenExpired; break;
                        case 3: ret = ProtoEnum.GeneralErrorResult.ErrHasNotThisRole; break;
                        case 4: ret = ProtoEnum.GeneralErrorResult.ErrAgreementDecodeError; break;
                        case 5: ret = ProtoEnum.GeneralErrorResult.ErrSenceDecodeError; break;
                        case 6: ret = ProtoEnum.GeneralErrorResult.ErrAgreementHandlerError; break;
                        case 7: ret = ProtoEnum.GeneralErrorResult.ErrFrequency; break;
                        case 8: ret = ProtoEnum.GeneralErrorResult.ErrRetSendError; break;
                        case 9: ret = ProtoEnum.GeneralErrorResult.ErrNotSupportGM; break;
                        case 10: ret = ProtoEnum.GeneralErrorResult.ErrOperationFailed; break;
                        case 11: ret = ProtoEnum.GeneralErrorResult.ErrLoginServerDown; break;
                        case 12: ret = ProtoEnum.GeneralErrorResult.ErrServerInternalError; break;
                        case 13: ret = ProtoEnum.GeneralErrorResult.ErrGateToGameServerDown; break;
                        case 14: ret = ProtoEnum.GeneralErrorResult.ErrNotIMEI; break;
                        case 15: ret = ProtoEnum.GeneralErrorResult.ErrNotHelth; break;
                        case 16: ret = ProtoEnum.GeneralErrorResult.ErrBagFull; break;
                        case 18: ret = ProtoEnum.GeneralErrorResult.ErrExecCacheHandle; break;
                        case 19: ret = ProtoEnum.GeneralErrorResult.ErrRankEmpty; break;
                        case 20: ret = ProtoEnum.GeneralErrorResult.ErrTokenUsed; break;
                        case 21: ret = ProtoEnum.GeneralErrorResult.ErrRandNameFail; break;
                        case 22: ret = ProtoEnum.GeneralErrorResult.ErrLoginNeedExit; break;
                        case 23: ret = ProtoEnum.GeneralErrorResult.ErrRepectCreate; break;
                        case 24: ret = ProtoEnum.GeneralErrorResult.ErrItemNotFound; break;
                        case 25: ret = ProtoEnum.GeneralErrorResult.ErrDBError; break;
                        case 26: ret = ProtoEnum.GeneralErrorResult.ErrParamDecodeError; break;
                        case 30: ret = ProtoEnum.GeneralErrorResult.ErrReidsServerError; break;
                        case 31: ret = ProtoEnum.GeneralErrorResult.ErrParamNotLaw; break;
                        case 32: ret = ProtoEnum.GeneralErrorResult.ErrDataOnWriting; break;
                        case 33: ret = ProtoEnum.GeneralErrorResult.ErrCharNoExist; break;
                        case 34: ret = ProtoEnum.GeneralErrorResult.ErrExceedBillNumber; break;
                        case 35: ret = ProtoEnum.GeneralErrorResult.ErrBuildGrid; break;
                        case 36: ret = ProtoEnum.GeneralErrorResult.ErrBuildReport; break;
                        case 37: ret = ProtoEnum.GeneralErrorResult.ErrBuildReward; break;
                        case 40: ret = ProtoEnum.GeneralErrorResult.SearchFriendIsSelf; break;
                        case 41: ret = ProtoEnum.GeneralErrorResult.RandomFriendFailed; break;
                        case 42: ret = ProtoEnum.GeneralErrorResult.BuyFriendLimit; break;
                        case 43: ret = ProtoEnum.GeneralErrorResult.BuyFriendMoneyNotEnough; break;
                        case 44: ret = ProtoEnum.GeneralErrorResult.BuyFriendGoldNotEnough; break;
                        case 45: ret = ProtoEnum.GeneralErrorResult.AddFriendNumberLimit; break;
                        case 46: ret = ProtoEnum.GeneralErrorResult.AddFriendApplyLimit; break;
                        case 47: ret = ProtoEnum.GeneralErrorResult.AddFriendMyApplyLimit; break;
                        case 48: ret = ProtoEnum.GeneralErrorResult.AddFriendMyOtherApplyLimit; break;
                        case 49: ret = ProtoEnum.GeneralErrorResult.PurchasingLimit; break;
                        case 50: ret = ProtoEnum.GeneralErrorResult.NoHaveHpItem; break;
                        case 51: ret = ProtoEnum.GeneralErrorResult.AllHpIsFull; break;
                        case 52: ret = ProtoEnum.GeneralErrorResult.NetTimeout; break;
                        case 53: ret = ProtoEnum.GeneralErrorResult.AddEventStackFail; break;
                        case 54: ret = ProtoEnum.GeneralErrorResult.CardCompoundLimit; break;
                        // As in the other reader, unlisted codes throw rather than produce an
                        // undefined enum member.
                        default: source.ThrowEnumException(typeof(ProtoEnum.GeneralErrorResult), value); break;
                    }
                    instance.ret = ret;
                    break;
                case 2:
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeCardAward.data(), source);
                    instance.award = source.ReadInt32();
                    break;
                case 3:
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeCardAward.data(), source);
                    // Item is read without a range check. A message without field 3 leaves item
                    // unchanged, matching Write's rule of omitting a zero item.
                    instance.item = source.ReadInt32();
                    break;
                default:
                    if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeCardAward.data(), source);
                    // Unknown fields go into extension data, where Write picks them up again
                    // through ProtoWriter.AppendExtensionData.
                    source.AppendExtensionData(instance);
                    break;
            }
        }
        // Guarantees a non-null result for an empty message. A non-null instance passed in is
        // returned with only the fields present in the message overwritten.
        if (instance == null) ProtoReader.NoteObject(instance = new c2g.S_FetchAccumRechargeCardAward.data(), source);
        return instance;
    }
}
#endregion

#pragma warning restore 1591, 0612, 3021, 4014
