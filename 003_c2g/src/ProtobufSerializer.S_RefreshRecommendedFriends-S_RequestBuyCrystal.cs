/*
 * Reads and writes a set of message types between their data objects and the protobuf wire format,
 * as static Write/Read pairs on a protobuf-net TypeModel, with CS1591 (missing XML comment) and
 * CS0612 (obsolete member) warnings turned off for the block. Each Write checks the exact runtime
 * type, emits its fields in field-number order, and writes nested messages through a
 * StartSubItem/EndSubItem token pair around a recursive Write. Each Read loops over field headers,
 * creates the target object the first time any field arrives, and registers it with NoteObject.
 * Unknown fields go into extension data, and AppendExtensionData writes them back at the end of
 * the next Write.
 */
#pragma warning disable CS1591, CS0612
public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
  /// <summary>
  /// Writes every list entry as its own length-delimited field 1 entry, so a list of three friends
  /// produces three field-1 records; a null list and an empty list both produce no field 1 at all.
  /// </summary>
  private static void Write(c2g.S_RefreshRecommendedFriends.data a, ProtoBuf.ProtoWriter b) {
    // Only the exact declared type is accepted; a subclass instance is rejected because this
    // method knows only the declared fields and would silently drop the rest.
    if(((object)a).GetType() != typeof(c2g.S_RefreshRecommendedFriends.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RefreshRecommendedFriends.data), ((object)a).GetType());
    var c = a.friendlist;
    if(c != null) {
      var d = c;
      var i0 = d.Count;
      for(int i = 0; i < i0; ++i) {
        var e = d[i];
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
        // The token from StartSubItem must be handed to the matching EndSubItem after the nested
        // Write, so the writer can close the length-delimited block; the calls must stay strictly
        // nested in this order.
        var g = ProtoBuf.ProtoWriter.StartSubItem(e, b);
        Write(e, b);
        ProtoBuf.ProtoWriter.EndSubItem(g, b);
      }
    }
    // Re-emits fields kept from an earlier Read that this method does not know, after all known
    // fields, so they survive a read-then-write round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// Fills an existing object when one is passed, or builds a new one; callers decoding a nested
  /// message pass their current child so new field values are merged into it.
  /// </summary>
  private static c2g.S_RefreshRecommendedFriends.data Read(c2g.S_RefreshRecommendedFriends.data a, ProtoBuf.ProtoReader b) {
    int c;
    // ReadFieldHeader returns 0 at the end of the stream or of the current sub-item, which ends
    // the loop; any positive value is a field number handled by the switch.
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      // The object is created lazily on the first field and registered with NoteObject right away,
      // before it is filled, so the reader tracks it as the object being built.
      if(a == null) {
        var d = new c2g.S_RefreshRecommendedFriends.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      var e = a.friendlist;
      if(e == null) e = new global::System.Collections.Generic.List<core.FriendInfo.data>();
      var f = b.FieldNumber;
      // The first element's header is already consumed, so the do-while reads it before testing;
      // TryReadFieldHeader then consumes the next header only if it repeats the same field number,
      // so three adjacent field-1 entries are read in one pass.
      do {
        var g = e;
        var h = ProtoBuf.ProtoReader.StartSubItem(b);
        // Passing null makes each nested Read build a fresh FriendInfo object instead of merging
        // into an earlier element.
        var i = Read((core.FriendInfo.data)null, b);
        ProtoBuf.ProtoReader.EndSubItem(h, b);
        g.Add(i);
      } while(b.TryReadFieldHeader(f));
      break;}
    // Field numbers with no case here are copied into the object's extension data rather than
    // discarded.
    default: {
      if(a == null) {
        var j = new c2g.S_RefreshRecommendedFriends.data();
        ProtoBuf.ProtoReader.NoteObject(j, b);
        a = j;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    // A stream with no fields at all still yields a new, empty object, so callers never receive
    // null from this method.
    if(a == null) {
      var k = new c2g.S_RefreshRecommendedFriends.data();
      ProtoBuf.ProtoReader.NoteObject(k, b);
      a = k;
    }
    return a;
  }
  /// <summary>
  /// Writes three scalar fields, each only when it differs from its default; success = false,
  /// storeType = 0 and currentRefreshTimes = 0 together produce an empty body apart from any
  /// extension data.
  /// </summary>
  private static void Write(c2g.S_RefreshStoreGoods.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RefreshStoreGoods.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RefreshStoreGoods.data), ((object)a).GetType());
    bool c = a.success;
    // A default value is left off the wire, so the reader never sets that field and leaves
    // whatever value the new object starts with.
    if((c != (bool)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(c, b);
    }
    int d = a.storeType;
    if((d != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(d, b);
    }
    int e = a.currentRefreshTimes;
    if((e != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(e, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// Each scalar case overwrites the field, so if the same field number appears twice in the stream
  /// the last value wins.
  /// </summary>
  private static c2g.S_RefreshStoreGoods.data Read(c2g.S_RefreshStoreGoods.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RefreshStoreGoods.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      bool e = b.ReadBoolean();
      a.success = e;
      break;}
    case 2: {
      if(a == null) {
        var f = new c2g.S_RefreshStoreGoods.data();
        ProtoBuf.ProtoReader.NoteObject(f, b);
        a = f;
      }
      int g = b.ReadInt32();
      a.storeType = g;
      break;}
    case 3: {
      if(a == null) {
        var h = new c2g.S_RefreshStoreGoods.data();
        ProtoBuf.ProtoReader.NoteObject(h, b);
        a = h;
      }
      int i = b.ReadInt32();
      a.currentRefreshTimes = i;
      break;}
    default: {
      if(a == null) {
        var j = new c2g.S_RefreshStoreGoods.data();
        ProtoBuf.ProtoReader.NoteObject(j, b);
        a = j;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var k = new c2g.S_RefreshStoreGoods.data();
      ProtoBuf.ProtoReader.NoteObject(k, b);
      a = k;
    }
    return a;
  }
  /// <summary>
  /// Writes the single nested arena message as length-delimited field 1, and writes nothing for it
  /// when arena is null.
  /// </summary>
  private static void Write(c2g.S_RefreshTJArenaPanel.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RefreshTJArenaPanel.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RefreshTJArenaPanel.data), ((object)a).GetType());
    var c = a.arena;
    if(c != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
      var d = ProtoBuf.ProtoWriter.StartSubItem(c, b);
      Write(c, b);
      ProtoBuf.ProtoWriter.EndSubItem(d, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  private static c2g.S_RefreshTJArenaPanel.data Read(c2g.S_RefreshTJArenaPanel.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RefreshTJArenaPanel.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      // The current arena is passed in so incoming values merge into it; if the object has none
      // yet, the nested Read builds one.
      var e = a.arena;
      var f = ProtoBuf.ProtoReader.StartSubItem(b);
      var g = Read(e, b);
      ProtoBuf.ProtoReader.EndSubItem(f, b);
      var h = g;
      // The result is stored only when the nested Read returns an object, so a null result leaves
      // the existing arena in place.
      if(h != null) {
        a.arena = h;
      }
      break;}
    default: {
      if(a == null) {
        var i = new c2g.S_RefreshTJArenaPanel.data();
        ProtoBuf.ProtoReader.NoteObject(i, b);
        a = i;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var j = new c2g.S_RefreshTJArenaPanel.data();
      ProtoBuf.ProtoReader.NoteObject(j, b);
      a = j;
    }
    return a;
  }
  /// <summary>
  /// Writes five scalars as fields 1 to 5, each skipped at its default, followed by the prize
  /// status list as field 6.
  /// </summary>
  private static void Write(c2g.S_RefreshTrialChallengeCount.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RefreshTrialChallengeCount.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RefreshTrialChallengeCount.data), ((object)a).GetType());
    bool c = a.success;
    if((c != (bool)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(c, b);
    }
    int d = a.trialTypeId;
    if((d != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(d, b);
    }
    int e = a.difficulty;
    if((e != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(e, b);
    }
    int f = a.challengeCount;
    if((f != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(f, b);
    }
    int g = a.totalScore;
    if((g != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(g, b);
    }
    // List entries are not filtered by value: the list [1, 0, 2] writes three separate field-6
    // varints, including the 0, each with its own header rather than one packed block.
    var h = a.prizeStatusList;
    if(h != null) {
      var i = h;
      var i0 = i.Count;
      for(int j = 0; j < i0; ++j) {
        var k = i[j];
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(k, b);
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  private static c2g.S_RefreshTrialChallengeCount.data Read(c2g.S_RefreshTrialChallengeCount.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      bool e = b.ReadBoolean();
      a.success = e;
      break;}
    case 2: {
      if(a == null) {
        var f = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(f, b);
        a = f;
      }
      int g = b.ReadInt32();
      a.trialTypeId = g;
      break;}
    case 3: {
      if(a == null) {
        var h = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(h, b);
        a = h;
      }
      int i = b.ReadInt32();
      a.difficulty = i;
      break;}
    case 4: {
      if(a == null) {
        var j = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(j, b);
        a = j;
      }
      int k = b.ReadInt32();
      a.challengeCount = k;
      break;}
    case 5: {
      if(a == null) {
        var l = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(l, b);
        a = l;
      }
      int m = b.ReadInt32();
      a.totalScore = m;
      break;}
    // Accepts field 6 in both encodings: the packed form is one length-delimited block of varints,
    // and the unpacked form is one header per value.
    case 6: {
      if(a == null) {
        var n = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(n, b);
        a = n;
      }
      var o = a.prizeStatusList;
      if(o == null) o = new global::System.Collections.Generic.List<int>();
      // A String wire type on an int field marks the packed form; for example, one block holding
      // 1, 0, 2 adds all three values in a single sub-item.
      if(b.WireType == ProtoBuf.WireType.String) {
        var p = ProtoBuf.ProtoReader.StartSubItem(b);
        while(ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b)) o.Add(b.ReadInt32());
        ProtoBuf.ProtoReader.EndSubItem(p, b);
      } else {
        var q = b.FieldNumber;
        // In the unpacked form, adjacent field-6 headers are consumed in one pass, the same way as
        // the repeated message field above.
        do o.Add(b.ReadInt32()); while(b.TryReadFieldHeader(q));
      }
      break;}
    default: {
      if(a == null) {
        var r = new c2g.S_RefreshTrialChallengeCount.data();
        ProtoBuf.ProtoReader.NoteObject(r, b);
        a = r;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var s = new c2g.S_RefreshTrialChallengeCount.data();
      ProtoBuf.ProtoReader.NoteObject(s, b);
      a = s;
    }
    return a;
  }
  /// <summary>
  /// Writes only sId as field 1; an sId of 0 produces an empty message body.
  /// </summary>
  private static void Write(c2g.S_RemoveCard.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RemoveCard.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RemoveCard.data), ((object)a).GetType());
    int c = a.sId;
    if((c != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(c, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  private static c2g.S_RemoveCard.data Read(c2g.S_RemoveCard.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RemoveCard.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      int e = b.ReadInt32();
      a.sId = e;
      break;}
    default: {
      if(a == null) {
        var f = new c2g.S_RemoveCard.data();
        ProtoBuf.ProtoReader.NoteObject(f, b);
        a = f;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var g = new c2g.S_RemoveCard.data();
      ProtoBuf.ProtoReader.NoteObject(g, b);
      a = g;
    }
    return a;
  }
  /// <summary>
  /// Writes the result enum as field 1 and the optional nested newSetting message as field 2.
  /// </summary>
  private static void Write(c2g.S_RenamePlayer.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RenamePlayer.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RenamePlayer.data), ((object)a).GetType());
    core.ProtoEnum.SettingResult c = a.ret;
    // Unlike the int fields elsewhere, the enum header is written unconditionally, so even OK goes
    // on the wire as field 1 with value 0.
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    // Each enum member is mapped to an explicit wire number from 0 to 9; a value with no case,
    // such as one cast from an int outside the enum, reaches ThrowEnumException instead of being
    // written.
    switch(c) {
      default: ProtoBuf.ProtoWriter.ThrowEnumException(b, c); break;
      case core.ProtoEnum.SettingResult.OK: ProtoBuf.ProtoWriter.WriteInt32(0, b); break;
      case core.ProtoEnum.SettingResult.NAME_TOO_SHORT: ProtoBuf.ProtoWriter.WriteInt32(1, b); break;
      case core.ProtoEnum.SettingResult.NAME_TOO_LONG: ProtoBuf.ProtoWriter.WriteInt32(2, b); break;
      case core.ProtoEnum.SettingResult.NAME_CONTAIN_BAD_CHAR: ProtoBuf.ProtoWriter.WriteInt32(3, b); break;
      case core.ProtoEnum.SettingResult.NAME_NOT_UNIQUE: ProtoBuf.ProtoWriter.WriteInt32(4, b); break;
      case core.ProtoEnum.SettingResult.MODIFY_TOO_FAST: ProtoBuf.ProtoWriter.WriteInt32(5, b); break;
      case core.ProtoEnum.SettingResult.SET_FEMALE_NEED_CURRENCY: ProtoBuf.ProtoWriter.WriteInt32(6, b); break;
      case core.ProtoEnum.SettingResult.SET_NAME_NEED_CURRENCY: ProtoBuf.ProtoWriter.WriteInt32(7, b); break;
      case core.ProtoEnum.SettingResult.OPEN_COOL_FAILD: ProtoBuf.ProtoWriter.WriteInt32(8, b); break;
      case core.ProtoEnum.SettingResult.MONTHCARD_FAST_LIMIT: ProtoBuf.ProtoWriter.WriteInt32(9, b); break;
    }
    var d = a.newSetting;
    if(d != null) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      var e = ProtoBuf.ProtoWriter.StartSubItem(d, b);
      Write(d, b);
      ProtoBuf.ProtoWriter.EndSubItem(e, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  private static c2g.S_RenamePlayer.data Read(c2g.S_RenamePlayer.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RenamePlayer.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      // The reverse mapping turns wire numbers 0 to 9 back into enum members; any other number,
      // for example 10, reaches ThrowEnumException instead of being stored.
      int l = b.ReadInt32();
      switch(l) {
        default: b.ThrowEnumException(typeof(core.ProtoEnum.SettingResult), l); break;
        case 0: a.ret = core.ProtoEnum.SettingResult.OK; break;
        case 1: a.ret = core.ProtoEnum.SettingResult.NAME_TOO_SHORT; break;
        case 2: a.ret = core.ProtoEnum.SettingResult.NAME_TOO_LONG; break;
        case 3: a.ret = core.ProtoEnum.SettingResult.NAME_CONTAIN_BAD_CHAR; break;
        case 4: a.ret = core.ProtoEnum.SettingResult.NAME_NOT_UNIQUE; break;
        case 5: a.ret = core.ProtoEnum.SettingResult.MODIFY_TOO_FAST; break;
        case 6: a.ret = core.ProtoEnum.SettingResult.SET_FEMALE_NEED_CURRENCY; break;
        case 7: a.ret = core.ProtoEnum.SettingResult.SET_NAME_NEED_CURRENCY; break;
        case 8: a.ret = core.ProtoEnum.SettingResult.OPEN_COOL_FAILD; break;
        case 9: a.ret = core.ProtoEnum.SettingResult.MONTHCARD_FAST_LIMIT; break;
      }
      break;}
    case 2: {
      if(a == null) {
        var e = new c2g.S_RenamePlayer.data();
        ProtoBuf.ProtoReader.NoteObject(e, b);
        a = e;
      }
      // The existing newSetting is passed to the nested Read so values are merged into it, and the
      // result is assigned back only when it is not null.
      var f = a.newSetting;
      var g = ProtoBuf.ProtoReader.StartSubItem(b);
      var h = Read(f, b);
      ProtoBuf.ProtoReader.EndSubItem(g, b);
      var i = h;
      if(i != null) {
        a.newSetting = i;
      }
      break;}
    default: {
      if(a == null) {
        var j = new c2g.S_RenamePlayer.data();
        ProtoBuf.ProtoReader.NoteObject(j, b);
        a = j;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var k = new c2g.S_RenamePlayer.data();
      ProtoBuf.ProtoReader.NoteObject(k, b);
      a = k;
    }
    return a;
  }
  /// <summary>
  /// Writes the FriendResult enum as field 1 (always, with members mapped to 0 to 6) and the name
  /// as field 2.
  /// </summary>
  private static void Write(c2g.S_RequestAddFriend.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RequestAddFriend.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RequestAddFriend.data), ((object)a).GetType());
    core.ProtoEnum.FriendResult c = a.res;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    switch(c) {
      default: ProtoBuf.ProtoWriter.ThrowEnumException(b, c); break;
      case core.ProtoEnum.FriendResult.OK: ProtoBuf.ProtoWriter.WriteInt32(0, b); break;
      case core.ProtoEnum.FriendResult.ADD_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(1, b); break;
      case core.ProtoEnum.FriendResult.DEL_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(2, b); break;
      case core.ProtoEnum.FriendResult.UPDATE_PLAYER: ProtoBuf.ProtoWriter.WriteInt32(3, b); break;
      case core.ProtoEnum.FriendResult.ACCEPT_FRIEND: ProtoBuf.ProtoWriter.WriteInt32(4, b); break;
      case core.ProtoEnum.FriendResult.INACTIVE: ProtoBuf.ProtoWriter.WriteInt32(5, b); break;
      case core.ProtoEnum.FriendResult.ACTIVE: ProtoBuf.ProtoWriter.WriteInt32(6, b); break;
    }
    var d = a.name;
    // A null name and an empty name are both left off the wire, so after a round trip an empty
    // name is not set by the reader.
    if(d is not null and not "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(d, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  private static c2g.S_RequestAddFriend.data Read(c2g.S_RequestAddFriend.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RequestAddFriend.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      int i = b.ReadInt32();
      // Wire numbers 0 to 6 map back to FriendResult members; any other number throws through
      // ThrowEnumException.
      switch(i) {
        default: b.ThrowEnumException(typeof(core.ProtoEnum.FriendResult), i); break;
        case 0: a.res = core.ProtoEnum.FriendResult.OK; break;
        case 1: a.res = core.ProtoEnum.FriendResult.ADD_FRIEND; break;
        case 2: a.res = core.ProtoEnum.FriendResult.DEL_FRIEND; break;
        case 3: a.res = core.ProtoEnum.FriendResult.UPDATE_PLAYER; break;
        case 4: a.res = core.ProtoEnum.FriendResult.ACCEPT_FRIEND; break;
        case 5: a.res = core.ProtoEnum.FriendResult.INACTIVE; break;
        case 6: a.res = core.ProtoEnum.FriendResult.ACTIVE; break;
      }
      break;}
    case 2: {
      if(a == null) {
        var e = new c2g.S_RequestAddFriend.data();
        ProtoBuf.ProtoReader.NoteObject(e, b);
        a = e;
      }
      string f = b.ReadString();
      // The name is assigned only when ReadString returns a value, so a null result leaves the
      // current name unchanged.
      if(f != null) {
        a.name = f;
      }
      break;}
    default: {
      if(a == null) {
        var g = new c2g.S_RequestAddFriend.data();
        ProtoBuf.ProtoReader.NoteObject(g, b);
        a = g;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var h = new c2g.S_RequestAddFriend.data();
      ProtoBuf.ProtoReader.NoteObject(h, b);
      a = h;
    }
    return a;
  }
  /// <summary>
  /// Writes five int fields and one string field as fields 1 to 6; every int is skipped when 0 and
  /// orderId is skipped when null or empty.
  /// </summary>
  private static void Write(c2g.S_RequestBuyCrystal.data a, ProtoBuf.ProtoWriter b) {
    if(((object)a).GetType() != typeof(c2g.S_RequestBuyCrystal.data)) ThrowUnexpectedSubtype(typeof(c2g.S_RequestBuyCrystal.data), ((object)a).GetType());
    int c = a.res;
    if((c != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(c, b);
    }
    int d = a.goodsId;
    if((d != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(d, b);
    }
    string e = a.orderId;
    // orderId goes out as a length-delimited field 3 string only when it has at least one
    // character.
    if(e is not null and not "") {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(e, b);
    }
    int f = a.serverid;
    if((f != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(f, b);
    }
    int g = a.uid;
    if((g != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(g, b);
    }
    int h = a.cid;
    if((h != (int)default)) {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(h, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData(a, b);
  }
  /// <summary>
  /// Fields 1 to 6 are handled independently and may arrive in any order; each case sets one member
  /// and does not touch the others.
  /// </summary>
  private static c2g.S_RequestBuyCrystal.data Read(c2g.S_RequestBuyCrystal.data a, ProtoBuf.ProtoReader b) {
    int c;
    while((c = b.ReadFieldHeader()) > 0) {switch(c) {
    case 1: {
      if(a == null) {
        var d = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(d, b);
        a = d;
      }
      int e = b.ReadInt32();
      a.res = e;
      break;}
    case 2: {
      if(a == null) {
        var f = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(f, b);
        a = f;
      }
      int g = b.ReadInt32();
      a.goodsId = g;
      break;}
    case 3: {
      if(a == null) {
        var h = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(h, b);
        a = h;
      }
      string i = b.ReadString();
      // As with the name above, a null ReadString result does not overwrite an orderId that the
      // object already holds.
      if(i != null) {
        a.orderId = i;
      }
      break;}
    case 4: {
      if(a == null) {
        var j = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(j, b);
        a = j;
      }
      int k = b.ReadInt32();
      a.serverid = k;
      break;}
    case 5: {
      if(a == null) {
        var l = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(l, b);
        a = l;
      }
      int m = b.ReadInt32();
      a.uid = m;
      break;}
    case 6: {
      if(a == null) {
        var n = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(n, b);
        a = n;
      }
      int o = b.ReadInt32();
      a.cid = o;
      break;}
    default: {
      if(a == null) {
        var p = new c2g.S_RequestBuyCrystal.data();
        ProtoBuf.ProtoReader.NoteObject(p, b);
        a = p;
      }
      b.AppendExtensionData(a);
      break;}
    }}
    if(a == null) {
      var q = new c2g.S_RequestBuyCrystal.data();
      ProtoBuf.ProtoReader.NoteObject(q, b);
      a = q;
    }
    return a;
  }
}
#pragma warning restore CS1591, CS0612
