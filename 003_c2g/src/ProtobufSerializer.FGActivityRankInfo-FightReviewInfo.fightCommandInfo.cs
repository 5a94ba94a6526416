/*
 * Converts several game message classes to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader, with one Write and one Read overload per class. Each Write emits
 * fields in ascending field-number order. Nested messages are written as length-delimited
 * sub-items by recursing into the matching overload, and any retained unknown fields are appended
 * last. Each Read loops over field headers until the reader reports none, dispatches on the field
 * number, creates the target object on first need and registers it through NoteObject, and stores
 * unrecognised fields as extension data. The fight review message reaches most of the other
 * overloads here: through its two side records (which hold card records) and through its prize and
 * command lists.
 */
using System; using System.Collections.Generic;
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
 /// <summary>
 /// Writes the rank record as five fields. The four integers are emitted even when zero, so a
 /// default value still costs a header and a byte. The name is emitted only when it is non-null.
 /// For example, rank 3 becomes the header byte 8 ((1 &lt;&lt; 3) | varint wire type 0) followed by
 /// the byte 3.
 /// </summary>
 private static void Write(core.FGActivityRankInfo.data value, ProtoBuf.ProtoWriter writer) {
  // Only the exact declared type passes this check; a derived instance is handed to
  // ThrowUnexpectedSubtype instead of being written with this class's field layout.
  if (value.GetType() != typeof(core.FGActivityRankInfo.data)) ThrowUnexpectedSubtype(typeof(core.FGActivityRankInfo.data), value.GetType());
  var rank = value.rank;
  // Varint encoding keeps small non-negative values short. Under the protobuf standard, a negative
  // int32 is sign-extended and takes ten bytes.
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(rank, writer);
  var cid = value.cid;
  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(cid, writer);
  var name = value.name;
  // A null name produces no field 3 at all. On reading, an absent field leaves whatever name the
  // target already had.
  if (name != null) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
   ProtoBuf.ProtoWriter.WriteString(name, writer);
  }
  var icon = value.icon;
  ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(icon, writer);
  var score = value.score;
  ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(score, writer);
  // Re-emits the unknown fields that Read's default branch captured, so fields this code does not
  // know survive a read-then-write round trip.
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
 /// <summary>
 /// The caller passes either null, to get a fresh object, or an existing instance to merge into.
 /// Scalar fields are overwritten, so if a field number repeats in the stream, the last value wins.
 /// </summary>
 private static core.FGActivityRankInfo.data Read(core.FGActivityRankInfo.data value, ProtoBuf.ProtoReader reader) {
  int field;
  // ReadFieldHeader returns zero at the end of the current message or sub-item, which is what
  // stops the loop inside nested reads.
  while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
  case 1:
   // The object is created only when the first field arrives, and NoteObject registers it with the
   // reader immediately after construction, before any field is assigned.
   if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var number = reader.ReadInt32();
   value.rank = number;
   break;
  case 2:
   if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.cid = number;
   break;
  case 3:
   if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var text = reader.ReadString();
   // Assignment is guarded, so a null result from ReadString leaves an earlier name in place.
   if (text != null) value.name = text;
   break;
  case 4:
   if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.icon = number;
   break;
  case 5:
   if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.score = number;
   break;
  // Unknown field numbers are not skipped; they are stored on the object so that Write's
  // AppendExtensionData can reproduce them.
  default:
   if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   reader.AppendExtensionData(value);
   break;
  }
  // A message with zero fields still yields a new instance, so this method never returns null.
  if (value == null) { value = new core.FGActivityRankInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
  return value;
 }
 /// <summary>
 /// Writes the check record: a time integer, then each card as its own field-2 entry. A null or
 /// empty card list writes nothing for field 2.
 /// </summary>
 private static void Write(core.FightCheck.data value, ProtoBuf.ProtoWriter writer) {
  if (value.GetType() != typeof(core.FightCheck.data)) ThrowUnexpectedSubtype(typeof(core.FightCheck.data), value.GetType());
  var checkTime = value.checkTime;
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(checkTime, writer);
  var cards = value.cards;
  if (cards != null) foreach (var card in cards) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
   // StartSubItem opens a length-delimited region and EndSubItem closes it with the byte length of
   // the nested Write's output. The token pairs the two calls, so they must nest in matching
   // order.
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
   Write(card, writer);
   ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
 /// <summary>
 /// Reads the check record. Card elements are decoded by the CardCheck overload, and each element
 /// starts from null.
 /// </summary>
 private static core.FightCheck.data Read(core.FightCheck.data value, ProtoBuf.ProtoReader reader) {
  int field;
  while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
  case 1:
   if (value == null) { value = new core.FightCheck.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var number = reader.ReadInt32();
   value.checkTime = number;
   break;
  case 2:
   if (value == null) { value = new core.FightCheck.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var cards = value.cards;
   if (cards == null) cards = new List<core.CardCheck.data>();
   // Remembers the current field number so the loop below can recognise further elements of the
   // same repeated field.
   number = reader.FieldNumber;
   // The first element's header has already been consumed by ReadFieldHeader. TryReadFieldHeader
   // consumes the next header only when it carries the same number, so a run of adjacent field-2
   // items is read in one pass. A non-adjacent field-2 item re-enters this case later.
   do { var token = ProtoBuf.ProtoReader.StartSubItem(reader);
    // Passing null makes every element a fresh object instead of merging successive items into
    // one.
    var card = Read((core.CardCheck.data)null, reader);
    ProtoBuf.ProtoReader.EndSubItem(token, reader);
    cards.Add(card);
   } while (reader.TryReadFieldHeader(number));
   break;
  default:
   if (value == null) { value = new core.FightCheck.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   reader.AppendExtensionData(value);
   break;
  }
  if (value == null) { value = new core.FightCheck.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
  return value;
 }
 /// <summary>
 /// Writes a flat prize record of three integers, with no nested messages and no optional fields.
 /// </summary>
 private static void Write(core.FightPrize.data value, ProtoBuf.ProtoWriter writer) {
  if (value.GetType() != typeof(core.FightPrize.data)) ThrowUnexpectedSubtype(typeof(core.FightPrize.data), value.GetType());
  var prizeType = value.prizeType;
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(prizeType, writer);
  var prizeID = value.prizeID;
  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(prizeID, writer);
  var amount = value.amount;
  ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(amount, writer);
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
 /// <summary>
 /// Reads a prize record using the same lazy-creation and last-value-wins rules as the rank reader.
 /// </summary>
 private static core.FightPrize.data Read(core.FightPrize.data value, ProtoBuf.ProtoReader reader) {
  int field;
  while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
  case 1:
   if (value == null) { value = new core.FightPrize.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var number = reader.ReadInt32();
   value.prizeType = number;
   break;
  case 2:
   if (value == null) { value = new core.FightPrize.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.prizeID = number;
   break;
  case 3:
   if (value == null) { value = new core.FightPrize.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.amount = number;
   break;
  default:
   if (value == null) { value = new core.FightPrize.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   reader.AppendExtensionData(value);
   break;
  }
  if (value == null) { value = new core.FightPrize.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
  return value;
 }
 /// <summary>
 /// Writes the fight review: result and refId as integers, then the challenger and defender sides,
 /// the reward list and the command list. This method writes no fields 3 or 4; if they appear in
 /// input, Read keeps them as extension data, which is re-emitted at the end.
 /// </summary>
 private static void Write(core.FightReviewInfo.data value, ProtoBuf.ProtoWriter writer) {
  if (value.GetType() != typeof(core.FightReviewInfo.data)) ThrowUnexpectedSubtype(typeof(core.FightReviewInfo.data), value.GetType());
  var result = value.result;
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(result, writer);
  var refId = value.refId;
  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(refId, writer);
  var challenger = value.challenger;
  if (challenger != null) {
   // Challenger and defender share the factionSideInfo overload, so only field numbers 5 and 6
   // tell the two sides apart on the wire. A null side is simply absent.
   ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, writer);
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(challenger, writer);
   Write(challenger, writer);
   ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
  var defender = value.defender;
  if (defender != null) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(defender, writer);
   Write(defender, writer);
   ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
  var reward = value.reward;
  if (reward != null) foreach (var prize in reward) {
   // Every prize gets its own field-7 header and length-delimited body; the list is not packed
   // into one block.
   ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prize, writer);
   Write(prize, writer);
   ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
  var cmds = value.cmds;
  if (cmds != null) foreach (var cmd in cmds) {
   // Commands are written the same way under field 8, each one encoded by the fightCommandInfo
   // overload.
   ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(cmd, writer);
   Write(cmd, writer);
   ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
 /// <summary>
 /// Reads the fight review. Singular sub-messages merge into the side objects already present,
 /// while each list element is read as a new object.
 /// </summary>
 private static core.FightReviewInfo.data Read(core.FightReviewInfo.data value, ProtoBuf.ProtoReader reader) {
  int field;
  while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
  case 1:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var number = reader.ReadInt32();
   value.result = number;
   break;
  case 2:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.refId = number;
   break;
  case 5:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   // The existing challenger is passed in, so a second field-5 occurrence merges into the same
   // side object rather than replacing it. This follows protobuf's merge rule for singular
   // embedded messages.
   var challenger = value.challenger;
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
   // The token from StartSubItem bounds the nested read, so the side's ReadFieldHeader loop stops
   // at the sub-item's length instead of consuming the parent's remaining fields.
   core.FightReviewInfo.factionSideInfo readChallenger = Read(challenger, reader);
   ProtoBuf.ProtoReader.EndSubItem(token, reader);
   if (readChallenger != null) value.challenger = readChallenger;
   break;
  case 6:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var defender = value.defender;
   token = ProtoBuf.ProtoReader.StartSubItem(reader);
   core.FightReviewInfo.factionSideInfo readDefender = Read(defender, reader);
   ProtoBuf.ProtoReader.EndSubItem(token, reader);
   if (readDefender != null) value.defender = readDefender;
   break;
  case 7:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var reward = value.reward;
   if (reward == null) reward = new List<core.FightPrize.data>();
   // Same adjacent-run pattern as the card lists: a consecutive sequence of field-7 prizes is read
   // in one pass, each prize from null.
   number = reader.FieldNumber;
   do { var prizeToken = ProtoBuf.ProtoReader.StartSubItem(reader);
    var prize = Read((core.FightPrize.data)null, reader);
    ProtoBuf.ProtoReader.EndSubItem(prizeToken, reader);
    reward.Add(prize);
   } while (reader.TryReadFieldHeader(number));
   break;
  case 8:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var cmds = value.cmds;
   if (cmds == null) cmds = new List<core.FightReviewInfo.fightCommandInfo>();
   // Commands under field 8 follow the same run-reading pattern, each decoded into a new
   // fightCommandInfo by passing null.
   number = reader.FieldNumber;
   do { var cmdToken = ProtoBuf.ProtoReader.StartSubItem(reader);
    var cmd = Read((core.FightReviewInfo.fightCommandInfo)null, reader);
    ProtoBuf.ProtoReader.EndSubItem(cmdToken, reader);
    cmds.Add(cmd);
   } while (reader.TryReadFieldHeader(number));
   break;
  default:
   if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   reader.AppendExtensionData(value);
   break;
  }
  if (value == null) { value = new core.FightReviewInfo.data(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
  return value;
 }
 /// <summary>
 /// Writes one side of the fight. Here cid is a 64-bit varint, unlike the 32-bit cid of the rank
 /// record, and Read's case 1 uses ReadInt64 to match. Field numbers jump from 5 to 9 for the card
 /// list.
 /// </summary>
 private static void Write(core.FightReviewInfo.factionSideInfo value, ProtoBuf.ProtoWriter writer) {
  if (value.GetType() != typeof(core.FightReviewInfo.factionSideInfo)) ThrowUnexpectedSubtype(typeof(core.FightReviewInfo.factionSideInfo), value.GetType());
  var cid = value.cid;
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt64(cid, writer);
  var icon = value.icon;
  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(icon, writer);
  var name = value.name;
  // As with the rank record, a null name omits field 3 entirely instead of writing an empty
  // string.
  if (name != null) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
   ProtoBuf.ProtoWriter.WriteString(name, writer);
  }
  var teamLevel = value.teamLevel;
  ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(teamLevel, writer);
  var score = value.score;
  ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(score, writer);
  var cards = value.cards;
  if (cards != null) foreach (var card in cards) {
   // Each card is written under field 9 as its own length-delimited sub-item, encoded by the
   // fightCardInfo overload.
   ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer);
   ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(card, writer);
   Write(card, writer);
   ProtoBuf.ProtoWriter.EndSubItem(token, writer);
  }
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
 /// <summary>
 /// Reads one side, either merging into the instance supplied by the fight review reader or
 /// creating a new one when that side was absent.
 /// </summary>
 private static core.FightReviewInfo.factionSideInfo Read(core.FightReviewInfo.factionSideInfo value, ProtoBuf.ProtoReader reader) {
  int field;
  while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
  case 1:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   // Field 1 is decoded as a 64-bit value to match WriteInt64 on the write side.
   var longValue = reader.ReadInt64();
   value.cid = longValue;
   break;
  case 2:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var number = reader.ReadInt32();
   value.icon = number;
   break;
  case 3:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var text = reader.ReadString();
   if (text != null) value.name = text;
   break;
  case 4:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.teamLevel = number;
   break;
  case 5:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.score = number;
   break;
  case 9:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var cards = value.cards;
   if (cards == null) cards = new List<core.FightReviewInfo.fightCardInfo>();
   // Records field number 9 so that adjacent card entries are consumed together by the loop below.
   number = reader.FieldNumber;
   do { var cardToken = ProtoBuf.ProtoReader.StartSubItem(reader);
    var card = Read((core.FightReviewInfo.fightCardInfo)null, reader);
    ProtoBuf.ProtoReader.EndSubItem(cardToken, reader);
    cards.Add(card);
   } while (reader.TryReadFieldHeader(number));
   break;
  default:
   if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   reader.AppendExtensionData(value);
   break;
  }
  if (value == null) { value = new core.FightReviewInfo.factionSideInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
  return value;
 }
 /// <summary>
 /// Writes a card as ten scalar fields, all emitted even when zero. sId is a 64-bit varint at field
 /// 1, the rest are 32-bit varints, and passiveSkillId_1 through passiveSkillId_3 map to fields 8,
 /// 9 and 10.
 /// </summary>
 private static void Write(core.FightReviewInfo.fightCardInfo value, ProtoBuf.ProtoWriter writer) {
  if (value.GetType() != typeof(core.FightReviewInfo.fightCardInfo)) ThrowUnexpectedSubtype(typeof(core.FightReviewInfo.fightCardInfo), value.GetType());
  var sId = value.sId;
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
  var refId = value.refId;
  ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(refId, writer);
  var level = value.level;
  ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(level, writer);
  var starLevel = value.starLevel;
  ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(starLevel, writer);
  var quality = value.quality;
  ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(quality, writer);
  var enhanceLevel = value.enhanceLevel;
  ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(enhanceLevel, writer);
  var leaderSkillId = value.leaderSkillId;
  ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(leaderSkillId, writer);
  var passiveSkillId1 = value.passiveSkillId_1;
  ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(passiveSkillId1, writer);
  var passiveSkillId2 = value.passiveSkillId_2;
  ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(passiveSkillId2, writer);
  var passiveSkillId3 = value.passiveSkillId_3;
  ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Varint, writer);
  ProtoBuf.ProtoWriter.WriteInt32(passiveSkillId3, writer);
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
 /// <summary>
 /// Reads a card. The field-number-to-member mapping must mirror the Write overload above, or
 /// values will land in the wrong members after a round trip.
 /// </summary>
 private static core.FightReviewInfo.fightCardInfo Read(core.FightReviewInfo.fightCardInfo value, ProtoBuf.ProtoReader reader) {
  int field;
  while ((field = reader.ReadFieldHeader()) > 0) switch (field) {
  case 1:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var longValue = reader.ReadInt64();
   value.sId = longValue;
   break;
  case 2:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   var number = reader.ReadInt32();
   value.refId = number;
   break;
  case 3:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.level = number;
   break;
  case 4:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.starLevel = number;
   break;
  case 5:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.quality = number;
   break;
  case 6:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.enhanceLevel = number;
   break;
  case 7:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.leaderSkillId = number;
   break;
  case 8:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.passiveSkillId_1 = number;
   break;
  case 9:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.passiveSkillId_2 = number;
   break;
  case 10:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   number = reader.ReadInt32();
   value.passiveSkillId_3 = number;
   break;
  default:
   if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
   reader.AppendExtensionData(value);
   break;
  }
  if (value == null) { value = new core.FightReviewInfo.fightCardInfo(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
  return value;
 }
 /// <summary>
 /// Writes a command: a float time, an optional command string, then two repeated string fields.
 /// Each element of types and objs gets its own header, and a null list writes nothing for that
 /// field.
 /// </summary>
 private static void Write(core.FightReviewInfo.fightCommandInfo value, ProtoBuf.ProtoWriter writer) {
  if (value.GetType() != typeof(core.FightReviewInfo.fightCommandInfo)) ThrowUnexpectedSubtype(typeof(core.FightReviewInfo.fightCommandInfo), value.GetType());
  var sendTime = value.sendTime;
  // Fixed32 always uses four bytes, whatever the value. For example, sendTime 1.5f costs five
  // bytes: the header 0x0D ((1 << 3) | wire type 5) followed by the four-byte IEEE single.
  ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Fixed32, writer);
  ProtoBuf.ProtoWriter.WriteSingle(sendTime, writer);
  var command = value.command;
  if (command != null) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
   ProtoBuf.ProtoWriter.WriteString(command, writer);
  }
  var types = value.types;
  // The strings in types go out in list order under field 3. A reader that appends in arrival
  // order therefore gets the same sequence back.
  if (types != null) foreach (var type in types) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
   ProtoBuf.ProtoWriter.WriteString(type, writer);
  }
  var objs = value.objs;
  // The entries of objs are written under field 4 in the same per-element fashion as types.
  if (objs != null) foreach (var item in objs) {
   ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, writer);
   ProtoBuf.ProtoWriter.WriteString(item, writer);
  }
  ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
 }
}
