/*
 * Converts a set of game enums and the QLUActivityAward.data message to and from the protobuf wire
 * format through protobuf-net's ProtoWriter and ProtoReader, as one slice of a partial TypeModel.
 * Each enum has a Write/Read pair: Write emits field 1 as a varint only for the members it lists
 * and otherwise hands the value to ThrowEnumException, while Read maps a fixed set of wire numbers
 * back to members and rejects the rest. The message pair handles awardID, status and each itemList
 * element as fields 1, 2 and 3, and hands each element to the Write and Read overloads for
 * UniformItem.data inside sub-item tokens. Fields the reader does not recognise are kept as
 * extension data when reading and appended again when writing. All methods are private static
 * helpers selected by overload on the value's type.
 */
using System; using System.Collections.Generic; using System.Linq; using System.Text; using ProtoBuf; using ProtoBuf.Meta; using System.ComponentModel; public sealed partial class ProtobufSerializer : TypeModel {
/// <summary>
/// Writes the enum as though it were a message holding a single field 1, so the caller of the
/// matching Read is expected to have already consumed that header before Read takes the bare
/// varint.
/// </summary>
private static void Write(core.ProtoEnum.RegUserResult a, ProtoBuf.ProtoWriter b) {
// The header is the varint tag (1 << 3) | 0 = 8, so a member whose integer value is 3 goes out as
// the two bytes 0x08 0x03.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
// Every listed branch writes the same cast, so the chain acts only as a whitelist; a value cast
// from an unlisted integer reaches the final else after the field header has already been written.
if ((a == core.ProtoEnum.RegUserResult.RegUserResultSuccess)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RegUserResult.RegUserResultUserExists)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RegUserResult.RegUserResultMiyoExists)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RegUserResult.RegUserResultWrongMiyo)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RegUserResult.RegUserResultWrongInput)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RegUserResult.RegUserResultSvrBusy)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.RegUserResult Read(core.ProtoEnum.RegUserResult a, ProtoBuf.ProtoReader b) {
// The incoming value of a is discarded whenever a branch matches, so the argument serves only as a
// carrier for the result.
int num = b.ReadInt32();
// The accepted wire numbers are 1, 2, 3, 4, 6 and 9; for example 6 yields RegUserResultWrongInput,
// while 0, 5, 7 or 8 go to ThrowEnumException together with the enum type and the raw number.
if ((num == 1)) { a = core.ProtoEnum.RegUserResult.RegUserResultSuccess; }
else if ((num == 2)) { a = core.ProtoEnum.RegUserResult.RegUserResultUserExists; }
else if ((num == 3)) { a = core.ProtoEnum.RegUserResult.RegUserResultMiyoExists; }
else if ((num == 4)) { a = core.ProtoEnum.RegUserResult.RegUserResultWrongMiyo; }
else if ((num == 6)) { a = core.ProtoEnum.RegUserResult.RegUserResultWrongInput; }
else if ((num == 9)) { a = core.ProtoEnum.RegUserResult.RegUserResultSvrBusy; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.RegUserResult), num) ; }
// The parameter is passed by value, so the caller must use this return value to see the decoded
// member.
return a ;
}
private static void Write(core.ProtoEnum.RelationPlatform a, ProtoBuf.ProtoWriter b) {
// Same field-1 varint layout as every other enum writer here, covering the four RelationPlatform
// members.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.RelationPlatform.RelationPlarformNegative)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RelationPlatform.RelationPlarformUndefine)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RelationPlatform.RelationPlarformWechat)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.RelationPlatform.RelationPlarformQQ)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.RelationPlatform Read(core.ProtoEnum.RelationPlatform a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// Zero is accepted here and maps to RelationPlarformNegative; the accepted range is exactly 0 to
// 3, and anything outside it is rejected.
if ((num == 0)) { a = core.ProtoEnum.RelationPlatform.RelationPlarformNegative; }
else if ((num == 1)) { a = core.ProtoEnum.RelationPlatform.RelationPlarformUndefine; }
else if ((num == 2)) { a = core.ProtoEnum.RelationPlatform.RelationPlarformWechat; }
else if ((num == 3)) { a = core.ProtoEnum.RelationPlatform.RelationPlarformQQ; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.RelationPlatform), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.ReturnPlayerPrizeResult a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
// Seven members are accepted; any other value stops at ThrowEnumException after field 1's header
// has been emitted.
if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_Success)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_TimeInvalid)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_AlreadyGet)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_NotFind)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_BagNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_NotInReturn)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_StateInvalid)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.ReturnPlayerPrizeResult Read(core.ProtoEnum.ReturnPlayerPrizeResult a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// Wire numbers 0 through 6 map in order to the seven members; for example, 4 gives
// ReturnPlayerPrizeResult_BagNotEnough.
if ((num == 0)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_Success; }
else if ((num == 1)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_TimeInvalid; }
else if ((num == 2)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_AlreadyGet; }
else if ((num == 3)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_NotFind; }
else if ((num == 4)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_BagNotEnough; }
else if ((num == 5)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_NotInReturn; }
else if ((num == 6)) { a = core.ProtoEnum.ReturnPlayerPrizeResult.ReturnPlayerPrizeResult_StateInvalid; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.ReturnPlayerPrizeResult), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.SettingResult a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
// Ten members, from SettingResultSucc through SettingResultCoupMinuteTimesNotMatch, are the only
// values this writer accepts.
if ((a == core.ProtoEnum.SettingResult.SettingResultSucc)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultNothingChanged)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultJinbiNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultTimeInvalid)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultInvalidInput)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultTypeNotExist)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultPriceNotMatch)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultMinuteTimesNotMatch)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultCoupNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingResult.SettingResultCoupMinuteTimesNotMatch)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.SettingResult Read(core.ProtoEnum.SettingResult a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// This is a contiguous range from 0 to 9; 10 or any negative number is rejected, and, for example,
// 2 decodes to SettingResultJinbiNotEnough.
if ((num == 0)) { a = core.ProtoEnum.SettingResult.SettingResultSucc; }
else if ((num == 1)) { a = core.ProtoEnum.SettingResult.SettingResultNothingChanged; }
else if ((num == 2)) { a = core.ProtoEnum.SettingResult.SettingResultJinbiNotEnough; }
else if ((num == 3)) { a = core.ProtoEnum.SettingResult.SettingResultTimeInvalid; }
else if ((num == 4)) { a = core.ProtoEnum.SettingResult.SettingResultInvalidInput; }
else if ((num == 5)) { a = core.ProtoEnum.SettingResult.SettingResultTypeNotExist; }
else if ((num == 6)) { a = core.ProtoEnum.SettingResult.SettingResultPriceNotMatch; }
else if ((num == 7)) { a = core.ProtoEnum.SettingResult.SettingResultMinuteTimesNotMatch; }
else if ((num == 8)) { a = core.ProtoEnum.SettingResult.SettingResultCoupNotEnough; }
else if ((num == 9)) { a = core.ProtoEnum.SettingResult.SettingResultCoupMinuteTimesNotMatch; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.SettingResult), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.SettingType a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.SettingType.SettingTypeUserHead)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingType.SettingTypePlayerName)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.SettingType.SettingTypeSword)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.SettingType Read(core.ProtoEnum.SettingType a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// Only three numbers are valid: 0, 1 and 2 decode to UserHead, PlayerName and Sword, and anything
// else throws.
if ((num == 0)) { a = core.ProtoEnum.SettingType.SettingTypeUserHead; }
else if ((num == 1)) { a = core.ProtoEnum.SettingType.SettingTypePlayerName; }
else if ((num == 2)) { a = core.ProtoEnum.SettingType.SettingTypeSword; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.SettingType), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.StarLevelUpResult a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_Success)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_NotFindEquip)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_MatItemNumInvalid)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_MatItemTypeInvalid)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_CfgNotFind)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_MatItemNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.StarLevelUpResult Read(core.ProtoEnum.StarLevelUpResult a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// Numbering starts at 1, so a 0 on the wire is rejected rather than read as a member; 5 decodes to
// StarLevelUpResult_CfgNotFind.
if ((num == 1)) { a = core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_Success; }
else if ((num == 2)) { a = core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_NotFindEquip; }
else if ((num == 3)) { a = core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_MatItemNumInvalid; }
else if ((num == 4)) { a = core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_MatItemTypeInvalid; }
else if ((num == 5)) { a = core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_CfgNotFind; }
else if ((num == 6)) { a = core.ProtoEnum.StarLevelUpResult.StarLevelUpResult_MatItemNotEnough; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.StarLevelUpResult), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.StoreBuyResult a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
// Twelve members are whitelisted, which makes this the largest enum handled by the writers here.
if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_Success)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_ItemIDNotFind)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_StoreCfgNotFind)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_RMBNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_JinbiNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_BindCoupNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_CoupNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_BindJinbiNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_CurrTimeNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_OtherBuyTimes_NotFind)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_OtherTimesNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.StoreBuyResult.StoreBuyResult_BagNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.StoreBuyResult Read(core.ProtoEnum.StoreBuyResult a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// The range runs from 0 to 11 in the listed order; for example, 8 gives
// StoreBuyResult_CurrTimeNotEnough and 12 is rejected.
if ((num == 0)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_Success; }
else if ((num == 1)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_ItemIDNotFind; }
else if ((num == 2)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_StoreCfgNotFind; }
else if ((num == 3)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_RMBNotEnough; }
else if ((num == 4)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_JinbiNotEnough; }
else if ((num == 5)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_BindCoupNotEnough; }
else if ((num == 6)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_CoupNotEnough; }
else if ((num == 7)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_BindJinbiNotEnough; }
else if ((num == 8)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_CurrTimeNotEnough; }
else if ((num == 9)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_OtherBuyTimes_NotFind; }
else if ((num == 10)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_OtherTimesNotEnough; }
else if ((num == 11)) { a = core.ProtoEnum.StoreBuyResult.StoreBuyResult_BagNotEnough; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.StoreBuyResult), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.TJArenaFightResult a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.TJArenaFightResult.TJArenaFightResultPassLeft)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.TJArenaFightResult.TJArenaFightResultPassRight)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.TJArenaFightResult.TJArenaFightResultNotPass)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.TJArenaFightResult Read(core.ProtoEnum.TJArenaFightResult a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// 0 is PassLeft, 1 is PassRight and 2 is NotPass; any other number throws.
if ((num == 0)) { a = core.ProtoEnum.TJArenaFightResult.TJArenaFightResultPassLeft; }
else if ((num == 1)) { a = core.ProtoEnum.TJArenaFightResult.TJArenaFightResultPassRight; }
else if ((num == 2)) { a = core.ProtoEnum.TJArenaFightResult.TJArenaFightResultNotPass; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.TJArenaFightResult), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.UpdateMailType a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.UpdateMailType.UpdateMailNil)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.UpdateMailType.UpdateMailState)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.UpdateMailType.UpdateMailReceiver)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.UpdateMailType Read(core.ProtoEnum.UpdateMailType a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// Numbering starts at 1, so UpdateMailNil is read from 1 and a 0 on the wire is rejected.
if ((num == 1)) { a = core.ProtoEnum.UpdateMailType.UpdateMailNil; }
else if ((num == 2)) { a = core.ProtoEnum.UpdateMailType.UpdateMailState; }
else if ((num == 3)) { a = core.ProtoEnum.UpdateMailType.UpdateMailReceiver; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.UpdateMailType), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.URLQueryType a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.URLQueryType.URLQueryType_Activity)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.URLQueryType.URLQueryType_PlayerUrl)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.URLQueryType.URLQueryType_WebUrl)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.URLQueryType Read(core.ProtoEnum.URLQueryType a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// 1 to 3 map to Activity, PlayerUrl and WebUrl; 0 is not an accepted number.
if ((num == 1)) { a = core.ProtoEnum.URLQueryType.URLQueryType_Activity; }
else if ((num == 2)) { a = core.ProtoEnum.URLQueryType.URLQueryType_PlayerUrl; }
else if ((num == 3)) { a = core.ProtoEnum.URLQueryType.URLQueryType_WebUrl; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.URLQueryType), num) ; }
return a ;
}
private static void Write(core.ProtoEnum.WorldBossInspiringResult a, ProtoBuf.ProtoWriter b) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_Success)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_CostNotEnough)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_CfgNotFind)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_TimesFull)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_NoTarget)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_ActSwitchClosed)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else if ((a == core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_NetError)) { ProtoBuf.ProtoWriter.WriteInt32(((int)a), b); }
else { ProtoBuf.ProtoWriter.ThrowEnumException(b, ((object)a)) ; }
}
//// read
private static core.ProtoEnum.WorldBossInspiringResult Read(core.ProtoEnum.WorldBossInspiringResult a, ProtoBuf.ProtoReader b) {
int num = b.ReadInt32();
// The range is 0 to 6; for example, 5 gives WorldBossInspiringResult_ActSwitchClosed.
if ((num == 0)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_Success; }
else if ((num == 1)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_CostNotEnough; }
else if ((num == 2)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_CfgNotFind; }
else if ((num == 3)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_TimesFull; }
else if ((num == 4)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_NoTarget; }
else if ((num == 5)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_ActSwitchClosed; }
else if ((num == 6)) { a = core.ProtoEnum.WorldBossInspiringResult.WorldBossInspiringResult_NetError; }
else { b.ThrowEnumException(typeof(core.ProtoEnum.WorldBossInspiringResult), num) ; }
return a ;
}
/// <summary>
/// Writes only the body of one QLUActivityAward.data; when the object is nested, its own header and
/// length come from the caller's sub-item token.
/// </summary>
private static void Write(core.QLUActivityAward.data a, ProtoBuf.ProtoWriter b) {
// The exact-type test rejects derived instances, because only the base layout is written here.
// Callers must not pass null, since GetType on a null reference throws.
if ((((object)(a).GetType() != typeof(core.QLUActivityAward.data)))) {
  TypeModel.ThrowUnexpectedSubtype(typeof(core.QLUActivityAward.data), (a).GetType());
}
// awardID
int num = (a).awardID;
// awardID is written even when it is zero, as a varint under tag 0x08; for example, awardID 300
// becomes 0x08 0xAC 0x02.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(num, b);
// status
int num1 = (a).status;
// status uses tag 0x10, which is (2 << 3) | 0, and is likewise written unconditionally.
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(num1, b);
// itemList
List<core.UniformItem.data> list = (a).itemList;
// A null list writes nothing for field 3, and so does an empty list, so the two cases look
// identical on the wire.
if (!((list == null)))
{
  // The foreach walks the same list object the message holds, so changing that list while it is
  // being written would make the List enumerator throw.
  List<core.UniformItem.data> listValue = list;
  foreach (var val in listValue) {
    // Each element gets its own header with wire type String (length-delimited, tag 0x1A), so the
    // list is emitted unpacked: three items produce three separate field-3 records.
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
    // StartSubItem opens a length-delimited scope that EndSubItem closes with the returned token,
    // so the two calls must stay paired around the nested Write.
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(val, b);
    Write(val, b);
    ProtoBuf.ProtoWriter.EndSubItem(token, b);
  }
}
// Fields captured as extension data when this object was read are written after the known ones, so
// fields this reader did not recognise survive a read-then-write round trip.
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}
//// read
private static core.QLUActivityAward.data Read(core.QLUActivityAward.data a, ProtoBuf.ProtoReader b) {
// Reads field headers until ReadFieldHeader returns 0, which marks the end of the current message
// or sub-item; fields may arrive in any order and may repeat.
int num1;
  for ( ;
  ((num1 = b.ReadFieldHeader()) > 0); 
  ) {
  switch (num1) {
  default:
    {
      // Every branch creates the object lazily, so a non-null a supplied by the caller is filled
      // in rather than replaced.
      if (((a == null))) {
        var newMeta = new core.QLUActivityAward.data() ;
        // The new instance is registered with the reader before any field is stored, as
        // protobuf-net requires for its reference tracking.
        ProtoBuf.ProtoReader.NoteObject(newMeta, b) ;
        a = newMeta ;
      }
      // Any field number other than 1, 2 or 3 is kept on a as extension data instead of being
      // discarded; the writer's AppendExtensionData later emits it again.
      b.AppendExtensionData(a) ;
    }
    break ;
  case 1:
  if (((a == null))) {
    var newMeta = new core.QLUActivityAward.data() ;
    ProtoBuf.ProtoReader.NoteObject(newMeta, b) ;
    a = newMeta ;
  }
  // A repeated field 1 overwrites the earlier value, so the last occurrence wins: the bytes 08 05
  // 08 07 leave awardID at 7.
  int num2 = b.ReadInt32();
  (a).awardID = num2;
  break;
  case 2:
  if (((a == null))) {
    var newMeta = new core.QLUActivityAward.data() ;
    ProtoBuf.ProtoReader.NoteObject(newMeta, b) ;
    a = newMeta ;
  }
  // Tag 0x10 lands here; the bytes 08 05 10 01 decode to awardID 5 and status 1.
  int num3 = b.ReadInt32();
  (a).status = num3;
  break;
  case 3:
  if (((a == null))) {
    var newMeta = new core.QLUActivityAward.data() ;
    ProtoBuf.ProtoReader.NoteObject(newMeta, b) ;
    a = newMeta ;
  }
  // When the object already holds a list, decoded items are appended to it rather than replacing
  // its contents, so items from separated runs of field 3 accumulate.
  List<core.UniformItem.data> list1 = (a).itemList;
  if (((list1 == null))) {
    list1 = new List<core.UniformItem.data>() ;
  }
  // The current field number, 3, is saved so that the loop below can keep consuming consecutive
  // records of the same field.
  int num4 = b.FieldNumber;
  // TryReadFieldHeader consumes the next header only if it is again field 3 and otherwise leaves
  // it for the outer loop, so three adjacent item records are read in one pass, while an
  // interleaved field 1 ends the run.
  do {
    List<core.UniformItem.data>  list2 = list1;
    // Each element is a length-delimited sub-message, and the token limits the nested Read to
    // exactly that element's bytes.
    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
    // A null seed is passed, so no earlier element is reused as the target for this one.
    core.UniformItem.data val = Read((core.UniformItem.data)null, b);
    ProtoBuf.ProtoReader.EndSubItem(token, b);
    list2.Add(val);
  }
  while ((b.TryReadFieldHeader(num4)));
  break;
  }
}
// An empty input, or one with no fields at all, still returns a fresh object with default values
// rather than null.
if (((a == null))) {
  var newMeta = new core.QLUActivityAward.data() ;
  ProtoBuf.ProtoReader.NoteObject(newMeta, b) ;
  a = newMeta ;
}
// The returned reference is the caller's object when one was passed in, and otherwise the instance
// created during reading.
return a ;
}
}
