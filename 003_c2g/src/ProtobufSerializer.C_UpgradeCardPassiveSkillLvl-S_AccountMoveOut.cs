/*
 * Turns several message payload types, each a nested `data` class, into the protobuf wire format
 * and back, with one Write and one Read per type. Each Write rejects subclasses, writes every
 * field that differs from its zero, null or empty value as a field header followed by its value,
 * and then re-emits stored extension data. Each Read loops over field headers until the reader
 * returns a non-positive number. It creates the target object on the first field if none was
 * passed in, and it stores unknown field numbers as extension data. Enum fields are checked
 * against a fixed set of accepted numbers in both directions, and any other number throws.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
/// <summary>
/// The check is on the exact type, so an instance of a derived class throws here instead of being
/// written without its extra members.
/// </summary>
private static void Write(c2g.C_UpgradeCardPassiveSkillLvl.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_UpgradeCardPassiveSkillLvl.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_UpgradeCardPassiveSkillLvl.data), a.GetType());
}
int sId = a.sId;
// Zero is left off the wire. Because Read only assigns fields it finds, a missing field leaves
// whatever value the object already had. For example, sId = 5 writes the header for field 1 with
// wire type Variant and then the varint 5.
if (sId != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(sId, b);
}
int passiveIdx = a.passiveIdx;
if (passiveIdx != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(passiveIdx, b);
}
// Unknown fields captured by Read are written back after the known ones, so a message passes
// through this code without losing data that newer senders added.
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

/// <summary>
/// The argument a may be an existing instance, in which case incoming fields are merged into it and
/// overwrite matching members. If the same field number appears twice, the last value wins.
/// </summary>
private static c2g.C_UpgradeCardPassiveSkillLvl.data Read(c2g.C_UpgradeCardPassiveSkillLvl.data a, ProtoBuf.ProtoReader b){int fieldtype;
// ReadFieldHeader returns zero once the message ends, which stops the loop.
while ((fieldtype = b.ReadFieldHeader()) > 0) {
int value;
if (fieldtype == 1) {
// The object is created only when the first field arrives. It is registered with NoteObject before
// any member is assigned, which keeps the reader's record of created objects in step.
if (a == null) {
c2g.C_UpgradeCardPassiveSkillLvl.data created = new c2g.C_UpgradeCardPassiveSkillLvl.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
value = b.ReadInt32();
a.sId = value;
}
else {
if (fieldtype == 2) {
if (a == null) {
c2g.C_UpgradeCardPassiveSkillLvl.data created = new c2g.C_UpgradeCardPassiveSkillLvl.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
value = b.ReadInt32();
a.passiveIdx = value;
}
else {
// Field numbers other than 1 and 2 are kept on the object through AppendExtensionData rather than
// dropped.
if (a == null) {
c2g.C_UpgradeCardPassiveSkillLvl.data created = new c2g.C_UpgradeCardPassiveSkillLvl.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
}
// With empty input, or when the caller passed null, the method still returns a new default
// instance, so the result is never null.
if (a == null) {
c2g.C_UpgradeCardPassiveSkillLvl.data created = new c2g.C_UpgradeCardPassiveSkillLvl.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.C_UrlQueryCardInfo.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_UrlQueryCardInfo.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_UrlQueryCardInfo.data), a.GetType());
}
// This payload's sId is a long, so it uses the 64-bit varint writer. Values that need more than 32
// bits survive the round trip because Read uses ReadInt64.
long sId = a.sId;
if (sId != 0L) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt64(sId, b);
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.C_UrlQueryCardInfo.data Read(c2g.C_UrlQueryCardInfo.data a, ProtoBuf.ProtoReader b){int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (fieldtype == 1) {
if (a == null) {
c2g.C_UrlQueryCardInfo.data created = new c2g.C_UrlQueryCardInfo.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
long value = b.ReadInt64();
a.sId = value;
}
else {
if (a == null) {
c2g.C_UrlQueryCardInfo.data created = new c2g.C_UrlQueryCardInfo.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
if (a == null) {
c2g.C_UrlQueryCardInfo.data created = new c2g.C_UrlQueryCardInfo.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.C_UrlQueryFightReviewInfo.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_UrlQueryFightReviewInfo.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_UrlQueryFightReviewInfo.data), a.GetType());
}
long sId = a.sId;
if (sId != 0L) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt64(sId, b);
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.C_UrlQueryFightReviewInfo.data Read(c2g.C_UrlQueryFightReviewInfo.data a, ProtoBuf.ProtoReader b){int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (fieldtype == 1) {
if (a == null) {
c2g.C_UrlQueryFightReviewInfo.data created = new c2g.C_UrlQueryFightReviewInfo.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
long value = b.ReadInt64();
a.sId = value;
}
else {
if (a == null) {
c2g.C_UrlQueryFightReviewInfo.data created = new c2g.C_UrlQueryFightReviewInfo.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
if (a == null) {
c2g.C_UrlQueryFightReviewInfo.data created = new c2g.C_UrlQueryFightReviewInfo.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.C_UseEntertainCode.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_UseEntertainCode.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_UseEntertainCode.data), a.GetType());
}
string code = a.code;
// Null and the empty string are both omitted, so after a round trip the reader cannot tell which
// of the two the sender had.
if (code != null && code != "") {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
ProtoBuf.ProtoWriter.WriteString(code, b);
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.C_UseEntertainCode.data Read(c2g.C_UseEntertainCode.data a, ProtoBuf.ProtoReader b){int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (fieldtype == 1) {
if (a == null) {
c2g.C_UseEntertainCode.data created = new c2g.C_UseEntertainCode.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
string text = b.ReadString();
// A null string from the reader leaves the existing code value in place instead of clearing it.
if (text != null) {
a.code = text;
}
}
else {
if (a == null) {
c2g.C_UseEntertainCode.data created = new c2g.C_UseEntertainCode.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
if (a == null) {
c2g.C_UseEntertainCode.data created = new c2g.C_UseEntertainCode.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.C_UseItem.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_UseItem.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_UseItem.data), a.GetType());
}
int itemId = a.itemId;
if (itemId != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(itemId, b);
}
// The count is written as a plain Int32 varint. A negative count would therefore occupy the full
// ten-byte varint form.
int count = a.count;
if (count != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(count, b);
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.C_UseItem.data Read(c2g.C_UseItem.data a, ProtoBuf.ProtoReader b){int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
int value;
if (fieldtype == 1) {
if (a == null) {
c2g.C_UseItem.data created = new c2g.C_UseItem.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
value = b.ReadInt32();
a.itemId = value;
}
else {
if (fieldtype == 2) {
if (a == null) {
c2g.C_UseItem.data created = new c2g.C_UseItem.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
value = b.ReadInt32();
a.count = value;
}
else {
if (a == null) {
c2g.C_UseItem.data created = new c2g.C_UseItem.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
}
if (a == null) {
c2g.C_UseItem.data created = new c2g.C_UseItem.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

/// <summary>
/// This payload declares no fields of its own, so Write emits only previously captured extension
/// data.
/// </summary>
private static void Write(c2g.C_WorldBossDamageList.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_WorldBossDamageList.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_WorldBossDamageList.data), a.GetType());
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.C_WorldBossDamageList.data Read(c2g.C_WorldBossDamageList.data a, ProtoBuf.ProtoReader b){int fieldtype;
// Every field number counts as unknown here. Each field is stored as extension data, and the
// instance is created on the first one.
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (a == null) {
c2g.C_WorldBossDamageList.data created = new c2g.C_WorldBossDamageList.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
if (a == null) {
c2g.C_WorldBossDamageList.data created = new c2g.C_WorldBossDamageList.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.C_WorldBossInspiring.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.C_WorldBossInspiring.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.C_WorldBossInspiring.data), a.GetType());
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.C_WorldBossInspiring.data Read(c2g.C_WorldBossInspiring.data a, ProtoBuf.ProtoReader b){int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (a == null) {
c2g.C_WorldBossInspiring.data created = new c2g.C_WorldBossInspiring.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
if (a == null) {
c2g.C_WorldBossInspiring.data created = new c2g.C_WorldBossInspiring.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.S_AcceptEntertainPrize.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.S_AcceptEntertainPrize.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AcceptEntertainPrize.data), a.GetType());
}
int refId = a.refId;
if (refId != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(refId, b);
}
Boolean success = a.success;
// Only true is written. A false flag leaves field 2 off the wire, and the reader then keeps the
// object's existing value.
if (success) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteBoolean(success, b);
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.S_AcceptEntertainPrize.data Read(c2g.S_AcceptEntertainPrize.data a, ProtoBuf.ProtoReader b){int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (fieldtype == 1) {
if (a == null) {
c2g.S_AcceptEntertainPrize.data created = new c2g.S_AcceptEntertainPrize.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
int value = b.ReadInt32();
a.refId = value;
}
else {
if (fieldtype == 2) {
if (a == null) {
c2g.S_AcceptEntertainPrize.data created = new c2g.S_AcceptEntertainPrize.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
Boolean flag;
flag = b.ReadBoolean();
a.success = flag;
}
else {
if (a == null) {
c2g.S_AcceptEntertainPrize.data created = new c2g.S_AcceptEntertainPrize.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
}
if (a == null) {
c2g.S_AcceptEntertainPrize.data created = new c2g.S_AcceptEntertainPrize.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.S_AcceptRequest.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.S_AcceptRequest.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AcceptRequest.data), a.GetType());
}
core.ProtoEnum.GuildAcceptJoinResult result = a.result;
// Unlike the integer fields, the header for field 1 is written every time, even when the enum
// holds 0.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
// Only the numbers 0 through 5 are accepted. Any other value, such as 6, reaches
// ThrowEnumException after the header has already been written to b.
switch ((int)result) {
case 0:
case 1:
case 2:
case 3:
case 4:
case 5:
ProtoBuf.ProtoWriter.WriteInt32((int)result, b);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(b, result);
break;
}
int cid = a.cid;
if (cid != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(cid, b);
}
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}

private static c2g.S_AcceptRequest.data Read(c2g.S_AcceptRequest.data a, ProtoBuf.ProtoReader b){int value;
// result is declared outside the loop and starts at the enum's default. It is reassigned only when
// field 1 holds an accepted number.
core.ProtoEnum.GuildAcceptJoinResult result = default(core.ProtoEnum.GuildAcceptJoinResult);
int fieldtype;
while ((fieldtype = b.ReadFieldHeader()) > 0) {
if (fieldtype == 1) {
if (a == null) {
c2g.S_AcceptRequest.data created = new c2g.S_AcceptRequest.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
value = b.ReadInt32();
// An incoming number outside 0 through 5 goes to ThrowEnumException instead of being cast into the
// enum unchecked.
switch (value) {
case 0:
case 1:
case 2:
case 3:
case 4:
case 5:
result = (core.ProtoEnum.GuildAcceptJoinResult)value;
break;
default:
b.ThrowEnumException(typeof(core.ProtoEnum.GuildAcceptJoinResult), value);
break;
}
// If field 1 appears more than once, each occurrence is validated and assigned in turn, so the
// last one is kept.
a.result = result;
}
else {
if (fieldtype == 2) {
if (a == null) {
c2g.S_AcceptRequest.data created = new c2g.S_AcceptRequest.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
// The cid field is read as a plain Int32 with no range check. It is written back only when
// non-zero.
value = b.ReadInt32();
a.cid = value;
}
else {
if (a == null) {
c2g.S_AcceptRequest.data created = new c2g.S_AcceptRequest.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
b.AppendExtensionData(a);
}
}
}
if (a == null) {
c2g.S_AcceptRequest.data created = new c2g.S_AcceptRequest.data();
ProtoBuf.ProtoReader.NoteObject(created, b);
a = created;
}
return a;
}

private static void Write(c2g.S_AccountMoveOut.data a, ProtoBuf.ProtoWriter b){if(a.GetType() != typeof(c2g.S_AccountMoveOut.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_AccountMoveOut.data), a.GetType());
}
core.ProtoEnum.GeneralErrorResult ret = a.ret;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
// The accepted set starts at 1 and has gaps: 0, 17, 27 through 29, and 38 through 39 are absent,
// as is anything above 54. An enum left at 0 therefore makes Write throw instead of writing the
// default.
switch ((int)ret) {
case 1:
case 2:
case 3:
case 4:
case 5:
case 6:
case 7:
case 8:
case 9:
case 10:
case 11:
case 12:
case 13:
case 14:
case 15:
case 16:
case 18:
case 19:
case 20:
case 21:
case 22:
case 23:
case 24:
case 25:
case 26:
case 30:
case 31:
case 32:
case 33:
case 34:
case 35:
case 36:
case 37:
case 40:
case 41:
case 42:
case 43:
case 44:
case 45:
case 46:
case 47:
case 48:
case 49:
case 50:
case 51:
case 52:
case 53:
case 54:
ProtoBuf.ProtoWriter.WriteInt32((int)ret, b);
break;
default:
ProtoBuf.ProtoWriter.ThrowEnumException(b, ret);
break;
}
string pwd = a.pwd;
// An empty pwd is treated the same as a null pwd and is not written. A non-empty string goes out
// as field 2 with the length-delimited String wire type.
if (pwd != null && pwd != "") {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
ProtoBuf.ProtoWriter.WriteString(pwd, b);
}
int remain = a.remain;
// A remain of zero is omitted like the other integer fields. Non-zero values, including negative
// ones, go out as field 3.
if (remain != 0) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
ProtoBuf.ProtoWriter.WriteInt32(remain, b);
}
// Extension data goes last, after field 3, matching the order used by every other Write here.
ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
}
}
