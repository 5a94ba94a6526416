public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Serializes a boss-fight result by writing each field in ascending field-number order. Scalar
  /// fields come first, then the repeated card entries, then any stored unknown fields. A scalar
  /// equal to its default (false or 0) is left out entirely, so the output holds only fields that
  /// carry information.
  /// </summary>
  private static void Write(c2g.S_CommitBossFight.data obj, ProtoBuf.ProtoWriter dest)
  {
    // The check is for the exact runtime type, not assignability. A derived instance would carry
    // members this method does not write, so it is rejected before any bytes reach dest.
    if ((object) obj.GetType() != (object) typeof (c2g.S_CommitBossFight.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_CommitBossFight.data), obj.GetType());
    bool flag = obj.success;
    // A false value writes nothing. When success is true, the output is the tag byte 0x08 (field 1
    // shifted left 3, wire type 0) followed by the varint 0x01.
    if (flag)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
    }
    int num1 = obj.sId;
    // Zero is omitted, so on reading, an absent field leaves whatever value the target object
    // already had. For example, sId = 5 encodes as 0x10 0x05. A negative value is encoded as a
    // 10-byte varint, following the protobuf int32 rule.
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = obj.activity;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    int num3 = obj.prizeGold;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    int num4 = obj.bossHp;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }
    int num5 = obj.damage;
    if (num5 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
    }
    // Each list element becomes its own length-delimited record tagged 0x3A (field 7, wire type
    // 2). A null list and an empty list both produce no bytes, so the reader cannot tell them
    // apart.
    System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos = obj.cardInfos;
    if (cardInfos != null)
    {
      foreach (core.CardTeamUpdateInfo.msg instance in cardInfos)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        // StartSubItem and EndSubItem must stay paired around the nested write, because the token
        // they share is how the writer produces the element's length prefix. Write(instance, dest)
        // binds to the overload for core.CardTeamUpdateInfo.msg by normal overload resolution.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance, dest);
        Write(instance, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    int num6 = obj.addExp;
    if (num6 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
    }
    // Re-emits any unknown fields that Read stored on obj, so data for fields this code does not
    // model survives a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads fields in whatever order they arrive until ReadFieldHeader returns 0, which marks the
  /// end of the current message or sub-item. If obj is non-null, the read merges into it: scalar
  /// fields present on the wire overwrite, and absent fields keep their existing values. If obj is
  /// null, an instance is created on demand.
  /// </summary>
  private static c2g.S_CommitBossFight.data Read(
    c2g.S_CommitBossFight.data obj,
    ProtoBuf.ProtoReader source)
  {
    int num1;
    ProtoBuf.SubItemToken token;
    while ((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          // This lazy-creation block repeats in every case. The object is built only when the
          // first field arrives, and NoteObject registers it with the reader as the object
          // currently being read.
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // If the same field number appears more than once, each occurrence overwrites the
          // previous one, so the last value wins.
          obj.success = source.ReadBoolean();
          break;
        case 2:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num2 = source.ReadInt32();
          obj.sId = num2;
          break;
        case 3:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num3 = source.ReadInt32();
          obj.activity = num3;
          break;
        case 4:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num4 = source.ReadInt32();
          obj.prizeGold = num4;
          break;
        case 5:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num5 = source.ReadInt32();
          obj.bossHp = num5;
          break;
        case 6:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num6 = source.ReadInt32();
          obj.damage = num6;
          break;
        case 7:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // When obj already holds a list, new entries are appended to it rather than replacing
          // its contents.
          System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos = obj.cardInfos;
          if (cardInfos == null)
            cardInfos = new System.Collections.Generic.List<core.CardTeamUpdateInfo.msg>();
          // The field number is saved so the loop keeps consuming consecutive records of the same
          // field. TryReadFieldHeader consumes the next header only when it matches; otherwise it
          // leaves the header for the outer while loop. For example, three adjacent field-7
          // records are read in one pass. If the sequence is field 7, field 8, field 7, this case
          // runs twice.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> Info = cardInfos;
            token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Passing null makes the nested Read build a fresh element for every record, so each
            // entry is a separate object.
            core.CardTeamUpdateInfo.msg msg = Read((core.CardTeamUpdateInfo.msg) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            Info.Add(msg);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          break;
        case 8:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num7 = source.ReadInt32();
          obj.addExp = num7;
          break;
        // An unrecognised field number is stored on obj as extension data instead of being
        // discarded, and the writer's AppendExtensionData puts it back on output.
        default:
          if (obj == null)
          {
            obj = new c2g.S_CommitBossFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      }
    }
    // Reached when the input had no fields at all. The method still returns an object with default
    // values and never returns null.
    if (obj == null)
    {
      obj = new c2g.S_CommitBossFight.data();
      ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return obj;
  }

  /// <summary>
  /// Writes the elemental-level result: three scalars, a repeated int list, then a final scalar.
  /// The same default-skipping rule applies, so an id of 0 or a success of false writes nothing.
  /// </summary>
  private static void Write(c2g.S_CommitElemLevel.data obj, ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (c2g.S_CommitElemLevel.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_CommitElemLevel.data), obj.GetType());
    int num1 = obj.id;
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    bool flag = obj.success;
    if (flag)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
    }
    int num2 = obj.useTimes;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    // The list is written unpacked, with a separate tag before every value. For example, [3, 300]
    // becomes 0x20 0x03 0x20 0xAC 0x02, where 300 takes two varint bytes.
    System.Collections.Generic.List<int> toSelect = obj.toSelect;
    if (toSelect != null)
    {
      foreach (int num3 in toSelect)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      }
    }
    int num4 = obj.teamExp;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Reads fields as the other Read methods do. The difference is field 4, which is accepted in
  /// both packed and unpacked form.
  /// </summary>
  private static c2g.S_CommitElemLevel.data Read(
    c2g.S_CommitElemLevel.data obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (obj == null)
          {
            obj = new c2g.S_CommitElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          obj.id = source.ReadInt32();
          break;
        case 2:
          if (obj == null)
          {
            obj = new c2g.S_CommitElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          bool flag = source.ReadBoolean();
          obj.success = flag;
          break;
        case 3:
          if (obj == null)
          {
            obj = new c2g.S_CommitElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num1 = source.ReadInt32();
          obj.useTimes = num1;
          break;
        case 4:
          if (obj == null)
          {
            obj = new c2g.S_CommitElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Values are appended to any list obj already holds, so reading into an existing object
          // extends the list rather than replacing it.
          System.Collections.Generic.List<int> toSelect = obj.toSelect;
          if (toSelect == null)
            toSelect = new System.Collections.Generic.List<int>();
          // Wire type 2 on an int field means the packed form: one tag, one length, then bare
          // varints. The unpacked form has a varint wire type. For example, packed [3, 300]
          // arrives as 0x22 0x03 0x03 0xAC 0x02.
          if (source.WireType == ProtoBuf.WireType.String)
          {
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
            // HasSubValue stays true while bytes remain inside the packed block. The loop body is
            // empty because each iteration's ReadInt32 happens in the increment clause.
            for (; ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Varint, source); toSelect.Add(source.ReadInt32()))
              ;
            // Closing the sub-item checks that the read ended exactly at the declared length
            // before control returns to the outer loop.
            ProtoBuf.ProtoReader.EndSubItem(token, source);
          }
          else
          {
            // The unpacked path. This matches what the Write method above produces: each value has
            // its own header, and consecutive field-4 headers are consumed in one pass.
            int fieldNumber = source.FieldNumber;
            do
            {
              toSelect.Add(source.ReadInt32());
            }
            while (source.TryReadFieldHeader(fieldNumber));
          }
          break;
        case 5:
          if (obj == null)
          {
            obj = new c2g.S_CommitElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num2 = source.ReadInt32();
          obj.teamExp = num2;
          break;
        default:
          if (obj == null)
          {
            obj = new c2g.S_CommitElemLevel.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      }
    }
    if (obj == null)
    {
      obj = new c2g.S_CommitElemLevel.data();
      ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return obj;
  }

  /// <summary>
  /// Writes the endless-fight result. Two scalars are written first, then two repeated message
  /// fields (prizes as field 3, cards as field 4), then extension data. Elements are written in
  /// list order, and the reader appends them in the same order.
  /// </summary>
  private static void Write(c2g.S_CommitEndlessFight.data obj, ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (c2g.S_CommitEndlessFight.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_CommitEndlessFight.data), obj.GetType());
    bool flag = obj.success;
    if (flag)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
    }
    int num = obj.useTime;
    if (num != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
    }
    // Each prize is framed as a length-delimited record tagged 0x1A (field 3, wire type 2). Null
    // or empty lists produce no bytes.
    System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
    if (prizeList != null)
    {
      foreach (core.FightPrize.data instance in prizeList)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance, dest);
        Write(instance, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    System.Collections.Generic.List<core.EndlessCardInfo.data> cardInfos = obj.cardInfos;
    if (cardInfos != null)
    {
      foreach (core.EndlessCardInfo.data instance in cardInfos)
      {
        // The card records use tag 0x22 (field 4, wire type 2). The nested write goes to the
        // overload for core.EndlessCardInfo.data.
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance, dest);
        Write(instance, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Read for the endless-fight result. Cases 3 and 4 share the single token variable, which is
  /// safe because each StartSubItem is closed by EndSubItem before the next one opens.
  /// </summary>
  private static c2g.S_CommitEndlessFight.data Read(
    c2g.S_CommitEndlessFight.data obj,
    ProtoBuf.ProtoReader source)
  {
    int num;
    ProtoBuf.SubItemToken token;
    while ((num = source.ReadFieldHeader()) > 0)
    {
      switch (num)
      {
        case 1:
          if (obj == null)
          {
            obj = new c2g.S_CommitEndlessFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          bool flag = source.ReadBoolean();
          obj.success = flag;
          break;
        case 2:
          if (obj == null)
          {
            obj = new c2g.S_CommitEndlessFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num1 = source.ReadInt32();
          obj.useTime = num1;
          break;
        case 3:
          if (obj == null)
          {
            obj = new c2g.S_CommitEndlessFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
          if (prizeList == null)
            prizeList = new System.Collections.Generic.List<core.FightPrize.data>();
          // Consecutive field-3 records are gathered in one pass. A prize record that arrives
          // later, after another field, re-enters this case and appends again.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<core.FightPrize.data> data = prizeList;
            token = ProtoBuf.ProtoReader.StartSubItem(source);
            core.FightPrize.data data1 = Read((core.FightPrize.data) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            data.Add(data1);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          break;
        case 4:
          if (obj == null)
          {
            obj = new c2g.S_CommitEndlessFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          System.Collections.Generic.List<core.EndlessCardInfo.data> cardInfos = obj.cardInfos;
          if (cardInfos == null)
            cardInfos = new System.Collections.Generic.List<core.EndlessCardInfo.data>();
          // The same grouping applies to field 4 using its own saved number, so prize and card
          // records can be interleaved on the wire and each still lands in its own list.
          int fieldNumber2 = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<core.EndlessCardInfo.data> data = cardInfos;
            token = ProtoBuf.ProtoReader.StartSubItem(source);
            core.EndlessCardInfo.data data1 = Read((core.EndlessCardInfo.data) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            data.Add(data1);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          break;
        default:
          if (obj == null)
          {
            obj = new c2g.S_CommitEndlessFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      }
    }
    // Empty input still yields a default instance, matching the other Read methods.
    if (obj == null)
    {
      obj = new c2g.S_CommitEndlessFight.data();
      ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return obj;
  }

  /// <summary>
  /// Writes the general fight result: eight scalar fields numbered 1 to 8, then the prize list as
  /// field 9 and the card list as field 10, then extension data. The boolean for field 1 is read
  /// from the member sucess.
  /// </summary>
  private static void Write(c2g.S_CommitFight.data obj, ProtoBuf.ProtoWriter dest)
  {
    if ((object) obj.GetType() != (object) typeof (c2g.S_CommitFight.data))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (c2g.S_CommitFight.data), obj.GetType());
    // Only true is written, as 0x08 0x01. A false flag and an absent field decode identically.
    bool flag = obj.sucess;
    if (flag)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
    }
    int num1 = obj.levelID;
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num1, dest);
    }
    int num2 = obj.res;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
    }
    int num3 = obj.activity;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
    }
    int num4 = obj.star;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
    }
    int num5 = obj.addExp;
    if (num5 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
    }
    int num6 = obj.useTime;
    if (num6 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
    }
    int num7 = obj.attempts;
    if (num7 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Varint, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
    }
    System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
    if (prizeList != null)
    {
      foreach (core.FightPrize.data instance in prizeList)
      {
        // Prize records use tag 0x4A (field 9, wire type 2).
        ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance, dest);
        Write(instance, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos = obj.cardInfos;
    if (cardInfos != null)
    {
      foreach (core.CardTeamUpdateInfo.msg instance in cardInfos)
      {
        // Field 10 with wire type 2 gives tag (10 << 3) | 2 = 82, which still fits in a single
        // varint byte: 0x52.
        ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) instance, dest);
        Write(instance, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) obj, dest);
  }

  /// <summary>
  /// Read for the general fight result. The switch maps field numbers 1 to 10 back onto the same
  /// members the Write method above uses, so both methods must keep the same numbering to
  /// interoperate.
  /// </summary>
  private static c2g.S_CommitFight.data Read(c2g.S_CommitFight.data obj, ProtoBuf.ProtoReader source)
  {
    int num1;
    ProtoBuf.SubItemToken token;
    while ((num1 = source.ReadFieldHeader()) > 0)
    {
      switch (num1)
      {
        case 1:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          // Field 1 fills the member sucess, the same member the writer reads for field 1.
          obj.sucess = source.ReadBoolean();
          break;
        case 2:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num2 = source.ReadInt32();
          obj.levelID = num2;
          break;
        case 3:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num3 = source.ReadInt32();
          obj.res = num3;
          break;
        case 4:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num4 = source.ReadInt32();
          obj.activity = num4;
          break;
        case 5:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num5 = source.ReadInt32();
          obj.star = num5;
          break;
        case 6:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num6 = source.ReadInt32();
          obj.addExp = num6;
          break;
        case 7:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num7 = source.ReadInt32();
          obj.useTime = num7;
          break;
        case 8:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          int num8 = source.ReadInt32();
          obj.attempts = num8;
          break;
        case 9:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          System.Collections.Generic.List<core.FightPrize.data> prizeList = obj.prizeList;
          if (prizeList == null)
            prizeList = new System.Collections.Generic.List<core.FightPrize.data>();
          // Saving the field number lets a run of adjacent field-9 records be read in one pass. A
          // mismatching header is left for the outer loop.
          int fieldNumber1 = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<core.FightPrize.data> data = prizeList;
            token = ProtoBuf.ProtoReader.StartSubItem(source);
            core.FightPrize.data data1 = Read((core.FightPrize.data) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            data.Add(data1);
          }
          while (source.TryReadFieldHeader(fieldNumber1));
          break;
        case 10:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos = obj.cardInfos;
          if (cardInfos == null)
            cardInfos = new System.Collections.Generic.List<core.CardTeamUpdateInfo.msg>();
          // Field 10 is grouped the same way under its own saved number.
          int fieldNumber2 = source.FieldNumber;
          do
          {
            System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> msgs = cardInfos;
            token = ProtoBuf.ProtoReader.StartSubItem(source);
            // Each card entry is decoded into a new object by the core.CardTeamUpdateInfo.msg
            // overload, the same one the boss-fight reader uses.
            core.CardTeamUpdateInfo.msg msg = Read((core.CardTeamUpdateInfo.msg) null, source);
            ProtoBuf.ProtoReader.EndSubItem(token, source);
            msgs.Add(msg);
          }
          while (source.TryReadFieldHeader(fieldNumber2));
          break;
        // Fields outside 1 to 10 are kept as extension data so that they are written back out
        // unchanged.
        default:
          if (obj == null)
          {
            obj = new c2g.S_CommitFight.data();
            ProtoBuf.ProtoReader.NoteObject((object) obj, source);
          }
          source.AppendExtensionData((ProtoBuf.IExtensible) obj);
          break;
      }
    }
    // Ensures the caller receives an instance even when the stream contains no fields for this
    // message.
    if (obj == null)
    {
      obj = new c2g.S_CommitFight.data();
      ProtoBuf.ProtoReader.NoteObject((object) obj, source);
    }
    return obj;
  }
}
