/*
 * Converts two sell-response messages, S_SellItem.data and S_SellToBlackMarket.data, to and from
 * the protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. Each Write first
 * rejects derived types. It then writes field 1, the result code, translated through an explicit
 * enum-to-number table, then any non-zero scalar fields, any nested FightPrize.data entries, and
 * finally preserved extension data. Read loops over field headers and creates the instance lazily
 * on first use. It maps wire numbers back to enum members through the inverse table, and keeps
 * unrecognised fields as extension data. The write tables and the read table must agree number for
 * number, or a round trip changes the result code.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using c2g;
using system;
using core;
public sealed partial class ProtobufSerializer : TypeModel {
/// <summary>
/// Requires a non-null instance: the type check calls GetType on it before anything is written, so
/// null fails at that first step.
/// </summary>
static void Write (c2g.S_SellItem.data __inst, ProtoWriter __writer) {
// Only the exact data type is accepted. A subclass instance makes ThrowUnexpectedSubtype throw
// before any byte is written, instead of being serialised as the base type.
if (((object) __inst).GetType () != typeof (c2g.S_SellItem.data))  {
TypeModel.ThrowUnexpectedSubtype ( typeof (c2g.S_SellItem.data), ((object) __inst).GetType ());
}
core.ProtoEnum.GeneralErrorResult val_res = __inst.res;
// Field 1 is written unconditionally, even when the result is OK. The zero-skipping used for the
// later fields does not apply to it.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, __writer);
// Wire numbers come from this table, not from the enum's underlying values. The table has gaps:
// 17, 27 to 29 and 38 to 39 are never produced. For example, NODE_NOT_EXIST is written as 18,
// directly after NO_PERMISSION at 16.
switch (val_res) {
case core.ProtoEnum.GeneralErrorResult.OK:
ProtoWriter.WriteInt32(1, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.UNKNOWNERROR:
ProtoWriter.WriteInt32(2, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.SYSTEMERROR:
ProtoWriter.WriteInt32(3, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.HEROISFIGHT_ERROR:
ProtoWriter.WriteInt32(4, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CHARACTER_NOT_EXIST:
ProtoWriter.WriteInt32(5, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CHARACTER_REAL_ID_MISSMATCH:
ProtoWriter.WriteInt32(6, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CHARACTER_IS_LOCKED:
ProtoWriter.WriteInt32(7, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.VOUCHER_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(8, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CASH_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(9, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MONEY_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(10, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MEDAL_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(11, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.PACKAGE_IS_EMPTY:
ProtoWriter.WriteInt32(12, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.PACKAGE_DOES_NOT_HAVE_SPACE:
ProtoWriter.WriteInt32(13, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ITEM_DOES_NOT_EXIST:
ProtoWriter.WriteInt32(14, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CANNOT_SELL:
ProtoWriter.WriteInt32(15, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NO_PERMISSION:
ProtoWriter.WriteInt32(16, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NODE_NOT_EXIST:
ProtoWriter.WriteInt32(18, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NODE_IS_LOCKED:
ProtoWriter.WriteInt32(19, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.FIGHT_NOT_EXIST:
ProtoWriter.WriteInt32(20, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.FIGHT_IS_LOCKED:
ProtoWriter.WriteInt32(21, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_PREVIOUS_CLEAR_COUNT:
ProtoWriter.WriteInt32(22, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_OPERATION:
ProtoWriter.WriteInt32(23, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NOT_FULL_PARTY:
ProtoWriter.WriteInt32(24, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.VERSION_MISMATCH:
ProtoWriter.WriteInt32(25, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ACCOUNT_ID_IS_NOT_SPECIFIED:
ProtoWriter.WriteInt32(26, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INCORRECT_MAIN_PASSWD:
ProtoWriter.WriteInt32(30, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INCORRECT_PASSWD2:
ProtoWriter.WriteInt32(31, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INCORRECT_SECURITY_PASSWD:
ProtoWriter.WriteInt32(32, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_MAIN_PASSWD:
ProtoWriter.WriteInt32(33, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_PASSWD2:
ProtoWriter.WriteInt32(34, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_SECURITY_PASSWD:
ProtoWriter.WriteInt32(35, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MAINPASS_PASS2_SAME:
ProtoWriter.WriteInt32(36, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_SECURITY_NUMBER:
ProtoWriter.WriteInt32(37, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_CHARACTER_NAME:
ProtoWriter.WriteInt32(40, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.PACKAGE_IS_FULL:
ProtoWriter.WriteInt32(41, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.VOUCHER_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(42, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CASH_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(43, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MONEY_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(44, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MEDAL_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(45, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_LEVEL:
ProtoWriter.WriteInt32(46, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.USER_NOT_EXIST:
ProtoWriter.WriteInt32(47, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.USER_IS_DISABLED:
ProtoWriter.WriteInt32(48, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ERROR_LOGIN_TIMEOVER:
ProtoWriter.WriteInt32(49, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ISNOT_EXIST_GUILDMEMBER:
ProtoWriter.WriteInt32(50, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ISNOT_EXIST_GUILDRANK:
ProtoWriter.WriteInt32(51, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.DENIED_GO_BACK_GUILDMANAGER:
ProtoWriter.WriteInt32(52, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.DENIED_DEGRADATION:
ProtoWriter.WriteInt32(53, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.DENIED_CHANGE_LEADER:
ProtoWriter.WriteInt32(54, __writer);
break;
// Any value not listed above, such as an integer cast to the enum, makes ThrowEnumException raise
// an error. The header for field 1 has already been emitted at that point.
default:
ProtoWriter.ThrowEnumException( __writer, val_res);
break;
}
// A zero itemId produces no bytes at all. A reader therefore sees the field as absent and leaves
// whatever value its instance already holds.
int val_itemId = __inst.itemId;
if (val_itemId != 0) {
ProtoWriter.WriteFieldHeader(2, WireType.Variant, __writer);
ProtoWriter.WriteInt32(val_itemId, __writer);
}
// Same zero-skipping rule as itemId. Count 0 is indistinguishable on the wire from a missing field
// 3.
int val_count = __inst.count;
if (val_count != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, __writer);
ProtoWriter.WriteInt32(val_count, __writer);
}
// Re-emits fields that an earlier Read did not recognise and stored on this instance, so unknown
// data survives a read-then-write round trip.
ProtoWriter.AppendExtensionData(__inst, __writer);
}
/// <summary>
/// Merges into __inst when one is passed, or builds a fresh instance on the first field. The loop
/// stops when ReadFieldHeader returns 0 at the end of the message or sub-item.
/// </summary>
static c2g.S_SellItem.data Read (c2g.S_SellItem.data __inst, ProtoReader __reader) {
// Written to __inst.res only after field 1 has been decoded. If field 1 never appears, res keeps
// its prior value instead of this default.
core.ProtoEnum.GeneralErrorResult val_res = default(core.ProtoEnum.GeneralErrorResult);
int fieldNumber;
while ((fieldNumber = __reader.ReadFieldHeader ()) > 0) {
switch (fieldNumber) {
case 1:
// Instance creation is deferred until a field arrives. NoteObject registers the new object with
// the reader before any value is stored on it, and the same block is repeated in each case.
if (__inst == null) {
c2g.S_SellItem.data created = new c2g.S_SellItem.data ();
ProtoReader.NoteObject(created, __reader);
__inst = created;
}
// Reads the raw varint number exactly as the writer produced it from its table, before it is
// translated back to an enum member.
int raw_res = __reader.ReadInt32();
// Inverse of the writer's table. Wire 18 becomes NODE_NOT_EXIST, while 17 has no case and falls
// through to the default branch.
switch (raw_res) {
case 1:
val_res = core.ProtoEnum.GeneralErrorResult.OK;
break;
case 2:
val_res = core.ProtoEnum.GeneralErrorResult.UNKNOWNERROR;
break;
case 3:
val_res = core.ProtoEnum.GeneralErrorResult.SYSTEMERROR;
break;
case 4:
val_res = core.ProtoEnum.GeneralErrorResult.HEROISFIGHT_ERROR;
break;
case 5:
val_res = core.ProtoEnum.GeneralErrorResult.CHARACTER_NOT_EXIST;
break;
case 6:
val_res = core.ProtoEnum.GeneralErrorResult.CHARACTER_REAL_ID_MISSMATCH;
break;
case 7:
val_res = core.ProtoEnum.GeneralErrorResult.CHARACTER_IS_LOCKED;
break;
case 8:
val_res = core.ProtoEnum.GeneralErrorResult.VOUCHER_IS_LESS_THAN_USED;
break;
case 9:
val_res = core.ProtoEnum.GeneralErrorResult.CASH_IS_LESS_THAN_USED;
break;
case 10:
val_res = core.ProtoEnum.GeneralErrorResult.MONEY_IS_LESS_THAN_USED;
break;
case 11:
val_res = core.ProtoEnum.GeneralErrorResult.MEDAL_IS_LESS_THAN_USED;
break;
case 12:
val_res = core.ProtoEnum.GeneralErrorResult.PACKAGE_IS_EMPTY;
break;
case 13:
val_res = core.ProtoEnum.GeneralErrorResult.PACKAGE_DOES_NOT_HAVE_SPACE;
break;
case 14:
val_res = core.ProtoEnum.GeneralErrorResult.ITEM_DOES_NOT_EXIST;
break;
case 15:
val_res = core.ProtoEnum.GeneralErrorResult.CANNOT_SELL;
break;
case 16:
val_res = core.ProtoEnum.GeneralErrorResult.NO_PERMISSION;
break;
case 18:
val_res = core.ProtoEnum.GeneralErrorResult.NODE_NOT_EXIST;
break;
case 19:
val_res = core.ProtoEnum.GeneralErrorResult.NODE_IS_LOCKED;
break;
case 20:
val_res = core.ProtoEnum.GeneralErrorResult.FIGHT_NOT_EXIST;
break;
case 21:
val_res = core.ProtoEnum.GeneralErrorResult.FIGHT_IS_LOCKED;
break;
case 22:
val_res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_PREVIOUS_CLEAR_COUNT;
break;
case 23:
val_res = core.ProtoEnum.GeneralErrorResult.INVALID_OPERATION;
break;
case 24:
val_res = core.ProtoEnum.GeneralErrorResult.NOT_FULL_PARTY;
break;
case 25:
val_res = core.ProtoEnum.GeneralErrorResult.VERSION_MISMATCH;
break;
case 26:
val_res = core.ProtoEnum.GeneralErrorResult.ACCOUNT_ID_IS_NOT_SPECIFIED;
break;
case 30:
val_res = core.ProtoEnum.GeneralErrorResult.INCORRECT_MAIN_PASSWD;
break;
case 31:
val_res = core.ProtoEnum.GeneralErrorResult.INCORRECT_PASSWD2;
break;
case 32:
val_res = core.ProtoEnum.GeneralErrorResult.INCORRECT_SECURITY_PASSWD;
break;
case 33:
val_res = core.ProtoEnum.GeneralErrorResult.INVALID_MAIN_PASSWD;
break;
case 34:
val_res = core.ProtoEnum.GeneralErrorResult.INVALID_PASSWD2;
break;
case 35:
val_res = core.ProtoEnum.GeneralErrorResult.INVALID_SECURITY_PASSWD;
break;
case 36:
val_res = core.ProtoEnum.GeneralErrorResult.MAINPASS_PASS2_SAME;
break;
case 37:
val_res = core.ProtoEnum.GeneralErrorResult.INVALID_SECURITY_NUMBER;
break;
case 40:
val_res = core.ProtoEnum.GeneralErrorResult.INVALID_CHARACTER_NAME;
break;
case 41:
val_res = core.ProtoEnum.GeneralErrorResult.PACKAGE_IS_FULL;
break;
case 42:
val_res = core.ProtoEnum.GeneralErrorResult.VOUCHER_IS_NOT_ENOUGH;
break;
case 43:
val_res = core.ProtoEnum.GeneralErrorResult.CASH_IS_NOT_ENOUGH;
break;
case 44:
val_res = core.ProtoEnum.GeneralErrorResult.MONEY_IS_NOT_ENOUGH;
break;
case 45:
val_res = core.ProtoEnum.GeneralErrorResult.MEDAL_IS_NOT_ENOUGH;
break;
case 46:
val_res = core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_LEVEL;
break;
case 47:
val_res = core.ProtoEnum.GeneralErrorResult.USER_NOT_EXIST;
break;
case 48:
val_res = core.ProtoEnum.GeneralErrorResult.USER_IS_DISABLED;
break;
case 49:
val_res = core.ProtoEnum.GeneralErrorResult.ERROR_LOGIN_TIMEOVER;
break;
case 50:
val_res = core.ProtoEnum.GeneralErrorResult.ISNOT_EXIST_GUILDMEMBER;
break;
case 51:
val_res = core.ProtoEnum.GeneralErrorResult.ISNOT_EXIST_GUILDRANK;
break;
case 52:
val_res = core.ProtoEnum.GeneralErrorResult.DENIED_GO_BACK_GUILDMANAGER;
break;
case 53:
val_res = core.ProtoEnum.GeneralErrorResult.DENIED_DEGRADATION;
break;
case 54:
val_res = core.ProtoEnum.GeneralErrorResult.DENIED_CHANGE_LEADER;
break;
default:
// Any wire number without a case raises an error through ThrowEnumException. An unmapped result
// code therefore aborts the read instead of being stored or kept as extension data.
__reader.ThrowEnumException(typeof (core.ProtoEnum.GeneralErrorResult), raw_res);
break;
}
// If field 1 occurs more than once in the stream, each occurrence overwrites res, so the last one
// wins.
__inst.res = val_res;
break;
case 2:
if (__inst == null) {
c2g.S_SellItem.data created = new c2g.S_SellItem.data ();
ProtoReader.NoteObject(created, __reader);
__inst = created;
}
// Plain 32-bit varint read. A repeated field 2 overwrites the earlier value rather than
// accumulating.
__inst.itemId = __reader.ReadInt32();
break;
case 3:
if (__inst == null) {
c2g.S_SellItem.data created = new c2g.S_SellItem.data ();
ProtoReader.NoteObject(created, __reader);
__inst = created;
}
// Field 3 maps to count. As with itemId, absence leaves the instance's current value untouched.
__inst.count = __reader.ReadInt32();
break;
// Any field number other than 1 to 3 is copied into the instance's extension data instead of being
// skipped. This is what lets the S_SellItem writer re-emit it through AppendExtensionData.
default:
if (__inst == null) {
c2g.S_SellItem.data created = new c2g.S_SellItem.data ();
ProtoReader.NoteObject(created, __reader);
__inst = created;
}
__reader.AppendExtensionData(__inst);
break;
}
}
// An input with no fields never enters the switch. This block makes sure a non-null instance is
// still returned even when null was passed in.
if (__inst == null) {
c2g.S_SellItem.data created = new c2g.S_SellItem.data ();
ProtoReader.NoteObject(created, __reader);
__inst = created;
}
return __inst;
}
/// <summary>
/// Same layout rules as the S_SellItem writer, extended to five fields: result, itemType, realId,
/// count and the list of FightPrize.data entries.
/// </summary>
static void Write (c2g.S_SellToBlackMarket.data __inst, ProtoWriter __writer) {
if (((object) __inst).GetType () != typeof (c2g.S_SellToBlackMarket.data))  {
// A derived instance is refused here exactly as in the S_SellItem writer, before field 1 is
// written.
TypeModel.ThrowUnexpectedSubtype ( typeof (c2g.S_SellToBlackMarket.data), ((object) __inst).GetType ());
}
core.ProtoEnum.GeneralErrorResult val_res = __inst.res;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, __writer);
// Repeats the result-code table used above entry for entry. A change to one table has to be made
// in both writers and in the reader to keep the numbers consistent.
switch (val_res) {
case core.ProtoEnum.GeneralErrorResult.OK:
ProtoWriter.WriteInt32(1, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.UNKNOWNERROR:
ProtoWriter.WriteInt32(2, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.SYSTEMERROR:
ProtoWriter.WriteInt32(3, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.HEROISFIGHT_ERROR:
ProtoWriter.WriteInt32(4, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CHARACTER_NOT_EXIST:
ProtoWriter.WriteInt32(5, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CHARACTER_REAL_ID_MISSMATCH:
ProtoWriter.WriteInt32(6, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CHARACTER_IS_LOCKED:
ProtoWriter.WriteInt32(7, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.VOUCHER_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(8, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CASH_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(9, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MONEY_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(10, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MEDAL_IS_LESS_THAN_USED:
ProtoWriter.WriteInt32(11, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.PACKAGE_IS_EMPTY:
ProtoWriter.WriteInt32(12, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.PACKAGE_DOES_NOT_HAVE_SPACE:
ProtoWriter.WriteInt32(13, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ITEM_DOES_NOT_EXIST:
ProtoWriter.WriteInt32(14, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CANNOT_SELL:
ProtoWriter.WriteInt32(15, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NO_PERMISSION:
ProtoWriter.WriteInt32(16, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NODE_NOT_EXIST:
ProtoWriter.WriteInt32(18, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NODE_IS_LOCKED:
ProtoWriter.WriteInt32(19, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.FIGHT_NOT_EXIST:
ProtoWriter.WriteInt32(20, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.FIGHT_IS_LOCKED:
ProtoWriter.WriteInt32(21, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_PREVIOUS_CLEAR_COUNT:
ProtoWriter.WriteInt32(22, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_OPERATION:
ProtoWriter.WriteInt32(23, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NOT_FULL_PARTY:
ProtoWriter.WriteInt32(24, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.VERSION_MISMATCH:
ProtoWriter.WriteInt32(25, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ACCOUNT_ID_IS_NOT_SPECIFIED:
ProtoWriter.WriteInt32(26, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INCORRECT_MAIN_PASSWD:
ProtoWriter.WriteInt32(30, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INCORRECT_PASSWD2:
ProtoWriter.WriteInt32(31, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INCORRECT_SECURITY_PASSWD:
ProtoWriter.WriteInt32(32, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_MAIN_PASSWD:
ProtoWriter.WriteInt32(33, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_PASSWD2:
ProtoWriter.WriteInt32(34, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_SECURITY_PASSWD:
ProtoWriter.WriteInt32(35, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MAINPASS_PASS2_SAME:
ProtoWriter.WriteInt32(36, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_SECURITY_NUMBER:
ProtoWriter.WriteInt32(37, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.INVALID_CHARACTER_NAME:
ProtoWriter.WriteInt32(40, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.PACKAGE_IS_FULL:
ProtoWriter.WriteInt32(41, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.VOUCHER_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(42, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.CASH_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(43, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MONEY_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(44, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.MEDAL_IS_NOT_ENOUGH:
ProtoWriter.WriteInt32(45, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.NOT_ENOUGH_LEVEL:
ProtoWriter.WriteInt32(46, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.USER_NOT_EXIST:
ProtoWriter.WriteInt32(47, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.USER_IS_DISABLED:
ProtoWriter.WriteInt32(48, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ERROR_LOGIN_TIMEOVER:
ProtoWriter.WriteInt32(49, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ISNOT_EXIST_GUILDMEMBER:
ProtoWriter.WriteInt32(50, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.ISNOT_EXIST_GUILDRANK:
ProtoWriter.WriteInt32(51, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.DENIED_GO_BACK_GUILDMANAGER:
ProtoWriter.WriteInt32(52, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.DENIED_DEGRADATION:
ProtoWriter.WriteInt32(53, __writer);
break;
case core.ProtoEnum.GeneralErrorResult.DENIED_CHANGE_LEADER:
ProtoWriter.WriteInt32(54, __writer);
break;
default:
ProtoWriter.ThrowEnumException( __writer, val_res);
break;
}
// itemType follows the zero-skipping rule, so a zero value writes nothing for field 2.
int val_itemType = __inst.itemType;
if (val_itemType != 0) {
ProtoWriter.WriteFieldHeader(2, WireType.Variant, __writer);
ProtoWriter.WriteInt32(val_itemType, __writer);
}
// realId is a 64-bit value written as a varint through WriteInt64. It is omitted when it equals 0.
long val_realId = __inst.realId;
if (val_realId != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, __writer);
ProtoWriter.WriteInt64(val_realId, __writer);
}
// count is field 4 here, not field 3 as in S_SellItem. The two messages number this field
// differently.
int val_count = __inst.count;
if (val_count != 0) {
ProtoWriter.WriteFieldHeader(4, WireType.Variant, __writer);
ProtoWriter.WriteInt32(val_count, __writer);
}
// A null list and an empty list both write nothing for field 5, so the wire cannot tell them
// apart.
System.Collections.Generic.List<core.FightPrize.data> val_lst = __inst.lst;
if (val_lst != null) {
// Each element becomes its own length-delimited field 5 entry, in list order, with one header per
// element.
foreach (core.FightPrize.data d in val_lst) {
ProtoWriter.WriteFieldHeader(5, WireType.String, __writer);
// The token from StartSubItem must be passed to the matching EndSubItem, which closes the
// length-delimited entry. Every Start needs its End, in nested order.
SubItemToken token = ProtoWriter.StartSubItem(d, __writer);
// Overload resolution picks the Write method for core.FightPrize.data in this partial class, which
// serialises the element's own fields inside the sub-item.
Write (d, __writer);
ProtoWriter.EndSubItem(token, __writer);
}
}
// Extension data comes last, after all five known fields, matching the order used by the
// S_SellItem writer.
ProtoWriter.AppendExtensionData(__inst, __writer);
}
}
