/*
 * Encodes and decodes, in protobuf wire format, several c2g response messages and a boss-reward
 * message, as static Read and Write overloads on a protobuf-net TypeModel subclass. A Write method
 * first checks the object's exact runtime type, then emits each set field in field-number order
 * and finally appends any stored extension data. A Read method loops over field headers, creates
 * and registers its target object the first time it needs one, and keeps unknown fields as
 * extension data. Nested messages and lists of messages go through the Read or Write overload for
 * their own type, framed by a StartSubItem and EndSubItem token pair.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer: ProtoBuf.Meta.TypeModel {
/// <summary>
/// Fills obj from the reader. obj may be null on entry, in which case a new data instance is built
/// lazily by whichever branch runs first, or after the loop if no field runs.
/// </summary>
private static c2g.S_ReceiveBossLevelRewards.data Read(c2g.S_ReceiveBossLevelRewards.data obj, ProtoBuf.ProtoReader reader){
int field;
// ReadFieldHeader returns zero at the end of the current message or sub-item, so the loop stops
// there. Field numbers seen in any order are handled, and a field seen twice is read twice, so the
// later scalar value wins.
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // success
{
// Creates the instance only when a field actually arrives and registers it with the reader through
// NoteObject right away, before any nested reads that might refer to it.
if ((object) obj == null) {
obj = new c2g.S_ReceiveBossLevelRewards.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
bool success = reader.ReadBoolean();
obj.success = success;
        break;
}
case 2: // sId
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveBossLevelRewards.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
int sId = reader.ReadInt32();
obj.sId = sId;
        break;
}
case 3: // prizeList
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveBossLevelRewards.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
if (prizeList == null) {
prizeList = new System.Collections.Generic.List<core.FightPrize.data>();
}
// Each list element is a length-delimited sub-item. After one element, TryReadFieldHeader(3)
// consumes the next header only if it is also field 3, so adjacent entries are read in one pass
// and any other header is left for the outer loop.
do {
ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes the element reader build a fresh FightPrize.data for every entry instead of
// merging into an earlier one.
core.FightPrize.data item = ProtobufSerializer.Read((core.FightPrize.data) null, reader);
ProtoBuf.ProtoReader.EndSubItem(token, reader);
prizeList.Add(item);
} while(reader.TryReadFieldHeader(3));
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveBossLevelRewards.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
// Any field number not handled above is stored on obj through IExtensible, so a later Write can
// emit it again through AppendExtensionData.
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
// A message with no fields at all still yields a new, registered instance, so callers get an
// object back, not null.
if ((object) obj == null) {
obj = new c2g.S_ReceiveBossLevelRewards.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Writes S_ReceiveFriendGift.data as field 1 (success) and field 2 (name); obj must be non-null
/// because GetType is called on it.
/// </summary>
private static void Write(c2g.S_ReceiveFriendGift.data obj, ProtoBuf.ProtoWriter writer){
// The check throws for any subclass, since this writer only knows the fields of this exact type
// and would drop a subclass's extra fields without notice.
if (((object) obj.GetType()) != typeof(c2g.S_ReceiveFriendGift.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceiveFriendGift.data), (obj.GetType()));
}
bool success = obj.success;
// false is not written. A reader that never sees field 1 leaves success at its default, so true
// and false both survive a round trip.
if (success) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
}
string name = obj.name;
// Both null and the empty string are left out of the output, so after a round trip either one
// comes back as whatever value name has on a freshly constructed object.
if (name != null && name != "") {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.ProtoWriter.WriteString(name, writer);
}
// Extension data comes after the known fields, so any unknown fields kept from an earlier Read are
// appended after fields 1 and 2.
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
private static c2g.S_ReceiveFriendGift.data Read(c2g.S_ReceiveFriendGift.data obj, ProtoBuf.ProtoReader reader){
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // success
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveFriendGift.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
bool success = reader.ReadBoolean();
obj.success = success;
        break;
}
case 2: // name
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveFriendGift.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
string name;
name = reader.ReadString();
// A null result leaves any value already in obj.name in place.
if (name != null) {
obj.name = name;
}
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveFriendGift.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_ReceiveFriendGift.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Single-field message: succ is written as field 1 only when true, then the extension data
/// follows.
/// </summary>
private static void Write(c2g.S_ReceiveGuildWorshipReward.data obj, ProtoBuf.ProtoWriter writer){
if (((object) obj.GetType()) != typeof(c2g.S_ReceiveGuildWorshipReward.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceiveGuildWorshipReward.data), (obj.GetType()));
}
bool succ = obj.succ;
if (succ) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(succ, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
/// <summary>
/// Reading mirrors the writer. An absent field 1 leaves succ false, and any other field number goes
/// to the extension data.
/// </summary>
private static c2g.S_ReceiveGuildWorshipReward.data Read(c2g.S_ReceiveGuildWorshipReward.data obj, ProtoBuf.ProtoReader reader){
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // succ
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveGuildWorshipReward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
bool succ = reader.ReadBoolean();
obj.succ = succ;
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveGuildWorshipReward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_ReceiveGuildWorshipReward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Writes prizeList as repeated field 1. A null list writes nothing for that field, and an empty
/// list writes nothing as well.
/// </summary>
private static void Write(c2g.S_ReceivePrizes.data obj, ProtoBuf.ProtoWriter writer){
if (((object) obj.GetType()) != typeof(c2g.S_ReceivePrizes.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceivePrizes.data), (obj.GetType()));
}
System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
if (prizeList != null) {
foreach (core.FightPrize.data item in prizeList){
// Every element gets its own field-1 header with the length-delimited wire type. For example, two
// prizes produce two separate field-1 records, not one packed block.
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
// The token returned by StartSubItem must be passed to the matching EndSubItem. It brackets the
// nested write so that the element's length can be recorded around its bytes.
ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((item), writer);
ProtobufSerializer.Write(item, writer);
ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
/// <summary>
/// Reads prizeList from field 1 using the same element loop as the boss-reward reader, with
/// TryReadFieldHeader(1) continuing over adjacent entries.
/// </summary>
private static c2g.S_ReceivePrizes.data Read(c2g.S_ReceivePrizes.data obj, ProtoBuf.ProtoReader reader){
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // prizeList
{
if ((object) obj == null) {
obj = new c2g.S_ReceivePrizes.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
if (prizeList == null) {
prizeList = new System.Collections.Generic.List<core.FightPrize.data>();
}
do {
ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
core.FightPrize.data item = ProtobufSerializer.Read((core.FightPrize.data) null, reader);
ProtoBuf.ProtoReader.EndSubItem(token, reader);
prizeList.Add(item);
} while(reader.TryReadFieldHeader(1));
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_ReceivePrizes.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_ReceivePrizes.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Writes only the success flag as field 1 when true, followed by the extension data.
/// </summary>
private static void Write(c2g.S_ReceiveSweepEndlessPrize.data obj, ProtoBuf.ProtoWriter writer){
if (((object) obj.GetType()) != typeof(c2g.S_ReceiveSweepEndlessPrize.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceiveSweepEndlessPrize.data), (obj.GetType()));
}
bool success = obj.success;
if (success) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
/// <summary>
/// Builds S_ReceiveSweepEndlessPrize.data, setting success from field 1 and keeping every other
/// field as extension data.
/// </summary>
private static c2g.S_ReceiveSweepEndlessPrize.data Read(c2g.S_ReceiveSweepEndlessPrize.data obj, ProtoBuf.ProtoReader reader){
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // success
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveSweepEndlessPrize.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
bool success = reader.ReadBoolean();
obj.success = success;
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveSweepEndlessPrize.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_ReceiveSweepEndlessPrize.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Writes fields 1 through 5 in order. The scalars are omitted at their defaults (false or 0), so a
/// zero sceneId, difficulty or star is not sent and reads back as 0.
/// </summary>
private static void Write(c2g.S_ReceiveTripleStarAward.data obj, ProtoBuf.ProtoWriter writer){
if (((object) obj.GetType()) != typeof(c2g.S_ReceiveTripleStarAward.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_ReceiveTripleStarAward.data), (obj.GetType()));
}
bool success = obj.success;
if (success) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteBoolean(success, writer);
}
int sceneId = obj.sceneId;
if (sceneId != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(sceneId, writer);
}
int difficulty = obj.difficulty;
if (difficulty != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(difficulty, writer);
}
int star = obj.star;
if (star != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(star, writer);
}
System.Collections.Generic.List<int> prizeList = obj.prizeList;
if (prizeList != null) {
// The int list is written unpacked, with one field-5 varint record per value. For example, [3, 7]
// becomes two records: header 5 then 3, and header 5 then 7.
foreach (int prize in prizeList){
ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(prize, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
/// <summary>
/// Reads S_ReceiveTripleStarAward.data. The scalar fields overwrite obj's values, and prizeList
/// accepts both the packed and the unpacked repeated forms.
/// </summary>
private static c2g.S_ReceiveTripleStarAward.data Read(c2g.S_ReceiveTripleStarAward.data obj, ProtoBuf.ProtoReader reader){
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // success
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
bool success = reader.ReadBoolean();
obj.success = success;
        break;
}
case 2: // sceneId
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
int sceneId = reader.ReadInt32();
obj.sceneId = sceneId;
        break;
}
case 3: // difficulty
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
int difficulty = reader.ReadInt32();
obj.difficulty = difficulty;
        break;
}
case 4: // star
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
int star = reader.ReadInt32();
obj.star = star;
        break;
}
case 5: // prizeList
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
System.Collections.Generic.List<int> prizeList = obj.prizeList;
if (prizeList == null) {
prizeList = new System.Collections.Generic.List<int>();
}
// A length-delimited wire type means the packed form, where one field-5 record holds several
// varints; other wire types carry a single value after each header.
if (reader.WireType == ProtoBuf.WireType.String) {
ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
// Packed case: values are read until the sub-item is used up. For example, a packed block holding
// 3 and 7 adds 3 and then 7, then HasSubValue returns false.
while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader)){
prizeList.Add(reader.ReadInt32());
}
ProtoBuf.ProtoReader.EndSubItem(token, reader);
} else {
// Unpacked case: the header for the first value has already been read, and TryReadFieldHeader(5)
// pulls in each value that directly follows with its own field-5 header.
do {
prizeList.Add(reader.ReadInt32());
} while(reader.TryReadFieldHeader(5));
}
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_ReceiveTripleStarAward.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Writes info as a single nested message in field 1 when non-null, and lotterys as repeated nested
/// messages in field 2, each element in its own sub-item.
/// </summary>
private static void Write(c2g.S_RechargeLotteryPanel.data obj, ProtoBuf.ProtoWriter writer){
if (((object) obj.GetType()) != typeof(c2g.S_RechargeLotteryPanel.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RechargeLotteryPanel.data), (obj.GetType()));
}
core.RLActivityInfo.data info = obj.info;
if (info != null) {
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoWriter.StartSubItem((info), writer);
ProtobufSerializer.Write(info, writer);
ProtoBuf.ProtoWriter.EndSubItem(infoToken, writer);
}
// A null list is skipped entirely. The elements are written in list order, so readers rebuild them
// in the same order.
System.Collections.Generic.List<core.RLActivityLottery.data> lotterys = obj.lotterys;
if (lotterys != null) {
foreach (core.RLActivityLottery.data lottery in lotterys){
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
ProtoBuf.SubItemToken lotteryToken = ProtoBuf.ProtoWriter.StartSubItem((lottery), writer);
ProtobufSerializer.Write(lottery, writer);
ProtoBuf.ProtoWriter.EndSubItem(lotteryToken, writer);
}
}
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
/// <summary>
/// Reads the panel message. Field 1 is decoded as one nested message, while each field-2 record
/// appends one lottery entry.
/// </summary>
private static c2g.S_RechargeLotteryPanel.data Read(c2g.S_RechargeLotteryPanel.data obj, ProtoBuf.ProtoReader reader){
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // info
{
if ((object) obj == null) {
obj = new c2g.S_RechargeLotteryPanel.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
core.RLActivityInfo.data info;
ProtoBuf.SubItemToken infoToken = ProtoBuf.ProtoReader.StartSubItem(reader);
// Unlike the list elements, which are read starting from null, the current obj.info is handed to
// the nested reader.
info = ProtobufSerializer.Read(obj.info, reader);
ProtoBuf.ProtoReader.EndSubItem(infoToken, reader);
// obj.info is replaced only when the nested read returns a non-null value.
if (info != null) {
obj.info = info;
}
        break;
}
case 2: // lotterys
{
if ((object) obj == null) {
obj = new c2g.S_RechargeLotteryPanel.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
System.Collections.Generic.List<core.RLActivityLottery.data> lotterys = obj.lotterys;
if (lotterys == null) {
lotterys = new System.Collections.Generic.List<core.RLActivityLottery.data>();
}
// The same adjacent-entry loop as the prize lists, here keyed on field 2. Each lottery entry is
// read from null into a new object.
do {
ProtoBuf.SubItemToken lotteryToken = ProtoBuf.ProtoReader.StartSubItem(reader);
core.RLActivityLottery.data lottery = ProtobufSerializer.Read((core.RLActivityLottery.data) null, reader);
ProtoBuf.ProtoReader.EndSubItem(lotteryToken, reader);
lotterys.Add(lottery);
} while(reader.TryReadFieldHeader(2));
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_RechargeLotteryPanel.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_RechargeLotteryPanel.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
/// <summary>
/// Writes result as field 1 on every call, with no default check, and writes gold as field 2 only
/// when it is non-zero.
/// </summary>
private static void Write(c2g.S_RecycleItem.data obj, ProtoBuf.ProtoWriter writer){
if (((object) obj.GetType()) != typeof(c2g.S_RecycleItem.data)) {
ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(c2g.S_RecycleItem.data), (obj.GetType()));
}
core.ProtoEnum.ItemRecycleResult result = obj.result;
ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
// Each enum member is mapped to a fixed wire number from 1 to 14, so the wire form does not depend
// on the enum's underlying values. For example, BIND is always written as 4.
switch (result) {
case core.ProtoEnum.ItemRecycleResult.INVAILD:
{
ProtoBuf.ProtoWriter.WriteInt32(1, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.WRONG_ITEM:
{
ProtoBuf.ProtoWriter.WriteInt32(2, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.WRONG_TYPE:
{
ProtoBuf.ProtoWriter.WriteInt32(3, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.BIND:
{
ProtoBuf.ProtoWriter.WriteInt32(4, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.FIVE_STAR:
{
ProtoBuf.ProtoWriter.WriteInt32(5, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.ALL_FIVE_STAR:
{
ProtoBuf.ProtoWriter.WriteInt32(6, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.HUNDRED_COLORED_STONE:
{
ProtoBuf.ProtoWriter.WriteInt32(7, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.MUTIPLE:
{
ProtoBuf.ProtoWriter.WriteInt32(8, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.EQUIPED_MOST_POWERFUL:
{
ProtoBuf.ProtoWriter.WriteInt32(9, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.OUT_OF_PRIORITY:
{
ProtoBuf.ProtoWriter.WriteInt32(10, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.ITEM_WHICH_HAVE_SUCH_SUIT:
{
ProtoBuf.ProtoWriter.WriteInt32(11, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.MUT_PIECE:
{
ProtoBuf.ProtoWriter.WriteInt32(12, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.NO_AFFECT_TWO:
{
ProtoBuf.ProtoWriter.WriteInt32(13, writer);
        break;
}
case core.ProtoEnum.ItemRecycleResult.NO_AFFECT_THREE:
{
ProtoBuf.ProtoWriter.WriteInt32(14, writer);
        break;
}
// A result matching none of the listed members goes to ThrowEnumException. The field header has
// already been written at that point, so the writer has partial output for this message.
default:
{
ProtoBuf.ProtoWriter.ThrowEnumException(writer, result);
        break;
}
}
int gold = obj.gold;
if (gold != default(int)) {
ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
ProtoBuf.ProtoWriter.WriteInt32(gold, writer);
}
ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) obj), writer);
}
/// <summary>
/// Decodes S_RecycleItem.data. result is first kept in a local variable and is stored on obj only
/// after its wire number has been mapped.
/// </summary>
private static c2g.S_RecycleItem.data Read(c2g.S_RecycleItem.data obj, ProtoBuf.ProtoReader reader){
// Starts at the enum default. When field 1 never arrives, obj.result is not touched by this
// method.
core.ProtoEnum.ItemRecycleResult result = default(core.ProtoEnum.ItemRecycleResult);
int field;
while((field = reader.ReadFieldHeader()) > 0){
switch (field) {
case 1: // result
{
if ((object) obj == null) {
obj = new c2g.S_RecycleItem.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
// Maps the wire number back to the member. For example, 9 becomes EQUIPED_MOST_POWERFUL and 12
// becomes MUT_PIECE, the inverse of the writer's table.
int value = reader.ReadInt32();
switch (value) {
case 1:
{
result = core.ProtoEnum.ItemRecycleResult.INVAILD;
        break;
}
case 2:
{
result = core.ProtoEnum.ItemRecycleResult.WRONG_ITEM;
        break;
}
case 3:
{
result = core.ProtoEnum.ItemRecycleResult.WRONG_TYPE;
        break;
}
case 4:
{
result = core.ProtoEnum.ItemRecycleResult.BIND;
        break;
}
case 5:
{
result = core.ProtoEnum.ItemRecycleResult.FIVE_STAR;
        break;
}
case 6:
{
result = core.ProtoEnum.ItemRecycleResult.ALL_FIVE_STAR;
        break;
}
case 7:
{
result = core.ProtoEnum.ItemRecycleResult.HUNDRED_COLORED_STONE;
        break;
}
case 8:
{
result = core.ProtoEnum.ItemRecycleResult.MUTIPLE;
        break;
}
case 9:
{
result = core.ProtoEnum.ItemRecycleResult.EQUIPED_MOST_POWERFUL;
        break;
}
case 10:
{
result = core.ProtoEnum.ItemRecycleResult.OUT_OF_PRIORITY;
        break;
}
case 11:
{
result = core.ProtoEnum.ItemRecycleResult.ITEM_WHICH_HAVE_SUCH_SUIT;
        break;
}
case 12:
{
result = core.ProtoEnum.ItemRecycleResult.MUT_PIECE;
        break;
}
case 13:
{
result = core.ProtoEnum.ItemRecycleResult.NO_AFFECT_TWO;
        break;
}
case 14:
{
result = core.ProtoEnum.ItemRecycleResult.NO_AFFECT_THREE;
        break;
}
// Wire numbers outside 1 to 14, including 0 and negative values, are passed to ThrowEnumException
// together with the enum type and the raw value.
default:
{
reader.ThrowEnumException(typeof(core.ProtoEnum.ItemRecycleResult), value);
        break;
}
}
// Stores the mapped value. If field 1 is repeated, each occurrence replaces the previous one.
obj.result = result;
        break;
}
case 2: // gold
{
if ((object) obj == null) {
obj = new c2g.S_RecycleItem.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
// gold is read as a varint int32. Because the writer omits a zero gold, an absent field 2
// corresponds to a gold value of 0.
int gold = reader.ReadInt32();
obj.gold = gold;
        break;
}
default:
{
if ((object) obj == null) {
obj = new c2g.S_RecycleItem.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
reader.AppendExtensionData(((ProtoBuf.IExtensible) obj));
        break;
}
}
}
if ((object) obj == null) {
obj = new c2g.S_RecycleItem.data();
ProtoBuf.ProtoReader.NoteObject(((object) obj), reader);
}
return obj;
}
}
