/*
 * Encodes and decodes the nested data types of c2g messages in protobuf wire format, using static
 * Write and Read methods on a partial TypeModel. Each Write rejects subclasses. It then emits each
 * integer or string field under a fixed field number, but only when the value differs from its
 * default. Last, it replays any unknown fields kept from an earlier read. Each Read loops over
 * field headers until the reader reports none left, creates the object lazily on the first field,
 * stores the known fields and hands every other field to extension data. Every Read shown returns
 * a non-null object, even for an empty payload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class ProtobufSerializer: TypeModel
{
  /// <summary>
  /// Writes award as field 1 and item as field 2, both as varints, and skips each one that is zero;
  /// for example, award 5 and item 0 encode as the bytes 08 05 followed by any extension data.
  /// </summary>
  static void Write(c2g.C_FetchAccumRechargeCardAward.data message, ProtoWriter writer)
  {
    // Only the exact type is accepted: an instance of a derived class makes ThrowUnexpectedSubtype
    // throw before any bytes are written.
    if (message.GetType() != typeof(c2g.C_FetchAccumRechargeCardAward.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchAccumRechargeCardAward.data),  message.GetType());
    Int32 award = message.award;
    // Zero is the protobuf default, so it is left off the wire; Read leaves an absent field at 0,
    // so the value still round-trips, while a negative value such as -1 is written because only
    // zero is skipped.
    if (award != 0)
    {
          // The header for field 1 with wire type Variant is the tag (1 << 3) | 0 = 8, a single
          // byte 08.
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(award, writer);
    }
    Int32 item = message.item;
    if (item != 0)
    {
          // Field 2 as Variant gives tag (2 << 3) | 0 = 16, so item 3 encodes as 10 03.
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteInt32(item, writer);
    }
    // Re-emits, after the known fields, any unrecognised fields that Read stored through
    // AppendExtensionData, so a read-then-write pass keeps data this type does not model.
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// A non-null message passed in is filled in place, so fields present in the input overwrite it
  /// and absent ones keep their current values; a null message is replaced by a new instance.
  /// </summary>
  static c2g.C_FetchAccumRechargeCardAward.data Read(c2g.C_FetchAccumRechargeCardAward.data message, ProtoReader reader)
  {
    int field;
    // ReadFieldHeader returns 0 once the message or enclosing sub-item has no more fields, which
    // ends the loop.
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      // The instance is created only when the first field arrives, and NoteObject registers that
      // new instance with the reader.
      if (message == null)
      {
          message = new c2g.C_FetchAccumRechargeCardAward.data();
          ProtoReader.NoteObject(message, reader);
      }
      // Dispatches on field number; if the same field appears twice, the later assignment wins,
      // and any other field number goes to extension data.
      if (field == 1)
          message.award = reader.ReadInt32();
      else if (field == 2)
          message.item = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    // With empty input the loop never runs, so a new instance is built here and the caller still
    // gets a non-null object with award and item at 0.
    if (message == null)
    {
        message = new c2g.C_FetchAccumRechargeCardAward.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Same scheme as above with a single field: award is written as varint field 1 unless it is
  /// zero.
  /// </summary>
  static void Write(c2g.C_FetchClientUpdateAward.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchClientUpdateAward.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchClientUpdateAward.data),  message.GetType());
    Int32 award = message.award;
    if (award != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(award, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads field 1 into award; other fields are kept as extension data so that Write can replay
  /// them.
  /// </summary>
  static c2g.C_FetchClientUpdateAward.data Read(c2g.C_FetchClientUpdateAward.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchClientUpdateAward.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.award = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    // An empty payload still yields a fresh instance with award 0.
    if (message == null)
    {
        message = new c2g.C_FetchClientUpdateAward.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// award 7 encodes as 08 07; award 0 yields only the extension data, which is empty for a new
  /// instance.
  /// </summary>
  static void Write(c2g.C_FetchInvestmentIncome.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchInvestmentIncome.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchInvestmentIncome.data),  message.GetType());
    Int32 award = message.award;
    if (award != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(award, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Same lazy-create, dispatch and fallback pattern, with award as the only known field.
  /// </summary>
  static c2g.C_FetchInvestmentIncome.data Read(c2g.C_FetchInvestmentIncome.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchInvestmentIncome.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.award = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FetchInvestmentIncome.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Single varint field 1, award, omitted when zero.
  /// </summary>
  static void Write(c2g.C_FetchNewServer7DayAward.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchNewServer7DayAward.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchNewServer7DayAward.data),  message.GetType());
    Int32 award = message.award;
    if (award != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(award, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads award from field 1, keeping every other field as extension data.
  /// </summary>
  static c2g.C_FetchNewServer7DayAward.data Read(c2g.C_FetchNewServer7DayAward.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchNewServer7DayAward.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.award = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FetchNewServer7DayAward.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Same two-field layout as the first pair: award as field 1 and item as field 2, each omitted
  /// when zero.
  /// </summary>
  static void Write(c2g.C_FetchOnceRechargeAward.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchOnceRechargeAward.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchOnceRechargeAward.data),  message.GetType());
    Int32 award = message.award;
    if (award != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(award, writer);
    }
    Int32 item = message.item;
    if (item != 0)
    {
          ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
          ProtoWriter.WriteInt32(item, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Field 1 fills award and field 2 fills item, in whatever order they arrive on the wire.
  /// </summary>
  static c2g.C_FetchOnceRechargeAward.data Read(c2g.C_FetchOnceRechargeAward.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchOnceRechargeAward.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.award = reader.ReadInt32();
      else if (field == 2)
          message.item = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FetchOnceRechargeAward.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// The only field is aid, field 1 as a varint, written only when non-zero.
  /// </summary>
  static void Write(c2g.C_FetchOnlineAward.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchOnlineAward.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchOnlineAward.data),  message.GetType());
    Int32 aid = message.aid;
    if (aid != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(aid, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads aid from field 1; a message with no fields yields aid 0.
  /// </summary>
  static c2g.C_FetchOnlineAward.data Read(c2g.C_FetchOnlineAward.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchOnlineAward.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.aid = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FetchOnlineAward.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// This type has no modelled fields, so Write emits only extension data; a freshly constructed
  /// instance produces zero bytes.
  /// </summary>
  static void Write(c2g.C_FetchPreRechargeGift.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchPreRechargeGift.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchPreRechargeGift.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_FetchPreRechargeGift.data Read(c2g.C_FetchPreRechargeGift.data message, ProtoReader reader)
  {
    // With no known fields the field number is not kept, and every header read here is routed
    // straight to extension data.
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchPreRechargeGift.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    // Empty input, which is the normal case for this type, still returns a new instance.
    if (message == null)
    {
        message = new c2g.C_FetchPreRechargeGift.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Single field award as varint field 1, skipped when zero.
  /// </summary>
  static void Write(c2g.C_FetchQuickenLevelUpGift.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchQuickenLevelUpGift.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchQuickenLevelUpGift.data),  message.GetType());
    Int32 award = message.award;
    if (award != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(award, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads award from field 1; everything else becomes extension data.
  /// </summary>
  static c2g.C_FetchQuickenLevelUpGift.data Read(c2g.C_FetchQuickenLevelUpGift.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchQuickenLevelUpGift.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.award = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FetchQuickenLevelUpGift.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// The only field is id, written as varint field 1 when non-zero; id 2 encodes as 08 02.
  /// </summary>
  static void Write(c2g.C_FetchTJArenaGift.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FetchTJArenaGift.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FetchTJArenaGift.data),  message.GetType());
    Int32 id = message.id;
    if (id != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(id, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads id from field 1 and returns a non-null instance even for empty input.
  /// </summary>
  static c2g.C_FetchTJArenaGift.data Read(c2g.C_FetchTJArenaGift.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FetchTJArenaGift.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.id = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FetchTJArenaGift.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// No modelled fields: output consists only of any extension data captured earlier.
  /// </summary>
  static void Write(c2g.C_FightPowerCompeteClose.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FightPowerCompeteClose.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FightPowerCompeteClose.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Every incoming field is stored as extension data, and an empty payload yields a fresh
  /// instance.
  /// </summary>
  static c2g.C_FightPowerCompeteClose.data Read(c2g.C_FightPowerCompeteClose.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FightPowerCompeteClose.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FightPowerCompeteClose.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Field-less type; Write only replays extension data.
  /// </summary>
  static void Write(c2g.C_FightPowerCompeteInfo.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FightPowerCompeteInfo.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FightPowerCompeteInfo.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_FightPowerCompeteInfo.data Read(c2g.C_FightPowerCompeteInfo.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FightPowerCompeteInfo.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FightPowerCompeteInfo.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// The only field is refid, written as varint field 1 when non-zero.
  /// </summary>
  static void Write(c2g.C_FightPowerCompeteRankAccept.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FightPowerCompeteRankAccept.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FightPowerCompeteRankAccept.data),  message.GetType());
    Int32 refid = message.refid;
    if (refid != 0)
    {
          ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
          ProtoWriter.WriteInt32(refid, writer);
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  /// <summary>
  /// Reads refid from field 1; other field numbers are preserved as extension data.
  /// </summary>
  static c2g.C_FightPowerCompeteRankAccept.data Read(c2g.C_FightPowerCompeteRankAccept.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FightPowerCompeteRankAccept.data();
          ProtoReader.NoteObject(message, reader);
      }
      if (field == 1)
          message.refid = reader.ReadInt32();
      else
          reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FightPowerCompeteRankAccept.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Field-less type; with no extension data the encoded message is empty.
  /// </summary>
  static void Write(c2g.C_FightWorldBoss.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FightWorldBoss.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FightWorldBoss.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_FightWorldBoss.data Read(c2g.C_FightWorldBoss.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FightWorldBoss.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FightWorldBoss.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Field-less type handled like the others: type check, then extension data only.
  /// </summary>
  static void Write(c2g.C_FinishSweepEndless.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FinishSweepEndless.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FinishSweepEndless.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_FinishSweepEndless.data Read(c2g.C_FinishSweepEndless.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FinishSweepEndless.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FinishSweepEndless.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Field-less type; Read below turns any field it meets into extension data.
  /// </summary>
  static void Write(c2g.C_FriendList.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FriendList.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FriendList.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_FriendList.data Read(c2g.C_FriendList.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FriendList.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FriendList.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// Field-less type; the matching Read always returns an instance, created on the first field or
  /// after the loop.
  /// </summary>
  static void Write(c2g.C_FriendRequestList.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_FriendRequestList.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_FriendRequestList.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_FriendRequestList.data Read(c2g.C_FriendRequestList.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_FriendRequestList.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_FriendRequestList.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  static void Write(c2g.C_GetCommissionInfo.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_GetCommissionInfo.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_GetCommissionInfo.data),  message.GetType());
    // The repeated field is written unpacked, with one header per element, so the list [3, 7]
    // encodes as 08 03 08 07; a null or empty list writes nothing.
    List<int> commissionIDs = message.commissionIDs;
    if (commissionIDs != null)
    {
        foreach (int commissionID in commissionIDs)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(commissionID, writer);
        }
    }
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_GetCommissionInfo.data Read(c2g.C_GetCommissionInfo.data message, ProtoReader reader)
  {
    int field;
    while ((field = reader.ReadFieldHeader()) > 0)
    {
      if (message == null)
      {
          message = new c2g.C_GetCommissionInfo.data();
          ProtoReader.NoteObject(message, reader);
      }
      // Any field other than 1 is stored as extension data, and continue skips the list handling
      // below.
      if (field != 1)
      {
          reader.AppendExtensionData(message);
          continue;
      }
      List<int> commissionIDs = message.commissionIDs;
      if (commissionIDs == null)
      {
          commissionIDs = new List<int>();
      }
      // Both encodings of a repeated integer are accepted: a Variant wire type means single
      // unpacked values, while String means a length-prefixed packed block.
      if (reader.WireType != WireType.String)
      {
          // The first value's header has already been read, so do-while reads it at once;
          // TryReadFieldHeader consumes the next header only if it carries the same field number,
          // so a run such as 08 03 08 07 is read in one pass and any other header is left for the
          // outer loop.
          int fieldNumber = reader.FieldNumber;
          do
          {
              commissionIDs.Add(reader.ReadInt32());
          } while (reader.TryReadFieldHeader(fieldNumber));
      }
      else
      {
          // In the packed form, 0A 02 03 07 means field 1, length 2 and the varints 3 and 7;
          // StartSubItem limits reading to those 2 bytes, HasSubValue stays true while bytes
          // remain, and EndSubItem closes the block using the saved token.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          while (ProtoReader.HasSubValue(WireType.Variant, reader))
          {
              commissionIDs.Add(reader.ReadInt32());
          }
          ProtoReader.EndSubItem(token, reader);
      }
    }
    // With no fields at all, a new instance is returned and nothing is read into commissionIDs.
    if (message == null)
    {
        message = new c2g.C_GetCommissionInfo.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  static void Write(c2g.C_GetTJArenaDefenders.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_GetTJArenaDefenders.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_GetTJArenaDefenders.data),  message.GetType());
    ProtoWriter.AppendExtensionData(message, writer);
  }
  static c2g.C_GetTJArenaDefenders.data Read(c2g.C_GetTJArenaDefenders.data message, ProtoReader reader)
  {
    while (reader.ReadFieldHeader() > 0)
    {
      if (message == null)
      {
          message = new c2g.C_GetTJArenaDefenders.data();
          ProtoReader.NoteObject(message, reader);
      }
      reader.AppendExtensionData(message);
    }
    if (message == null)
    {
        message = new c2g.C_GetTJArenaDefenders.data();
        ProtoReader.NoteObject(message, reader);
    }
    return message;
  }
  /// <summary>
  /// serialNum is the only field, written as length-delimited field 1; "AB" encodes as 0A 02 41 42,
  /// since strings are written as UTF-8 after a length prefix.
  /// </summary>
  static void Write(c2g.C_GiftExchange.data message, ProtoWriter writer)
  {
    if (message.GetType() != typeof(c2g.C_GiftExchange.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_GiftExchange.data),  message.GetType());
    // Both null and the empty string are left off the wire, so a reader sees no field 1 in either
    // case.
    if(message.serialNum != null)
    {
          if(message.serialNum.Equals("") != true)
    {
              ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
              ProtoWriter.WriteString(message.serialNum, writer);
    }
    }
    // Extension data follows the known field, as in every other Write in this class.
    ProtoWriter.AppendExtensionData(message, writer);
  }
}
