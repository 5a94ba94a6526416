public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Turns one varint read from source into a CardAwakenResult by matching the number against a
    /// fixed table, so the wire number does not depend on each member's own value in code. For
    /// example, wire 3 yields CardEnhanceResult_CannotStrong whatever number that member holds. The
    /// table covers 1 through 8 only, so a wire 0, a negative number or anything above 8 goes to
    /// the default branch.
    /// </summary>
    private static core.ProtoEnum.CardAwakenResult Read(core.ProtoEnum.CardAwakenResult obj, ProtoBuf.ProtoReader source)
    {
      // default(...) gives result a value on every path through the switch, including the default
      // branch, where ThrowEnumException is relied on to end the read with an exception rather
      // than return this placeholder.
      core.ProtoEnum.CardAwakenResult result = default(core.ProtoEnum.CardAwakenResult);
      // The caller must already have positioned source on this field's value; the number is read
      // as a signed 32-bit integer and then compared case by case, so no range check is needed
      // beyond the switch itself.
      int num = source.ReadInt32();
      switch (num)
      {
        // Wire 1, not 0, is the lowest number this table accepts, so the member named as a null
        // state still travels as a nonzero number.
        case 1: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_null; break;
        case 2: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_success; break;
        case 3: result = core.ProtoEnum.CardAwakenResult.CardEnhanceResult_CannotStrong; break;
        case 4: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_InvalidOp; break;
        case 5: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_InvalidOpNotHaveItem; break;
        case 6: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_InvalidOpInvalidPrice; break;
        case 7: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_InvalidOpToomuchItem; break;
        case 8: result = core.ProtoEnum.CardAwakenResult.CardAwakenResult_InvalidAwakenSlot; break;
        // Passing both the enum type and the raw number lets the exception report exactly which
        // value had no match, for example a stream that carries 9 for this field.
        default: source.ThrowEnumException(typeof(core.ProtoEnum.CardAwakenResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a CardRebirthType as field 1 of dest by translating each member to a fixed wire
    /// number, case by case. Adding a member to the enum needs a matching case here and in the Read
    /// below. Without it, writing that member throws here and reading its number throws there.
    /// </summary>
    private static void Write(core.ProtoEnum.CardRebirthType obj, ProtoBuf.ProtoWriter dest)
    {
      // The field header is written before the value is checked, so when an unmapped member
      // reaches the default branch, the header for field 1 is already in dest.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        // The wire numbers in this table are 0 followed by the powers of two 1, 2, 4, 8 and 16,
        // and each member maps to exactly one of them.
        case core.ProtoEnum.CardRebirthType.CardRebirthType_Null: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case core.ProtoEnum.CardRebirthType.CardRebirthType_NotSelectRebirth: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.CardRebirthType.CardRebirthType_SameEffect: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.CardRebirthType.CardRebirthType_OtherEffect: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case core.ProtoEnum.CardRebirthType.CardRebirthType_Miss: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
        case core.ProtoEnum.CardRebirthType.CardRebirthType_Cannot: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
        // Any member outside the six listed cases ends here, including a number cast into the enum
        // and a bitwise combination such as SameEffect together with OtherEffect.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Mirrors the Write above: every number written there maps back to the same member, so each
    /// listed CardRebirthType survives a write followed by a read unchanged.
    /// </summary>
    private static core.ProtoEnum.CardRebirthType Read(core.ProtoEnum.CardRebirthType obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.CardRebirthType result = default(core.ProtoEnum.CardRebirthType);
      int num = source.ReadInt32();
      // Only the six single values match. A combined number such as 6, which is 2 plus 4, is not
      // split into separate members and falls to the default branch instead.
      switch (num)
      {
        case 0: result = core.ProtoEnum.CardRebirthType.CardRebirthType_Null; break;
        case 1: result = core.ProtoEnum.CardRebirthType.CardRebirthType_NotSelectRebirth; break;
        case 2: result = core.ProtoEnum.CardRebirthType.CardRebirthType_SameEffect; break;
        case 4: result = core.ProtoEnum.CardRebirthType.CardRebirthType_OtherEffect; break;
        case 8: result = core.ProtoEnum.CardRebirthType.CardRebirthType_Miss; break;
        case 16: result = core.ProtoEnum.CardRebirthType.CardRebirthType_Cannot; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.CardRebirthType), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a ChatType as field 1 of dest, using the contiguous wire numbers 0 through 3 in the
    /// order the cases appear.
    /// </summary>
    private static void Write(core.ProtoEnum.ChatType obj, ProtoBuf.ProtoWriter dest)
    {
      // The header for field 1 with varint wire type comes first, so the field number and wire
      // type are already written before any unmapped value is detected.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        // ChatType_null goes out as 0. The Read below maps 0 back to it, so this member
        // round-trips like the others.
        case core.ProtoEnum.ChatType.ChatType_null: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case core.ProtoEnum.ChatType.ChatType_Normal: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.ChatType.ChatType_Broadcast: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.ChatType.ChatType_Private: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the ChatType table above. A wire number of 4 or more, or a negative one, has no
    /// case and goes to the default branch.
    /// </summary>
    private static core.ProtoEnum.ChatType Read(core.ProtoEnum.ChatType obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.ChatType result = default(core.ProtoEnum.ChatType);
      int num = source.ReadInt32();
      switch (num)
      {
        case 0: result = core.ProtoEnum.ChatType.ChatType_null; break;
        case 1: result = core.ProtoEnum.ChatType.ChatType_Normal; break;
        case 2: result = core.ProtoEnum.ChatType.ChatType_Broadcast; break;
        case 3: result = core.ProtoEnum.ChatType.ChatType_Private; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.ChatType), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a CreateRoleResult as field 1 of dest using wire numbers 1 to 3. No member is written
    /// as 0, so a reader of this field never receives 0 from this method.
    /// </summary>
    private static void Write(core.ProtoEnum.CreateRoleResult obj, ProtoBuf.ProtoWriter dest)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        // The success member is written as 1, the lowest number in this table.
        case core.ProtoEnum.CreateRoleResult.CreateRoleResult_success: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.CreateRoleResult.CreateRoleResult_FullRole: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.CreateRoleResult.CreateRoleResult_ConflictName: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the CreateRoleResult table. Since the table starts at 1, a stream carrying 0 for
    /// this field is rejected by the default branch rather than read as any member.
    /// </summary>
    private static core.ProtoEnum.CreateRoleResult Read(core.ProtoEnum.CreateRoleResult obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.CreateRoleResult result = default(core.ProtoEnum.CreateRoleResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case 1: result = core.ProtoEnum.CreateRoleResult.CreateRoleResult_success; break;
        case 2: result = core.ProtoEnum.CreateRoleResult.CreateRoleResult_FullRole; break;
        case 3: result = core.ProtoEnum.CreateRoleResult.CreateRoleResult_ConflictName; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.CreateRoleResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a CrystalBuyResult as field 1 of dest with wire numbers 0 to 2, mapping OverBuyNum to
    /// 0, VIPOnly to 1 and WaitForRefresh to 2.
    /// </summary>
    private static void Write(core.ProtoEnum.CrystalBuyResult obj, ProtoBuf.ProtoWriter dest)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        case core.ProtoEnum.CrystalBuyResult.CrystalBuyResult_OverBuyNum: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case core.ProtoEnum.CrystalBuyResult.CrystalBuyResult_VIPOnly: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.CrystalBuyResult.CrystalBuyResult_WaitForRefresh: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the CrystalBuyResult table. Wire 0 is a valid input that yields
    /// CrystalBuyResult_OverBuyNum, while 3 or higher fails.
    /// </summary>
    private static core.ProtoEnum.CrystalBuyResult Read(core.ProtoEnum.CrystalBuyResult obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.CrystalBuyResult result = default(core.ProtoEnum.CrystalBuyResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case 0: result = core.ProtoEnum.CrystalBuyResult.CrystalBuyResult_OverBuyNum; break;
        case 1: result = core.ProtoEnum.CrystalBuyResult.CrystalBuyResult_VIPOnly; break;
        case 2: result = core.ProtoEnum.CrystalBuyResult.CrystalBuyResult_WaitForRefresh; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.CrystalBuyResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes an EndlessResult as field 1 of dest, mapping its five members to the wire numbers 1
    /// through 5 in the order shown. No member uses 0.
    /// </summary>
    private static void Write(core.ProtoEnum.EndlessResult obj, ProtoBuf.ProtoWriter dest)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        case core.ProtoEnum.EndlessResult.EndlessResult_NotEnoughItem: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.EndlessResult.EndlessResult_NotOpen: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.EndlessResult.EndlessResult_ExceedLevelLimit: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case core.ProtoEnum.EndlessResult.EndlessResult_OverMaxTime: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case core.ProtoEnum.EndlessResult.EndlessResult_TooHigh: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the EndlessResult table. Only numbers 1 through 5 yield a member; wire 0 goes to
    /// the default branch like any other unknown value.
    /// </summary>
    private static core.ProtoEnum.EndlessResult Read(core.ProtoEnum.EndlessResult obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.EndlessResult result = default(core.ProtoEnum.EndlessResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case 1: result = core.ProtoEnum.EndlessResult.EndlessResult_NotEnoughItem; break;
        case 2: result = core.ProtoEnum.EndlessResult.EndlessResult_NotOpen; break;
        case 3: result = core.ProtoEnum.EndlessResult.EndlessResult_ExceedLevelLimit; break;
        case 4: result = core.ProtoEnum.EndlessResult.EndlessResult_OverMaxTime; break;
        case 5: result = core.ProtoEnum.EndlessResult.EndlessResult_TooHigh; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.EndlessResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes an EnhanceEquipResult as field 1 of dest using wire numbers 0 through 5, with the
    /// success member as 0.
    /// </summary>
    private static void Write(core.ProtoEnum.EnhanceEquipResult obj, ProtoBuf.ProtoWriter dest)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        case core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_success: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_cantEnhance: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        // NeedMoreMat lacks the prefix its neighbours carry, but it takes part in the table like
        // the rest and is written as 2.
        case core.ProtoEnum.EnhanceEquipResult.NeedMoreMat: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_NeedMoreGold: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_SomeWrong: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_InvalidOp: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the EnhanceEquipResult table. Wire 2 returns NeedMoreMat, and anything outside 0 to
    /// 5 reaches the default branch.
    /// </summary>
    private static core.ProtoEnum.EnhanceEquipResult Read(core.ProtoEnum.EnhanceEquipResult obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.EnhanceEquipResult result = default(core.ProtoEnum.EnhanceEquipResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case 0: result = core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_success; break;
        case 1: result = core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_cantEnhance; break;
        case 2: result = core.ProtoEnum.EnhanceEquipResult.NeedMoreMat; break;
        case 3: result = core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_NeedMoreGold; break;
        case 4: result = core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_SomeWrong; break;
        case 5: result = core.ProtoEnum.EnhanceEquipResult.EnhanceEquipResult_InvalidOp; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.EnhanceEquipResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a FestivalCollectRequestResult as field 1 of dest. The wire numbers are 0, 1, 2, 4
    /// and 5, so no member is ever written as 3.
    /// </summary>
    private static void Write(core.ProtoEnum.FestivalCollectRequestResult obj, ProtoBuf.ProtoWriter dest)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        case core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_Null: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_Success: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_Fail: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        // NotOpen is written as 4, skipping 3; the Read below keeps the same gap, so the two
        // tables stay in step.
        case core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_NotOpen: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_AllCollected: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the FestivalCollectRequestResult table. A stream carrying 3 has no matching case
    /// and is rejected, while 4 yields NotOpen and 5 yields AllCollected.
    /// </summary>
    private static core.ProtoEnum.FestivalCollectRequestResult Read(core.ProtoEnum.FestivalCollectRequestResult obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.FestivalCollectRequestResult result = default(core.ProtoEnum.FestivalCollectRequestResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case 0: result = core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_Null; break;
        case 1: result = core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_Success; break;
        case 2: result = core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_Fail; break;
        case 4: result = core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_NotOpen; break;
        case 5: result = core.ProtoEnum.FestivalCollectRequestResult.FestivalCollectRequestResult_AllCollected; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.FestivalCollectRequestResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a FriendResult as field 1 of dest, using the contiguous wire numbers 0 through 6 in
    /// the order shown, with FriendResult_Success as 0.
    /// </summary>
    private static void Write(core.ProtoEnum.FriendResult obj, ProtoBuf.ProtoWriter dest)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        case core.ProtoEnum.FriendResult.FriendResult_Success: ProtoBuf.ProtoWriter.WriteInt32(0, dest); break;
        case core.ProtoEnum.FriendResult.FriendResult_Black: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.FriendResult.FriendResult_Recved: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.FriendResult.FriendResult_Nodata: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case core.ProtoEnum.FriendResult.FriendResult_Exist: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case core.ProtoEnum.FriendResult.FriendResult_FailToPir: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        case core.ProtoEnum.FriendResult.FriendResult_FriendLimit: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }

    /// <summary>
    /// Reverses the FriendResult table. Only 0 through 6 are accepted; for example, 7 or -1 goes to
    /// the default branch.
    /// </summary>
    private static core.ProtoEnum.FriendResult Read(core.ProtoEnum.FriendResult obj, ProtoBuf.ProtoReader source)
    {
      core.ProtoEnum.FriendResult result = default(core.ProtoEnum.FriendResult);
      int num = source.ReadInt32();
      switch (num)
      {
        case 0: result = core.ProtoEnum.FriendResult.FriendResult_Success; break;
        case 1: result = core.ProtoEnum.FriendResult.FriendResult_Black; break;
        case 2: result = core.ProtoEnum.FriendResult.FriendResult_Recved; break;
        case 3: result = core.ProtoEnum.FriendResult.FriendResult_Nodata; break;
        case 4: result = core.ProtoEnum.FriendResult.FriendResult_Exist; break;
        case 5: result = core.ProtoEnum.FriendResult.FriendResult_FailToPir; break;
        case 6: result = core.ProtoEnum.FriendResult.FriendResult_FriendLimit; break;
        default: source.ThrowEnumException(typeof(core.ProtoEnum.FriendResult), num); break;
      }
      return result;
    }

    /// <summary>
    /// Writes a GeneralErrorResult as field 1 of dest. The wire numbers run in blocks of 1 to 16,
    /// 18 to 26, 30 to 37 and 40 to 54, so 0, 17, 27 to 29 and 38 to 39 are never produced. Each
    /// listed number is used by one member only, which keeps members apart once read back. A new
    /// member needs a number not already in this table.
    /// </summary>
    private static void Write(core.ProtoEnum.GeneralErrorResult obj, ProtoBuf.ProtoWriter dest)
    {
      // As in the other Write methods, the header is written before the switch. An unmapped value
      // therefore throws only after field 1's header is already in dest.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      switch (obj)
      {
        // The table starts at 1 with the exception member; no member of this enum is written as 0.
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_Exception: ProtoBuf.ProtoWriter.WriteInt32(1, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NoRole: ProtoBuf.ProtoWriter.WriteInt32(2, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NetClosed: ProtoBuf.ProtoWriter.WriteInt32(3, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_ConstraintsNotMatch: ProtoBuf.ProtoWriter.WriteInt32(4, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotMatchupVersion: ProtoBuf.ProtoWriter.WriteInt32(5, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotEnoughMoney: ProtoBuf.ProtoWriter.WriteInt32(6, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotEnoughGold: ProtoBuf.ProtoWriter.WriteInt32(7, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotEnoughGas: ProtoBuf.ProtoWriter.WriteInt32(8, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotEnoughToken: ProtoBuf.ProtoWriter.WriteInt32(9, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotMatchupValue: ProtoBuf.ProtoWriter.WriteInt32(10, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_InBattle: ProtoBuf.ProtoWriter.WriteInt32(11, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_PayFail: ProtoBuf.ProtoWriter.WriteInt32(12, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotMatchupItem: ProtoBuf.ProtoWriter.WriteInt32(13, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotEnoughMoney2: ProtoBuf.ProtoWriter.WriteInt32(14, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_PlatformError: ProtoBuf.ProtoWriter.WriteInt32(15, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_TamperedData: ProtoBuf.ProtoWriter.WriteInt32(16, dest); break;
        // EquipmentMsg is written as 18, so the sequence jumps over 17 straight after TamperedData
        // at 16.
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_EquipmentMsg: ProtoBuf.ProtoWriter.WriteInt32(18, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NotMatchupMessage: ProtoBuf.ProtoWriter.WriteInt32(19, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_FullCards: ProtoBuf.ProtoWriter.WriteInt32(20, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_FullEquipItems: ProtoBuf.ProtoWriter.WriteInt32(21, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_FullFriends: ProtoBuf.ProtoWriter.WriteInt32(22, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_FullSkillItems: ProtoBuf.ProtoWriter.WriteInt32(23, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_FullVegies: ProtoBuf.ProtoWriter.WriteInt32(24, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CardItemConflict: ProtoBuf.ProtoWriter.WriteInt32(25, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_LackItemCount: ProtoBuf.ProtoWriter.WriteInt32(26, dest); break;
        // PayDataError starts the next block at 30, leaving 27 to 29 unused after LackItemCount at
        // 26.
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_PayDataError: ProtoBuf.ProtoWriter.WriteInt32(30, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_PayUseTokenError: ProtoBuf.ProtoWriter.WriteInt32(31, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NetworkError: ProtoBuf.ProtoWriter.WriteInt32(32, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_NetworkTimeOut: ProtoBuf.ProtoWriter.WriteInt32(33, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_ProtobufError: ProtoBuf.ProtoWriter.WriteInt32(34, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StringError: ProtoBuf.ProtoWriter.WriteInt32(35, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_VerifyInfoError: ProtoBuf.ProtoWriter.WriteInt32(36, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_VerifyVersionError: ProtoBuf.ProtoWriter.WriteInt32(37, dest); break;
        // CrystalSuccess opens the block at 40, skipping 38 and 39. The crystal and strength
        // members alternate in small runs up to 52.
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalSuccess: ProtoBuf.ProtoWriter.WriteInt32(40, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalErrorNotVIP: ProtoBuf.ProtoWriter.WriteInt32(41, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalErrorOverBuyNum: ProtoBuf.ProtoWriter.WriteInt32(42, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalNotEnoughToken: ProtoBuf.ProtoWriter.WriteInt32(43, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalNotExist: ProtoBuf.ProtoWriter.WriteInt32(44, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StrengthSuccess: ProtoBuf.ProtoWriter.WriteInt32(45, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StrengthErrorOverBuyNum: ProtoBuf.ProtoWriter.WriteInt32(46, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StrengthNotEnoughToken: ProtoBuf.ProtoWriter.WriteInt32(47, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StrengthNotExist: ProtoBuf.ProtoWriter.WriteInt32(48, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalExpired: ProtoBuf.ProtoWriter.WriteInt32(49, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_CrystalNotEnough: ProtoBuf.ProtoWriter.WriteInt32(50, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StrengthExpired: ProtoBuf.ProtoWriter.WriteInt32(51, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_StrengthNotEnough: ProtoBuf.ProtoWriter.WriteInt32(52, dest); break;
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_Java_InvalidDuobaoData: ProtoBuf.ProtoWriter.WriteInt32(53, dest); break;
        // GeneralErrorResult_Custom, at 54, is the highest wire number written for this enum.
        case core.ProtoEnum.GeneralErrorResult.GeneralErrorResult_Custom: ProtoBuf.ProtoWriter.WriteInt32(54, dest); break;
        // Any member without a case above, or a number cast into the enum, ends here with dest
        // already holding the field header.
        default: ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj); break;
      }
    }
}
