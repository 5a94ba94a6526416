/*
 * Carries a finished fight's result through protobuf-net. The message holds the result enum, a
 * list of nested check messages, a level id, a list of hp integers and a boss hp value. The result
 * is written every time. The two scalar ints are dropped when they are zero. Each list writes one
 * tagged entry per element, and nothing at all when it is empty.
 */
namespace c2g.C_ThirdAnniversaryCommit {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private core.ProtoEnum.FightResult _fightResult;
    /// <summary>
    /// IsRequired makes the serializer emit field 1 even when the enum holds its zero-valued
    /// member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name="fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.FightResult fightResult {
      get { return _fightResult; }
      set { _fightResult = value; }
    }
    private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
    /// <summary>
    /// The list is created once and cannot be replaced. Deserializing appends each incoming nested
    /// message to it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name="checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightCheck.data> checks {
      get { return _checks; }
    }

    private int _levelId = default(int);
    /// <summary>
    /// A levelId of 0 matches the declared default and is not written, so the receiver reads 0
    /// whether it was sent or absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int levelId {
      get { return _levelId; }
      set { _levelId = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _hpList = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// The field is not packed, so hp values 5, 0, -1 become three separately tagged varints, and
    /// the -1 takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name="hpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hpList {
      get { return _hpList; }
    }

    private int _bossHp = default(int);
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name="bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int bossHp {
      get { return _bossHp; }
      set { _bossHp = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps undeclared incoming fields so a read-then-write round trip preserves them.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
