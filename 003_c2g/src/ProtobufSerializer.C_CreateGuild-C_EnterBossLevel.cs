/*
 * Serializes and deserializes the client-to-server payload classes in `c2g` using protobuf-net's
 * low-level `ProtoWriter` and `ProtoReader` calls, as part of the partial `ProtobufSerializer`
 * type model. Every Write method first rejects runtime subtypes. It then emits only non-default
 * members in ascending field-number order and finally replays stored unknown fields from the
 * object's extension data. Every Read method loops over field headers until the reader reports
 * none. It creates the target lazily on the first field and registers it with `NoteObject`, sends
 * unrecognised field numbers into extension data, and still returns a fresh instance when the
 * input carried no fields. The `C_EncryptedData` pair nests a `core.EncryptedData.data` message as
 * a length-delimited sub-item by calling that type's own Write and Read overloads.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class ProtobufSerializer : TypeModel
{
  /// <summary>
  /// Writes `name` as field 1 (length-delimited) and `icon` as field 2 (varint), skipping a null or
  /// empty name and a zero icon. For example, name "A" with icon 5 gives the bytes 0x0A 0x01 0x41
  /// 0x10 0x05. Each header byte is the field number shifted left three bits, ORed with the wire
  /// type: (1&lt;&lt;3)|2 = 0x0A and (2&lt;&lt;3)|0 = 0x10.
  /// </summary>
  private static void Write(c2g.C_CreateGuild.data value, ProtoWriter writer)
  {
    // The comparison is on the exact runtime type. An instance of a derived class is not quietly
    // written as its base; `ThrowUnexpectedSubtype` raises instead, because this method only knows
    // the base type's members.
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_CreateGuild.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_CreateGuild.data), ((object) value).GetType());
    string name = value.name;
    if (name != null)
    {
      // An empty string gets the same treatment as null and is left off the wire. A reader
      // therefore sees no field 1 and keeps whatever name its target already holds.
      if (!(name == ""))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
    }
    int icon = value.icon;
    // Zero is the default and is not written. A negative icon is still written, and it takes ten
    // bytes because protobuf varints sign-extend 32-bit values to 64 bits.
    if (icon != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(icon, writer);
    }
    // Unknown fields stored by an earlier Read are emitted after the known ones. A payload that
    // passes through this code therefore keeps fields that the class does not declare.
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// When a non-null value is passed in, the input is merged into it. Members whose field is absent
  /// keep their current values, and a field number that appears twice ends with the later value.
  /// When null is passed, an instance is created only when needed.
  /// </summary>
  private static c2g.C_CreateGuild.data Read(c2g.C_CreateGuild.data value, ProtoReader reader)
  {
    int fieldNumber;
    // `ReadFieldHeader` yields the next field number, or zero at the end of the message or of the
    // enclosing sub-item, and zero ends the loop.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is built on the first field seen. `NoteObject` registers it with the reader
          // before any member is assigned, and every later field reuses the same instance.
          if (value == null)
          {
            c2g.C_CreateGuild.data obj = new c2g.C_CreateGuild.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string name = reader.ReadString();
          // A null string leaves the existing name unchanged instead of clearing it.
          if (name == null)
            continue;
          value.name = name;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_CreateGuild.data obj = new c2g.C_CreateGuild.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          // `ReadInt32` decodes the varint produced by `WriteInt32`, so the ten-byte encoding of a
          // negative icon comes back as the same negative number.
          int icon = reader.ReadInt32();
          value.icon = icon;
          continue;
        // Unrecognised field numbers are kept rather than dropped. The raw field is copied into
        // the object's extension data, where the matching Write method can emit it again.
        default:
          if (value == null)
          {
            c2g.C_CreateGuild.data obj = new c2g.C_CreateGuild.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          // `AppendExtensionData` consumes the current field's payload, so the loop stays aligned
          // on the next header whatever the skipped field's wire type was.
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    // This branch runs only when the input held no fields at all, such as a zero-length message.
    // Even then the method returns a newly created, registered instance and not null.
    if (value == null)
    {
      c2g.C_CreateGuild.data obj = new c2g.C_CreateGuild.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// Same layout as the guild payload: `roleName` is field 1 and `selectedCardId` is field 2, and
  /// an empty string or a zero is omitted. A `selectedCardId` of 300 becomes header 0x10 then
  /// varint 0xAC 0x02. The low seven bits 0x2C carry the continuation bit 0x80, and the remaining
  /// bits give 0x02.
  /// </summary>
  private static void Write(c2g.C_CreateRole.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_CreateRole.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_CreateRole.data), ((object) value).GetType());
    string roleName = value.roleName;
    if (roleName != null)
    {
      if (!(roleName == ""))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(roleName, writer);
      }
    }
    int selectedCardId = value.selectedCardId;
    if (selectedCardId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(selectedCardId, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Mirrors the Write above. Field 1 fills `roleName`, field 2 fills `selectedCardId`, and
  /// anything else goes to extension data; the same lazy creation and merge rules apply.
  /// </summary>
  private static c2g.C_CreateRole.data Read(c2g.C_CreateRole.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_CreateRole.data obj = new c2g.C_CreateRole.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string roleName = reader.ReadString();
          // A null result keeps the role name already present on a passed-in instance.
          if (roleName == null)
            continue;
          value.roleName = roleName;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_CreateRole.data obj = new c2g.C_CreateRole.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          int selectedCardId = reader.ReadInt32();
          value.selectedCardId = selectedCardId;
          continue;
        default:
          if (value == null)
          {
            c2g.C_CreateRole.data obj = new c2g.C_CreateRole.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          // Stores unrecognised field numbers so that a later Write of this object re-emits them
          // after field 2.
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_CreateRole.data obj = new c2g.C_CreateRole.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// This payload declares no members, so the only bytes written are stored extension data. With
  /// none stored, the message body is empty.
  /// </summary>
  private static void Write(c2g.C_CrystalGoodsList.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_CrystalGoodsList.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_CrystalGoodsList.data), ((object) value).GetType());
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// With no declared fields there is no switch: every field in the input goes to extension data.
  /// </summary>
  private static c2g.C_CrystalGoodsList.data Read(c2g.C_CrystalGoodsList.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      // The instance is created on the first field only; later iterations append to the same
      // object.
      if (value == null)
      {
        c2g.C_CrystalGoodsList.data obj = new c2g.C_CrystalGoodsList.data();
        ProtoReader.NoteObject((object) obj, reader);
        value = obj;
      }
      reader.AppendExtensionData((IExtensible) value);
    }
    // An empty input, the usual case for a field-less payload, ends here and yields a new empty
    // instance.
    if (value == null)
    {
      c2g.C_CrystalGoodsList.data obj = new c2g.C_CrystalGoodsList.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// The single member `bossLevelId` is written as field 1 in varint form and omitted when zero.
  /// </summary>
  private static void Write(c2g.C_DebugEnterBossLevel.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DebugEnterBossLevel.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DebugEnterBossLevel.data), ((object) value).GetType());
    int bossLevelId = value.bossLevelId;
    // A `bossLevelId` of 0 looks the same on the wire as an absent field, so a reader cannot tell
    // the two apart.
    if (bossLevelId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(bossLevelId, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 fills `bossLevelId`; all other field numbers are kept as extension data.
  /// </summary>
  private static c2g.C_DebugEnterBossLevel.data Read(c2g.C_DebugEnterBossLevel.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DebugEnterBossLevel.data obj = new c2g.C_DebugEnterBossLevel.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          int bossLevelId = reader.ReadInt32();
          value.bossLevelId = bossLevelId;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DebugEnterBossLevel.data obj = new c2g.C_DebugEnterBossLevel.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DebugEnterBossLevel.data obj = new c2g.C_DebugEnterBossLevel.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// Writes four strings in this order: `username`, `playerId`, `hostname` and `mac` as fields 1 to
  /// 4. Each one is omitted when null or empty, so any subset of them can appear on the wire.
  /// </summary>
  private static void Write(c2g.C_DebugLogin.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DebugLogin.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DebugLogin.data), ((object) value).GetType());
    string username = value.username;
    if (username != null)
    {
      if (!(username == ""))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(username, writer);
      }
    }
    string playerId = value.playerId;
    if (playerId != null)
    {
      if (!(playerId == ""))
      {
        ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
        ProtoWriter.WriteString(playerId, writer);
      }
    }
    string hostname = value.hostname;
    if (hostname != null)
    {
      if (!(hostname == ""))
      {
        ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
        ProtoWriter.WriteString(hostname, writer);
      }
    }
    string mac = value.mac;
    if (mac != null)
    {
      if (!(mac == ""))
      {
        ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
        ProtoWriter.WriteString(mac, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Fields may arrive in any order, and each case assigns only its own member. A message that
  /// carries only field 3 sets `hostname` and leaves the other three as they were on the passed-in
  /// instance, or at their constructed values.
  /// </summary>
  private static c2g.C_DebugLogin.data Read(c2g.C_DebugLogin.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DebugLogin.data obj = new c2g.C_DebugLogin.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string username = reader.ReadString();
          // This null guard, repeated for each of the four strings, keeps the previous member
          // value rather than overwriting it with null.
          if (username == null)
            continue;
          value.username = username;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_DebugLogin.data obj = new c2g.C_DebugLogin.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string playerId = reader.ReadString();
          if (playerId == null)
            continue;
          value.playerId = playerId;
          continue;
        case 3:
          if (value == null)
          {
            c2g.C_DebugLogin.data obj = new c2g.C_DebugLogin.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string hostname = reader.ReadString();
          if (hostname == null)
            continue;
          value.hostname = hostname;
          continue;
        case 4:
          if (value == null)
          {
            c2g.C_DebugLogin.data obj = new c2g.C_DebugLogin.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string mac = reader.ReadString();
          if (mac == null)
            continue;
          value.mac = mac;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DebugLogin.data obj = new c2g.C_DebugLogin.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DebugLogin.data obj = new c2g.C_DebugLogin.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// `sId` here is a 32-bit int written with `WriteInt32`. In the equipment enhancement payload
  /// further down, `sId` is 64-bit, so each reader must use its own writer's width.
  /// </summary>
  private static void Write(c2g.C_DelCard.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DelCard.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DelCard.data), ((object) value).GetType());
    int sId = value.sId;
    if (sId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(sId, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 fills `sId` with `ReadInt32`; other field numbers are kept as extension data.
  /// </summary>
  private static c2g.C_DelCard.data Read(c2g.C_DelCard.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DelCard.data obj = new c2g.C_DelCard.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          int sId = reader.ReadInt32();
          value.sId = sId;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DelCard.data obj = new c2g.C_DelCard.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DelCard.data obj = new c2g.C_DelCard.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// The friend-removal, friend-request-removal and blacklist-removal payloads share one layout: a
  /// single `name` string as field 1, omitted when null or empty.
  /// </summary>
  private static void Write(c2g.C_DelFriend.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DelFriend.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DelFriend.data), ((object) value).GetType());
    string name = value.name;
    if (name != null)
    {
      if (!(name == ""))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 fills `name`; other field numbers go to extension data. An input without field 1
  /// leaves `name` unchanged.
  /// </summary>
  private static c2g.C_DelFriend.data Read(c2g.C_DelFriend.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DelFriend.data obj = new c2g.C_DelFriend.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string str = reader.ReadString();
          // A null read keeps the existing name.
          if (str == null)
            continue;
          value.name = str;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DelFriend.data obj = new c2g.C_DelFriend.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DelFriend.data obj = new c2g.C_DelFriend.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  private static void Write(c2g.C_DelFriendRequest.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DelFriendRequest.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DelFriendRequest.data), ((object) value).GetType());
    string name = value.name;
    if (name != null)
    {
      if (!(name == ""))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Same reading rules as the previous `name`-only payload, applied to its own type.
  /// </summary>
  private static c2g.C_DelFriendRequest.data Read(c2g.C_DelFriendRequest.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DelFriendRequest.data obj = new c2g.C_DelFriendRequest.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string str = reader.ReadString();
          if (str == null)
            continue;
          value.name = str;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DelFriendRequest.data obj = new c2g.C_DelFriendRequest.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DelFriendRequest.data obj = new c2g.C_DelFriendRequest.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  private static void Write(c2g.C_DelFromBlacklist.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DelFromBlacklist.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DelFromBlacklist.data), ((object) value).GetType());
    string name = value.name;
    if (name != null)
    {
      if (!(name == ""))
      {
        ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
        ProtoWriter.WriteString(name, writer);
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Same reading rules again for the blacklist removal payload: field 1 to `name`, everything else
  /// to extension data.
  /// </summary>
  private static c2g.C_DelFromBlacklist.data Read(c2g.C_DelFromBlacklist.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DelFromBlacklist.data obj = new c2g.C_DelFromBlacklist.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          string str = reader.ReadString();
          if (str == null)
            continue;
          value.name = str;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DelFromBlacklist.data obj = new c2g.C_DelFromBlacklist.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DelFromBlacklist.data obj = new c2g.C_DelFromBlacklist.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// `levelId` is written as field 1 in varint form and omitted when zero.
  /// </summary>
  private static void Write(c2g.C_DelLevelProgress.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DelLevelProgress.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DelLevelProgress.data), ((object) value).GetType());
    int levelId = value.levelId;
    if (levelId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(levelId, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 fills `levelId` with `ReadInt32`; other field numbers are kept as extension data.
  /// </summary>
  private static c2g.C_DelLevelProgress.data Read(c2g.C_DelLevelProgress.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DelLevelProgress.data obj = new c2g.C_DelLevelProgress.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          int levelId = reader.ReadInt32();
          value.levelId = levelId;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DelLevelProgress.data obj = new c2g.C_DelLevelProgress.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DelLevelProgress.data obj = new c2g.C_DelLevelProgress.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// Another payload with no declared members, so only stored extension data is written.
  /// </summary>
  private static void Write(c2g.C_DissoveGuild.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DissoveGuild.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DissoveGuild.data), ((object) value).GetType());
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Every incoming field is kept as extension data, and an empty input still yields a new
  /// instance.
  /// </summary>
  private static c2g.C_DissoveGuild.data Read(c2g.C_DissoveGuild.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_DissoveGuild.data obj = new c2g.C_DissoveGuild.data();
        ProtoReader.NoteObject((object) obj, reader);
        value = obj;
      }
      reader.AppendExtensionData((IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_DissoveGuild.data obj = new c2g.C_DissoveGuild.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// No declared members; the output consists only of any stored extension data.
  /// </summary>
  private static void Write(c2g.C_DrawRandomCardInfo.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DrawRandomCardInfo.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DrawRandomCardInfo.data), ((object) value).GetType());
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// As with the other field-less payloads, every field is appended to extension data and the
  /// result is never null.
  /// </summary>
  private static c2g.C_DrawRandomCardInfo.data Read(c2g.C_DrawRandomCardInfo.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (value == null)
      {
        c2g.C_DrawRandomCardInfo.data obj = new c2g.C_DrawRandomCardInfo.data();
        ProtoReader.NoteObject((object) obj, reader);
        value = obj;
      }
      reader.AppendExtensionData((IExtensible) value);
    }
    if (value == null)
    {
      c2g.C_DrawRandomCardInfo.data obj = new c2g.C_DrawRandomCardInfo.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// `type` is field 1; `free` and `once` are booleans written as varints in fields 2 and 3. False
  /// is the default and is skipped, so only true flags reach the wire. With `type` 0, `free` true
  /// and `once` false, the output is just 0x10 0x01.
  /// </summary>
  private static void Write(c2g.C_DrawRandomCards.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_DrawRandomCards.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_DrawRandomCards.data), ((object) value).GetType());
    int type = value.type;
    if (type != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(type, writer);
    }
    bool free = value.free;
    if (free)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(free, writer);
    }
    bool once = value.once;
    if (once)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(once, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Reads `type`, `free` and `once` from fields 1 to 3. An explicit false on the wire for field 2
  /// or 3 resets a flag that was true on the passed-in instance.
  /// </summary>
  private static c2g.C_DrawRandomCards.data Read(c2g.C_DrawRandomCards.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_DrawRandomCards.data obj = new c2g.C_DrawRandomCards.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          int type = reader.ReadInt32();
          value.type = type;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_DrawRandomCards.data obj = new c2g.C_DrawRandomCards.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          bool free = reader.ReadBoolean();
          value.free = free;
          continue;
        case 3:
          if (value == null)
          {
            c2g.C_DrawRandomCards.data obj = new c2g.C_DrawRandomCards.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          bool once = reader.ReadBoolean();
          value.once = once;
          continue;
        default:
          if (value == null)
          {
            c2g.C_DrawRandomCards.data obj = new c2g.C_DrawRandomCards.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_DrawRandomCards.data obj = new c2g.C_DrawRandomCards.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// Wraps a nested `core.EncryptedData.data` message as field 1. Here `WireType.String` means
  /// length-delimited. `StartSubItem` opens a length-prefixed block and `EndSubItem` closes it with
  /// the token it returned, so the three calls must stay paired and in this order.
  /// </summary>
  private static void Write(c2g.C_EncryptedData.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_EncryptedData.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_EncryptedData.data), ((object) value).GetType());
    core.EncryptedData.data content = value.content;
    // A null content leaves field 1 out entirely.
    if (content != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem((object) content, writer);
      // Overload resolution picks the `core.EncryptedData.data` Write, not this method, so there
      // is no self-recursion.
      Write(content, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 is parsed as a nested message inside a sub-item; all other field numbers go to
  /// extension data.
  /// </summary>
  private static c2g.C_EncryptedData.data Read(c2g.C_EncryptedData.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_EncryptedData.data obj = new c2g.C_EncryptedData.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          // The current content is handed to the nested Read, so that Read can fill that instance
          // rather than needing to allocate a new one.
          core.EncryptedData.data current = value.content;
          // `StartSubItem` restricts the reader to the length-prefixed body, so the nested Read's
          // header loop stops at the body's end. `EndSubItem` must follow, with the same token, to
          // return to the outer message.
          SubItemToken token = ProtoReader.StartSubItem(reader);
          core.EncryptedData.data parsed = Read(current, reader);
          ProtoReader.EndSubItem(token, reader);
          core.EncryptedData.data content = parsed;
          // A null nested result keeps whatever content was already set.
          if (content == null)
            continue;
          value.content = content;
          continue;
        default:
          if (value == null)
          {
            c2g.C_EncryptedData.data obj = new c2g.C_EncryptedData.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_EncryptedData.data obj = new c2g.C_EncryptedData.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// `sId` is 64-bit and written with `WriteInt64`; `enhanceTimes` is 32-bit. Both are varints, so
  /// small values stay short: an `sId` of 1 costs two bytes, 0x08 0x01, the same as a 32-bit field
  /// would.
  /// </summary>
  private static void Write(c2g.C_EnhanceEquip.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_EnhanceEquip.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_EnhanceEquip.data), ((object) value).GetType());
    long sId = value.sId;
    if (sId != 0L)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt64(sId, writer);
    }
    int enhanceTimes = value.enhanceTimes;
    if (enhanceTimes != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(enhanceTimes, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }

  /// <summary>
  /// Field 1 is read with `ReadInt64` to match the 64-bit width used by the writer, and field 2
  /// with `ReadInt32`. Other field numbers are kept as extension data.
  /// </summary>
  private static c2g.C_EnhanceEquip.data Read(c2g.C_EnhanceEquip.data value, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (value == null)
          {
            c2g.C_EnhanceEquip.data obj = new c2g.C_EnhanceEquip.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          long sId = reader.ReadInt64();
          value.sId = sId;
          continue;
        case 2:
          if (value == null)
          {
            c2g.C_EnhanceEquip.data obj = new c2g.C_EnhanceEquip.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          int enhanceTimes = reader.ReadInt32();
          value.enhanceTimes = enhanceTimes;
          continue;
        default:
          if (value == null)
          {
            c2g.C_EnhanceEquip.data obj = new c2g.C_EnhanceEquip.data();
            ProtoReader.NoteObject((object) obj, reader);
            value = obj;
          }
          reader.AppendExtensionData((IExtensible) value);
          continue;
      }
    }
    if (value == null)
    {
      c2g.C_EnhanceEquip.data obj = new c2g.C_EnhanceEquip.data();
      ProtoReader.NoteObject((object) obj, reader);
      value = obj;
    }
    return value;
  }

  /// <summary>
  /// `sId` is written as a 32-bit varint in field 1, omitted when zero, and followed by any stored
  /// extension data.
  /// </summary>
  private static void Write(c2g.C_EnterBossLevel.data value, ProtoWriter writer)
  {
    if ((object) ((object) value).GetType() != (object) typeof (c2g.C_EnterBossLevel.data))
      TypeModel.ThrowUnexpectedSubtype(typeof (c2g.C_EnterBossLevel.data), ((object) value).GetType());
    int sId = value.sId;
    if (sId != 0)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      ProtoWriter.WriteInt32(sId, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) value, writer);
  }
}
