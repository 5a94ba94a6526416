/*
 * Converts a set of c2g message types to and from the protobuf wire format by hand, with one Write
 * and one Read method per type in this part of a TypeModel subclass. Write rejects derived types,
 * emits each non-zero field as a varint with its field header, then appends any stored extension
 * data. Read loops over field headers until the message ends, creates the instance only when it
 * first needs one, registers it with the reader, and stores unrecognised fields as extension data.
 * A zero field is never written, so after a round trip it reads back as the type's default of
 * zero.
 */
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes the single int64 field 1. Nothing is written for the message's own length or header
  /// here; the caller surrounding this call on the writer handles framing.
  /// </summary>
  private static void Write(c2g.C_PickUpMail.data value, ProtoBuf.ProtoWriter writer)
  {
    // Only the exact type is accepted, because a subclass could carry members this method would
    // silently drop. ThrowUnexpectedSubtype raises an exception, so serialisation stops before any
    // bytes for this value are written.
    if (value.GetType() != typeof (c2g.C_PickUpMail.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PickUpMail.data), value.GetType());
    long sId = value.sId;
    // Zero is the default, so it is omitted. A reader that sees no field 1 leaves sId at 0, which
    // gives the same value without spending bytes.
    if (sId != 0L)
    {
      // Header is (field number << 3) | wire type. For field 1 as a varint that is 0x08, so sId =
      // 5 goes out as the two bytes 0x08 0x05, and sId = 300 as 0x08 0xAC 0x02.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
    }
    // Fields that were captured as unknown during an earlier Read are written back after the known
    // ones, so data from a newer schema survives a read-then-write pass.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// value may be null, or an existing instance to merge into. Fields present in the stream
  /// overwrite its members, and absent fields keep whatever the instance already held.
  /// </summary>
  private static c2g.C_PickUpMail.data Read(c2g.C_PickUpMail.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message, which ends the loop. Fields may
    // arrive in any order or more than once.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // Any field number other than 1 is not part of this type's schema and is kept as raw
      // extension data rather than discarded.
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          c2g.C_PickUpMail.data data = new global::c2g.C_PickUpMail.data();
          // The fresh instance is registered with the reader as soon as it is created and before
          // any member is assigned, so the reader knows this object during the rest of the read.
          ProtoBuf.ProtoReader.NoteObject((object) data, reader);
          value = data;
        }
        reader.AppendExtensionData((ProtoBuf.IExtensible) value);
      }
      else
      {
        if (value == null)
        {
          c2g.C_PickUpMail.data data = new global::c2g.C_PickUpMail.data();
          ProtoBuf.ProtoReader.NoteObject((object) data, reader);
          value = data;
        }
        // If field 1 appears twice, each read overwrites the last, so the final occurrence wins,
        // as protobuf requires for scalar fields.
        long sId = reader.ReadInt64();
        value.sId = sId;
      }
    }
    // An empty message yields no field headers, so the loop never creates an instance. This
    // fallback makes the method return a default object rather than null.
    if (value == null)
    {
      c2g.C_PickUpMail.data data = new global::c2g.C_PickUpMail.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// The type has no known fields, so only previously captured extension data is written. An
  /// instance with none of it produces zero bytes.
  /// </summary>
  private static void Write(c2g.C_PickUpPower.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PickUpPower.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PickUpPower.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// With no known fields to match, every incoming field is treated as unknown and kept as
  /// extension data on the instance.
  /// </summary>
  private static c2g.C_PickUpPower.data Read(c2g.C_PickUpPower.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_PickUpPower.data data = new global::c2g.C_PickUpPower.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    // Reached with null when the message was empty, which for a type with no fields is the usual
    // case.
    if (value == null)
    {
      c2g.C_PickUpPower.data data = new global::c2g.C_PickUpPower.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Writes taskId as an int32 varint on field 1. A negative value is sign-extended to 64 bits, so
  /// it takes ten bytes on the wire instead of one to five.
  /// </summary>
  private static void Write(c2g.C_PickUpTaskPrize.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PickUpTaskPrize.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PickUpTaskPrize.data), value.GetType());
    int taskId = value.taskId;
    if (taskId != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(taskId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Same merge pattern as the other single-field readers, using field 1 for taskId and ReadInt32
  /// for the value.
  /// </summary>
  private static c2g.C_PickUpTaskPrize.data Read(c2g.C_PickUpTaskPrize.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          c2g.C_PickUpTaskPrize.data data = new global::c2g.C_PickUpTaskPrize.data();
          ProtoBuf.ProtoReader.NoteObject((object) data, reader);
          value = data;
        }
        reader.AppendExtensionData((ProtoBuf.IExtensible) value);
      }
      else
      {
        if (value == null)
        {
          c2g.C_PickUpTaskPrize.data data = new global::c2g.C_PickUpTaskPrize.data();
          ProtoBuf.ProtoReader.NoteObject((object) data, reader);
          value = data;
        }
        int taskId = reader.ReadInt32();
        value.taskId = taskId;
      }
    }
    if (value == null)
    {
      c2g.C_PickUpTaskPrize.data data = new global::c2g.C_PickUpTaskPrize.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Two int32 fields are written in ascending field-number order, each skipped when zero. For
  /// trialTypeId = 3 and trialScoreId = 0 the output is just 0x08 0x03.
  /// </summary>
  private static void Write(c2g.C_PickUpTrialScorePrize.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PickUpTrialScorePrize.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PickUpTrialScorePrize.data), value.GetType());
    int trialTypeId = value.trialTypeId;
    if (trialTypeId != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(trialTypeId, writer);
    }
    int trialScoreId = value.trialScoreId;
    if (trialScoreId != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(trialScoreId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// The switch picks the member by field number. Each case ends in continue, so control returns to
  /// the loop to read the next header.
  /// </summary>
  private static c2g.C_PickUpTrialScorePrize.data Read(c2g.C_PickUpTrialScorePrize.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_PickUpTrialScorePrize.data data = new global::c2g.C_PickUpTrialScorePrize.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          // ReadInt32 reads the varint for field 1. A later duplicate field 1 replaces this value.
          int trialTypeId = reader.ReadInt32();
          value.trialTypeId = trialTypeId;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_PickUpTrialScorePrize.data data = new global::c2g.C_PickUpTrialScorePrize.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          int trialScoreId = reader.ReadInt32();
          value.trialScoreId = trialScoreId;
          continue;
        // Field numbers other than 1 and 2 fall through here and are stored as extension data, so
        // Write can emit them again later.
        default:
          if (value == null)
          {
            c2g.C_PickUpTrialScorePrize.data data = new global::c2g.C_PickUpTrialScorePrize.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    // Guarantees a non-null result when neither known nor unknown fields were present.
    if (value == null)
    {
      c2g.C_PickUpTrialScorePrize.data data = new global::c2g.C_PickUpTrialScorePrize.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// A message with no fields: Write only re-emits extension data captured earlier, and an instance
  /// with none produces an empty body.
  /// </summary>
  private static void Write(c2g.C_PreRechargeGiftInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PreRechargeGiftInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PreRechargeGiftInfo.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Every field read here goes to extension data. The lazy creation still applies, so a supplied
  /// instance is reused rather than replaced.
  /// </summary>
  private static c2g.C_PreRechargeGiftInfo.data Read(c2g.C_PreRechargeGiftInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_PreRechargeGiftInfo.data data = new global::c2g.C_PreRechargeGiftInfo.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_PreRechargeGiftInfo.data data = new global::c2g.C_PreRechargeGiftInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Writes sId on field 1 and cardSid on field 2, both as int64 varints. For sId = 1 and cardSid =
  /// 2 the bytes are 0x08 0x01 0x10 0x02.
  /// </summary>
  private static void Write(c2g.C_PutonEquip.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PutonEquip.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PutonEquip.data), value.GetType());
    long sId = value.sId;
    if (sId != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
    }
    long cardSid = value.cardSid;
    if (cardSid != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(cardSid, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Merges fields 1 and 2 into the instance. Either may be missing, in which case that member
  /// keeps its current value, or 0 on a freshly created object.
  /// </summary>
  private static c2g.C_PutonEquip.data Read(c2g.C_PutonEquip.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_PutonEquip.data data = new global::c2g.C_PutonEquip.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          long sId = reader.ReadInt64();
          value.sId = sId;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_PutonEquip.data data = new global::c2g.C_PutonEquip.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          long cardSid = reader.ReadInt64();
          value.cardSid = cardSid;
          continue;
        default:
          if (value == null)
          {
            c2g.C_PutonEquip.data data = new global::c2g.C_PutonEquip.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_PutonEquip.data data = new global::c2g.C_PutonEquip.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Extends the two-field layout above with cellIndex on field 3, header byte 0x18. With cellIndex
  /// = 0 the output matches a message without field 3.
  /// </summary>
  private static void Write(c2g.C_PutonEquipSpecial.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PutonEquipSpecial.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PutonEquipSpecial.data), value.GetType());
    long sId = value.sId;
    if (sId != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(sId, writer);
    }
    long cardSid = value.cardSid;
    if (cardSid != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(cardSid, writer);
    }
    int cellIndex = value.cellIndex;
    if (cellIndex != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(cellIndex, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Decodes fields 1 to 3 by number. Because zero is never written, a cellIndex of 0 cannot be
  /// told apart from a missing field 3.
  /// </summary>
  private static c2g.C_PutonEquipSpecial.data Read(c2g.C_PutonEquipSpecial.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_PutonEquipSpecial.data data = new global::c2g.C_PutonEquipSpecial.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          long sId = reader.ReadInt64();
          value.sId = sId;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_PutonEquipSpecial.data data = new global::c2g.C_PutonEquipSpecial.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          long cardSid = reader.ReadInt64();
          value.cardSid = cardSid;
          continue;
        case 3:
          if (value == null)
          {
            c2g.C_PutonEquipSpecial.data data = new global::c2g.C_PutonEquipSpecial.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          int cellIndex = reader.ReadInt32();
          value.cellIndex = cellIndex;
          continue;
        default:
          if (value == null)
          {
            c2g.C_PutonEquipSpecial.data data = new global::c2g.C_PutonEquipSpecial.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          // Unknown fields are appended to the instance in arrival order, and Write emits them
          // after fields 1 to 3.
          reader.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_PutonEquipSpecial.data data = new global::c2g.C_PutonEquipSpecial.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Field numbering differs from the equip messages: cardSid is field 1 here, not field 2,
  /// followed by runeId on 2 and index on 3. Changing these numbers breaks compatibility with the
  /// other side of the wire.
  /// </summary>
  private static void Write(c2g.C_PutonRune.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_PutonRune.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_PutonRune.data), value.GetType());
    long cardSid = value.cardSid;
    if (cardSid != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(cardSid, writer);
    }
    int runeId = value.runeId;
    if (runeId != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(runeId, writer);
    }
    int index = value.index;
    if (index != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(index, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// The case labels must match the numbers used in the Write above. A mismatch would silently
  /// route values into the wrong members or into extension data.
  /// </summary>
  private static c2g.C_PutonRune.data Read(c2g.C_PutonRune.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_PutonRune.data data = new global::c2g.C_PutonRune.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          long cardSid = reader.ReadInt64();
          value.cardSid = cardSid;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_PutonRune.data data = new global::c2g.C_PutonRune.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          int runeId = reader.ReadInt32();
          value.runeId = runeId;
          continue;
        case 3:
          if (value == null)
          {
            c2g.C_PutonRune.data data = new global::c2g.C_PutonRune.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          int index = reader.ReadInt32();
          value.index = index;
          continue;
        default:
          if (value == null)
          {
            c2g.C_PutonRune.data data = new global::c2g.C_PutonRune.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_PutonRune.data data = new global::c2g.C_PutonRune.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Type with no fields: only extension data is written.
  /// </summary>
  private static void Write(c2g.C_QueryActivityRefreshInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryActivityRefreshInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryActivityRefreshInfo.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// No fields are recognised, so all incoming fields become extension data. The fallback below
  /// still returns an instance for an empty body.
  /// </summary>
  private static c2g.C_QueryActivityRefreshInfo.data Read(c2g.C_QueryActivityRefreshInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryActivityRefreshInfo.data data = new global::c2g.C_QueryActivityRefreshInfo.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryActivityRefreshInfo.data data = new global::c2g.C_QueryActivityRefreshInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Another fieldless type. An instance without extension data serialises to nothing.
  /// </summary>
  private static void Write(c2g.C_QueryAllGuildShortInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryAllGuildShortInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryAllGuildShortInfo.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Same pattern as the other fieldless readers: every field is stored as unknown, and an empty
  /// body still yields a new instance.
  /// </summary>
  private static c2g.C_QueryAllGuildShortInfo.data Read(c2g.C_QueryAllGuildShortInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryAllGuildShortInfo.data data = new global::c2g.C_QueryAllGuildShortInfo.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryAllGuildShortInfo.data data = new global::c2g.C_QueryAllGuildShortInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Writes cId as an int64 varint on field 1 only when it is non-zero. For example, cId = 127 is
  /// 0x08 0x7F, and cId = 128 becomes 0x08 0x80 0x01.
  /// </summary>
  private static void Write(c2g.C_QueryArenaFightReviewList.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryArenaFightReviewList.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryArenaFightReviewList.data), value.GetType());
    long cId = value.cId;
    if (cId != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(cId, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 sets cId, and any other field is preserved as extension data. Like the other readers,
  /// it never returns null.
  /// </summary>
  private static c2g.C_QueryArenaFightReviewList.data Read(c2g.C_QueryArenaFightReviewList.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (fieldNumber != 1)
      {
        if (value == null)
        {
          c2g.C_QueryArenaFightReviewList.data data = new global::c2g.C_QueryArenaFightReviewList.data();
          ProtoBuf.ProtoReader.NoteObject((object) data, reader);
          value = data;
        }
        reader.AppendExtensionData((ProtoBuf.IExtensible) value);
      }
      else
      {
        if (value == null)
        {
          c2g.C_QueryArenaFightReviewList.data data = new global::c2g.C_QueryArenaFightReviewList.data();
          ProtoBuf.ProtoReader.NoteObject((object) data, reader);
          value = data;
        }
        long cId = reader.ReadInt64();
        value.cId = cId;
      }
    }
    if (value == null)
    {
      c2g.C_QueryArenaFightReviewList.data data = new global::c2g.C_QueryArenaFightReviewList.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Fieldless type: output consists only of extension data.
  /// </summary>
  private static void Write(c2g.C_QueryArenaRankingList.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryArenaRankingList.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryArenaRankingList.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// All fields are kept as extension data, since this type declares none of its own.
  /// </summary>
  private static c2g.C_QueryArenaRankingList.data Read(c2g.C_QueryArenaRankingList.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryArenaRankingList.data data = new global::c2g.C_QueryArenaRankingList.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryArenaRankingList.data data = new global::c2g.C_QueryArenaRankingList.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Writes cId on field 1 as int64 and teamIndex on field 2 as int32. A teamIndex of 0 is omitted,
  /// so on reading it is indistinguishable from an absent index.
  /// </summary>
  private static void Write(c2g.C_QueryArenaTeamInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryArenaTeamInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryArenaTeamInfo.data), value.GetType());
    long cId = value.cId;
    if (cId != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt64(cId, writer);
    }
    int teamIndex = value.teamIndex;
    if (teamIndex != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
      ProtoBuf.ProtoWriter.WriteInt32(teamIndex, writer);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Merges cId and teamIndex by field number. Unknown numbers go to extension data, and the
  /// instance is created on first need.
  /// </summary>
  private static c2g.C_QueryArenaTeamInfo.data Read(c2g.C_QueryArenaTeamInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_QueryArenaTeamInfo.data data = new global::c2g.C_QueryArenaTeamInfo.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          long cId = reader.ReadInt64();
          value.cId = cId;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_QueryArenaTeamInfo.data data = new global::c2g.C_QueryArenaTeamInfo.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          int teamIndex = reader.ReadInt32();
          value.teamIndex = teamIndex;
          continue;
        default:
          if (value == null)
          {
            c2g.C_QueryArenaTeamInfo.data data = new global::c2g.C_QueryArenaTeamInfo.data();
            ProtoBuf.ProtoReader.NoteObject((object) data, reader);
            value = data;
          }
          reader.AppendExtensionData((ProtoBuf.IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_QueryArenaTeamInfo.data data = new global::c2g.C_QueryArenaTeamInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Fieldless type: only extension data reaches the writer.
  /// </summary>
  private static void Write(c2g.C_QueryCommissionInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryCommissionInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryCommissionInfo.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Every field is unknown here and is stored on the instance for later re-emission.
  /// </summary>
  private static c2g.C_QueryCommissionInfo.data Read(c2g.C_QueryCommissionInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryCommissionInfo.data data = new global::c2g.C_QueryCommissionInfo.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryCommissionInfo.data data = new global::c2g.C_QueryCommissionInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Fieldless type: only extension data reaches the writer.
  /// </summary>
  private static void Write(c2g.C_QueryConsumeActivity.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryConsumeActivity.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryConsumeActivity.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Reads any fields into extension data. An empty stream still produces a default instance.
  /// </summary>
  private static c2g.C_QueryConsumeActivity.data Read(c2g.C_QueryConsumeActivity.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryConsumeActivity.data data = new global::c2g.C_QueryConsumeActivity.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryConsumeActivity.data data = new global::c2g.C_QueryConsumeActivity.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Fieldless type: nothing is written unless extension data was captured earlier.
  /// </summary>
  private static void Write(c2g.C_QueryDailyEvolveStoneInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryDailyEvolveStoneInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryDailyEvolveStoneInfo.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// All fields are kept as extension data, and the method never returns null.
  /// </summary>
  private static c2g.C_QueryDailyEvolveStoneInfo.data Read(c2g.C_QueryDailyEvolveStoneInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryDailyEvolveStoneInfo.data data = new global::c2g.C_QueryDailyEvolveStoneInfo.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryDailyEvolveStoneInfo.data data = new global::c2g.C_QueryDailyEvolveStoneInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Fieldless type: only extension data is written.
  /// </summary>
  private static void Write(c2g.C_QueryDrawCardRank.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryDrawCardRank.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryDrawCardRank.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Every field is stored as extension data, and an empty body gives a default instance.
  /// </summary>
  private static c2g.C_QueryDrawCardRank.data Read(c2g.C_QueryDrawCardRank.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryDrawCardRank.data data = new global::c2g.C_QueryDrawCardRank.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryDrawCardRank.data data = new global::c2g.C_QueryDrawCardRank.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }

  /// <summary>
  /// Fieldless type: Write performs the exact-type check and then emits only extension data.
  /// </summary>
  private static void Write(c2g.C_QueryElemLevelInfo.data value, ProtoBuf.ProtoWriter writer)
  {
    if (value.GetType() != typeof (c2g.C_QueryElemLevelInfo.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_QueryElemLevelInfo.data), value.GetType());
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) value, writer);
  }

  /// <summary>
  /// Reads every field as extension data. The final fallback guarantees a non-null result when the
  /// message body was empty.
  /// </summary>
  private static c2g.C_QueryElemLevelInfo.data Read(c2g.C_QueryElemLevelInfo.data value, ProtoBuf.ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_QueryElemLevelInfo.data data = new global::c2g.C_QueryElemLevelInfo.data();
        ProtoBuf.ProtoReader.NoteObject((object) data, reader);
        value = data;
      }
      reader.AppendExtensionData((ProtoBuf.IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_QueryElemLevelInfo.data data = new global::c2g.C_QueryElemLevelInfo.data();
      ProtoBuf.ProtoReader.NoteObject((object) data, reader);
      value = data;
    }
    return value;
  }
}
