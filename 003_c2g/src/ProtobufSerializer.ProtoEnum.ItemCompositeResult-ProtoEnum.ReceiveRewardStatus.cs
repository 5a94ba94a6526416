#pragma warning disable 1591, 0612, 3021
#region Designer generated code

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// ItemCompositeResult: accepts only wire numbers 1 through 7 and casts each one directly to
    /// the enum, so the result is whatever value has that number. A 0, an 8 or a negative number
    /// goes to the default branch and the reader's ThrowEnumException. Until a case assigns it, val
    /// holds default(ItemCompositeResult). This method reads no field header, only the value.
    /// </summary>
    private static global::core.ProtoEnum.ItemCompositeResult Read(global::core.ProtoEnum.ItemCompositeResult x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.ItemCompositeResult val = default(global::core.ProtoEnum.ItemCompositeResult); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.ItemCompositeResult)1; break;case (int)2 : val = (global::core.ProtoEnum.ItemCompositeResult)2; break;case (int)3 : val = (global::core.ProtoEnum.ItemCompositeResult)3; break;case (int)4 : val = (global::core.ProtoEnum.ItemCompositeResult)4; break;case (int)5 : val = (global::core.ProtoEnum.ItemCompositeResult)5; break;case (int)6 : val = (global::core.ProtoEnum.ItemCompositeResult)6; break;case (int)7 : val = (global::core.ProtoEnum.ItemCompositeResult)7; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.ItemCompositeResult), num); break; } return val;}

    /// <summary>
    /// The header goes out first: field number 1 with WireType.Variant, which encodes as the single
    /// byte 8, that is (1 &lt;&lt; 3) | 0. The member's number follows as a varint, so Full gives
    /// the bytes 8 then 2. Success, Full and MaterialError map to 1, 2 and 3. Any other value, such
    /// as one cast from an int, reaches ThrowEnumException after the header is already in the
    /// stream.
    /// </summary>
    private static void Write(global::core.ProtoEnum.ItemCompositeType x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.ItemCompositeType.Success : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.ItemCompositeType.Full : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.ItemCompositeType.MaterialError : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// ItemCompositeType Read uses the same 1 to 3 set as the Write above. Write maps by member
    /// name and Read maps by cast, so a round trip returns the original member only if Success,
    /// Full and MaterialError have underlying values 1, 2 and 3. Adding a member means adding a
    /// case to both switches with the same number.
    /// </summary>
    private static global::core.ProtoEnum.ItemCompositeType Read(global::core.ProtoEnum.ItemCompositeType x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.ItemCompositeType val = default(global::core.ProtoEnum.ItemCompositeType); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.ItemCompositeType)1; break;case (int)2 : val = (global::core.ProtoEnum.ItemCompositeType)2; break;case (int)3 : val = (global::core.ProtoEnum.ItemCompositeType)3; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.ItemCompositeType), num); break; } return val;}

    /// <summary>
    /// ItemRecycleResult: the fourteen members map to 1 through 14, from Success at 1 to
    /// CantUseSlotEquipItem at 14. Each number is below 128 and fits in one varint byte, so a
    /// written value takes two bytes with the header. For example, CantUseEquipMajor gives 8 then
    /// 12.
    /// </summary>
    private static void Write(global::core.ProtoEnum.ItemRecycleResult x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.ItemRecycleResult.Success : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.ItemRecycleResult.Full : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.ItemRecycleResult.GoodsNotExist : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.ItemRecycleResult.NotEnoughItem : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseType : ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseRank : ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseIsLock : ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseIsUse : ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseEquipReinforceLevel : ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseEquipItemSet : ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseEquipEffect : ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseEquipMajor : ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseEquipMinor : ProtoBuf.ProtoWriter.WriteInt32((int)13, dest); break;case global::core.ProtoEnum.ItemRecycleResult.CantUseSlotEquipItem : ProtoBuf.ProtoWriter.WriteInt32((int)14, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Accepts exactly the numbers 1 to 14 that the matching Write produces. Anything else,
    /// including 0, goes to ThrowEnumException. The cast carries the number straight into the enum,
    /// so the mapping depends on the members' underlying values matching the wire numbers.
    /// </summary>
    private static global::core.ProtoEnum.ItemRecycleResult Read(global::core.ProtoEnum.ItemRecycleResult x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.ItemRecycleResult val = default(global::core.ProtoEnum.ItemRecycleResult); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.ItemRecycleResult)1; break;case (int)2 : val = (global::core.ProtoEnum.ItemRecycleResult)2; break;case (int)3 : val = (global::core.ProtoEnum.ItemRecycleResult)3; break;case (int)4 : val = (global::core.ProtoEnum.ItemRecycleResult)4; break;case (int)5 : val = (global::core.ProtoEnum.ItemRecycleResult)5; break;case (int)6 : val = (global::core.ProtoEnum.ItemRecycleResult)6; break;case (int)7 : val = (global::core.ProtoEnum.ItemRecycleResult)7; break;case (int)8 : val = (global::core.ProtoEnum.ItemRecycleResult)8; break;case (int)9 : val = (global::core.ProtoEnum.ItemRecycleResult)9; break;case (int)10 : val = (global::core.ProtoEnum.ItemRecycleResult)10; break;case (int)11 : val = (global::core.ProtoEnum.ItemRecycleResult)11; break;case (int)12 : val = (global::core.ProtoEnum.ItemRecycleResult)12; break;case (int)13 : val = (global::core.ProtoEnum.ItemRecycleResult)13; break;case (int)14 : val = (global::core.ProtoEnum.ItemRecycleResult)14; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.ItemRecycleResult), num); break; } return val;}

    /// <summary>
    /// KickOutType: AccountBlock, DuplicatedConnection, Event and Trigger become 1 to 4. Traced
    /// through the code, Trigger writes the header byte 8 and then 4.
    /// </summary>
    private static void Write(global::core.ProtoEnum.KickOutType x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.KickOutType.AccountBlock : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.KickOutType.DuplicatedConnection : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.KickOutType.Event : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.KickOutType.Trigger : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Read side of KickOutType, with range 1 to 4. A wire value of 5 is not turned into an
    /// undefined enum value, because only the listed cases assign val and everything else reaches
    /// ThrowEnumException.
    /// </summary>
    private static global::core.ProtoEnum.KickOutType Read(global::core.ProtoEnum.KickOutType x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.KickOutType val = default(global::core.ProtoEnum.KickOutType); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.KickOutType)1; break;case (int)2 : val = (global::core.ProtoEnum.KickOutType)2; break;case (int)3 : val = (global::core.ProtoEnum.KickOutType)3; break;case (int)4 : val = (global::core.ProtoEnum.KickOutType)4; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.KickOutType), num); break; } return val;}

    /// <summary>
    /// LevelGiftResult starts at 0, unlike most enums here. LevelGiftResult_Success writes 0, and
    /// the four other members write 1 to 4. The zero is still written explicitly after the header,
    /// so success gives the bytes 8 then 0. This method never skips a zero value.
    /// </summary>
    private static void Write(global::core.ProtoEnum.LevelGiftResult x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.LevelGiftResult.LevelGiftResult_Success : ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;case global::core.ProtoEnum.LevelGiftResult.LevelGiftResult_GiftNotExist : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.LevelGiftResult.LevelGiftResult_ValidDate : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.LevelGiftResult.LevelGiftResult_AlreadyBuy : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.LevelGiftResult.LevelGiftResult_RequireLevel : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Accepts 0 to 4, so 0 is a valid result here. The cast gives the same value as
    /// default(LevelGiftResult), which makes a decoded success impossible to tell apart from val's
    /// starting value. A negative number or 5 upward reaches ThrowEnumException.
    /// </summary>
    private static global::core.ProtoEnum.LevelGiftResult Read(global::core.ProtoEnum.LevelGiftResult x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.LevelGiftResult val = default(global::core.ProtoEnum.LevelGiftResult); int num = source.ReadInt32(); switch (num) {case (int)0 : val = (global::core.ProtoEnum.LevelGiftResult)0; break;case (int)1 : val = (global::core.ProtoEnum.LevelGiftResult)1; break;case (int)2 : val = (global::core.ProtoEnum.LevelGiftResult)2; break;case (int)3 : val = (global::core.ProtoEnum.LevelGiftResult)3; break;case (int)4 : val = (global::core.ProtoEnum.LevelGiftResult)4; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.LevelGiftResult), num); break; } return val;}

    /// <summary>
    /// LoginResult has the longest table: twenty-two members numbered 1 to 22, from Success at 1
    /// through FailedToCheckRules at 22. For example, ExceptionError writes 8 then 19. Reordering
    /// the cases changes nothing, because each case names its member. Changing a number, though,
    /// breaks agreement with the matching Read below, which decodes by cast.
    /// </summary>
    private static void Write(global::core.ProtoEnum.LoginResult x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.LoginResult.Success : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.LoginResult.Block : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.LoginResult.NotExist : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.LoginResult.Password : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;case global::core.ProtoEnum.LoginResult.SkyID : ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;case global::core.ProtoEnum.LoginResult.Duplicated : ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;case global::core.ProtoEnum.LoginResult.Already : ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break;case global::core.ProtoEnum.LoginResult.AccessTimeLimit : ProtoBuf.ProtoWriter.WriteInt32((int)8, dest); break;case global::core.ProtoEnum.LoginResult.InValidLetter : ProtoBuf.ProtoWriter.WriteInt32((int)9, dest); break;case global::core.ProtoEnum.LoginResult.ExistNickname : ProtoBuf.ProtoWriter.WriteInt32((int)10, dest); break;case global::core.ProtoEnum.LoginResult.FullName : ProtoBuf.ProtoWriter.WriteInt32((int)11, dest); break;case global::core.ProtoEnum.LoginResult.AlreadyWithdrawaString : ProtoBuf.ProtoWriter.WriteInt32((int)12, dest); break;case global::core.ProtoEnum.LoginResult.ChangeIdentityResultSuccess : ProtoBuf.ProtoWriter.WriteInt32((int)13, dest); break;case global::core.ProtoEnum.LoginResult.ChangeIdentityResultFailed : ProtoBuf.ProtoWriter.WriteInt32((int)14, dest); break;case global::core.ProtoEnum.LoginResult.SkipAuth : ProtoBuf.ProtoWriter.WriteInt32((int)15, dest); break;case global::core.ProtoEnum.LoginResult.AccessAcceleratedByTransport : ProtoBuf.ProtoWriter.WriteInt32((int)16, dest); break;case global::core.ProtoEnum.LoginResult.NotExistOTPAuthData : ProtoBuf.ProtoWriter.WriteInt32((int)17, dest); break;case global::core.ProtoEnum.LoginResult.IncorrectOTPAuthRequestData : ProtoBuf.ProtoWriter.WriteInt32((int)18, dest); break;case global::core.ProtoEnum.LoginResult.ExceptionError : ProtoBuf.ProtoWriter.WriteInt32((int)19, dest); break;case global::core.ProtoEnum.LoginResult.ServerMaintenanceNotConnected : ProtoBuf.ProtoWriter.WriteInt32((int)20, dest); break;case global::core.ProtoEnum.LoginResult.RequireSteamLink : ProtoBuf.ProtoWriter.WriteInt32((int)21, dest); break;case global::core.ProtoEnum.LoginResult.FailedToCheckRules : ProtoBuf.ProtoWriter.WriteInt32((int)22, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Decodes 1 to 22 by cast. The result equals the member that was written only if each
    /// LoginResult member's underlying value equals the number Write gives it; for example,
    /// RequireSteamLink must be 21. 0 and 23 upward are rejected through ThrowEnumException.
    /// </summary>
    private static global::core.ProtoEnum.LoginResult Read(global::core.ProtoEnum.LoginResult x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.LoginResult val = default(global::core.ProtoEnum.LoginResult); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.LoginResult)1; break;case (int)2 : val = (global::core.ProtoEnum.LoginResult)2; break;case (int)3 : val = (global::core.ProtoEnum.LoginResult)3; break;case (int)4 : val = (global::core.ProtoEnum.LoginResult)4; break;case (int)5 : val = (global::core.ProtoEnum.LoginResult)5; break;case (int)6 : val = (global::core.ProtoEnum.LoginResult)6; break;case (int)7 : val = (global::core.ProtoEnum.LoginResult)7; break;case (int)8 : val = (global::core.ProtoEnum.LoginResult)8; break;case (int)9 : val = (global::core.ProtoEnum.LoginResult)9; break;case (int)10 : val = (global::core.ProtoEnum.LoginResult)10; break;case (int)11 : val = (global::core.ProtoEnum.LoginResult)11; break;case (int)12 : val = (global::core.ProtoEnum.LoginResult)12; break;case (int)13 : val = (global::core.ProtoEnum.LoginResult)13; break;case (int)14 : val = (global::core.ProtoEnum.LoginResult)14; break;case (int)15 : val = (global::core.ProtoEnum.LoginResult)15; break;case (int)16 : val = (global::core.ProtoEnum.LoginResult)16; break;case (int)17 : val = (global::core.ProtoEnum.LoginResult)17; break;case (int)18 : val = (global::core.ProtoEnum.LoginResult)18; break;case (int)19 : val = (global::core.ProtoEnum.LoginResult)19; break;case (int)20 : val = (global::core.ProtoEnum.LoginResult)20; break;case (int)21 : val = (global::core.ProtoEnum.LoginResult)21; break;case (int)22 : val = (global::core.ProtoEnum.LoginResult)22; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.LoginResult), num); break; } return val;}

    /// <summary>
    /// MailType: Normal, AutoDelete and LimitDeadline write 1, 2 and 3 after the field-1 varint
    /// header, so LimitDeadline gives 8 then 3.
    /// </summary>
    private static void Write(global::core.ProtoEnum.MailType x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.MailType.Normal : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.MailType.AutoDelete : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.MailType.LimitDeadline : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Read uses the same three numbers. 0 is not accepted for this type, so a zero on the wire
    /// goes to ThrowEnumException rather than producing default(MailType).
    /// </summary>
    private static global::core.ProtoEnum.MailType Read(global::core.ProtoEnum.MailType x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.MailType val = default(global::core.ProtoEnum.MailType); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.MailType)1; break;case (int)2 : val = (global::core.ProtoEnum.MailType)2; break;case (int)3 : val = (global::core.ProtoEnum.MailType)3; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.MailType), num); break; } return val;}

    /// <summary>
    /// MercenaryType is zero-based like LevelGiftResult: System writes 0, FromCashShop 1 and Guest
    /// 2. System therefore yields the two bytes 8 and 0, with the zero written explicitly.
    /// </summary>
    private static void Write(global::core.ProtoEnum.MercenaryType x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.MercenaryType.System : ProtoBuf.ProtoWriter.WriteInt32((int)0, dest); break;case global::core.ProtoEnum.MercenaryType.FromCashShop : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.MercenaryType.Guest : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Accepts 0, 1 and 2. Reading 0 casts to the same value as default(MercenaryType). A negative
    /// number, or 3 and upward, reaches ThrowEnumException.
    /// </summary>
    private static global::core.ProtoEnum.MercenaryType Read(global::core.ProtoEnum.MercenaryType x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.MercenaryType val = default(global::core.ProtoEnum.MercenaryType); int num = source.ReadInt32(); switch (num) {case (int)0 : val = (global::core.ProtoEnum.MercenaryType)0; break;case (int)1 : val = (global::core.ProtoEnum.MercenaryType)1; break;case (int)2 : val = (global::core.ProtoEnum.MercenaryType)2; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.MercenaryType), num); break; } return val;}

    /// <summary>
    /// MoneyRefreshType: Time, Item, Battle and Refresh map to 1 to 4. For example, Battle gives
    /// the bytes 8 then 3.
    /// </summary>
    private static void Write(global::core.ProtoEnum.MoneyRefreshType x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.MoneyRefreshType.Time : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.MoneyRefreshType.Item : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.MoneyRefreshType.Battle : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.MoneyRefreshType.Refresh : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// MoneyRefreshType Read accepts 1 to 4 by cast. On a mismatch, the reader's own
    /// ThrowEnumException gets the enum type and the bad number. The Write side instead calls the
    /// static ProtoWriter.ThrowEnumException with the destination and the enum value.
    /// </summary>
    private static global::core.ProtoEnum.MoneyRefreshType Read(global::core.ProtoEnum.MoneyRefreshType x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.MoneyRefreshType val = default(global::core.ProtoEnum.MoneyRefreshType); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.MoneyRefreshType)1; break;case (int)2 : val = (global::core.ProtoEnum.MoneyRefreshType)2; break;case (int)3 : val = (global::core.ProtoEnum.MoneyRefreshType)3; break;case (int)4 : val = (global::core.ProtoEnum.MoneyRefreshType)4; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.MoneyRefreshType), num); break; } return val;}

    /// <summary>
    /// QualityUpResult: seven members, from QualityUpResult_Success at 1 to
    /// QualityUpResult_NotDataExistList at 7. For example, QualityUpResult_MaxLevel writes 8 then
    /// 5.
    /// </summary>
    private static void Write(global::core.ProtoEnum.QualityUpResult x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.QualityUpResult.QualityUpResult_Success : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.QualityUpResult.QualityUpResult_NotHave : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.QualityUpResult.QualityUpResult_MaterialError : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.QualityUpResult.QualityUpResult_NotAbsorptionType : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;case global::core.ProtoEnum.QualityUpResult.QualityUpResult_MaxLevel : ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;case global::core.ProtoEnum.QualityUpResult.QualityUpResult_NotEnoughGold : ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;case global::core.ProtoEnum.QualityUpResult.QualityUpResult_NotDataExistList : ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Accepts 1 to 7. The switch assigns val only in a matching case, so on any other number val
    /// keeps default(QualityUpResult) up to the return, after ThrowEnumException has been called.
    /// </summary>
    private static global::core.ProtoEnum.QualityUpResult Read(global::core.ProtoEnum.QualityUpResult x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.QualityUpResult val = default(global::core.ProtoEnum.QualityUpResult); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.QualityUpResult)1; break;case (int)2 : val = (global::core.ProtoEnum.QualityUpResult)2; break;case (int)3 : val = (global::core.ProtoEnum.QualityUpResult)3; break;case (int)4 : val = (global::core.ProtoEnum.QualityUpResult)4; break;case (int)5 : val = (global::core.ProtoEnum.QualityUpResult)5; break;case (int)6 : val = (global::core.ProtoEnum.QualityUpResult)6; break;case (int)7 : val = (global::core.ProtoEnum.QualityUpResult)7; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.QualityUpResult), num); break; } return val;}

    /// <summary>
    /// RankUpResult: seven members, RankUpResult_Success at 1 through
    /// RankUpResult_MaterialCountError at 7. The numbers follow case order, so
    /// RankUpResult_UnknownError sits at 5 between the other failures rather than at the end.
    /// RankUpResult_NotEnoughGold, for example, gives 8 then 6.
    /// </summary>
    private static void Write(global::core.ProtoEnum.RankUpResult x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.RankUpResult.RankUpResult_Success : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.RankUpResult.RankUpResult_GoodsError : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.RankUpResult.RankUpResult_MainMaterialError : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.RankUpResult.RankUpResult_SubMaterialCountError : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break;case global::core.ProtoEnum.RankUpResult.RankUpResult_UnknownError : ProtoBuf.ProtoWriter.WriteInt32((int)5, dest); break;case global::core.ProtoEnum.RankUpResult.RankUpResult_NotEnoughGold : ProtoBuf.ProtoWriter.WriteInt32((int)6, dest); break;case global::core.ProtoEnum.RankUpResult.RankUpResult_MaterialCountError : ProtoBuf.ProtoWriter.WriteInt32((int)7, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Casts 1 to 7 back to RankUpResult, the same range its Write produces. It rejects 0 and 8
    /// upward through ThrowEnumException.
    /// </summary>
    private static global::core.ProtoEnum.RankUpResult Read(global::core.ProtoEnum.RankUpResult x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.RankUpResult val = default(global::core.ProtoEnum.RankUpResult); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.RankUpResult)1; break;case (int)2 : val = (global::core.ProtoEnum.RankUpResult)2; break;case (int)3 : val = (global::core.ProtoEnum.RankUpResult)3; break;case (int)4 : val = (global::core.ProtoEnum.RankUpResult)4; break;case (int)5 : val = (global::core.ProtoEnum.RankUpResult)5; break;case (int)6 : val = (global::core.ProtoEnum.RankUpResult)6; break;case (int)7 : val = (global::core.ProtoEnum.RankUpResult)7; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.RankUpResult), num); break; } return val;}

    /// <summary>
    /// ReceiveRewardStatus: Success, NotEnoughGoods, GoodsNotExist and GetCount write 1 to 4.
    /// GetCount gives the bytes 8 then 4, and a value outside these four throws after the header is
    /// written.
    /// </summary>
    private static void Write(global::core.ProtoEnum.ReceiveRewardStatus x, ProtoBuf.ProtoWriter dest) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); switch (x) {case global::core.ProtoEnum.ReceiveRewardStatus.Success : ProtoBuf.ProtoWriter.WriteInt32((int)1, dest); break;case global::core.ProtoEnum.ReceiveRewardStatus.NotEnoughGoods : ProtoBuf.ProtoWriter.WriteInt32((int)2, dest); break;case global::core.ProtoEnum.ReceiveRewardStatus.GoodsNotExist : ProtoBuf.ProtoWriter.WriteInt32((int)3, dest); break;case global::core.ProtoEnum.ReceiveRewardStatus.GetCount : ProtoBuf.ProtoWriter.WriteInt32((int)4, dest); break; default : ProtoBuf.ProtoWriter.ThrowEnumException(dest, x); break; }}

    /// <summary>
    /// Reads 1 to 4 back into ReceiveRewardStatus. Like each Read here, it consumes only the value
    /// with ReadInt32. The caller must already have read the field-1 header that Write emitted, or
    /// the header byte would be taken as the number.
    /// </summary>
    private static global::core.ProtoEnum.ReceiveRewardStatus Read(global::core.ProtoEnum.ReceiveRewardStatus x, ProtoBuf.ProtoReader source) { global::core.ProtoEnum.ReceiveRewardStatus val = default(global::core.ProtoEnum.ReceiveRewardStatus); int num = source.ReadInt32(); switch (num) {case (int)1 : val = (global::core.ProtoEnum.ReceiveRewardStatus)1; break;case (int)2 : val = (global::core.ProtoEnum.ReceiveRewardStatus)2; break;case (int)3 : val = (global::core.ProtoEnum.ReceiveRewardStatus)3; break;case (int)4 : val = (global::core.ProtoEnum.ReceiveRewardStatus)4; break; default : source.ThrowEnumException(typeof(global::core.ProtoEnum.ReceiveRewardStatus), num); break; } return val;}

}
#pragma warning restore 1591, 0612, 3021
#endregion
