/*
 * Captures a defending team as a protobuf-net message: the required owner cid, plus lists of
 * cards, camp skill ids and equipment. It also holds optional display fields for the player name,
 * team level and guild name, a single nested guardian and a list of equipped pets. Every list is
 * getter-only and filled in place during deserialization. Optional scalars and strings fall back
 * to 0 or "" when their tags are missing, while the single guardian falls back to null.
 */
namespace core.TDDefenceTeam {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    /// <summary>
    /// The only required member, so it is written even when it is 0.
    /// </summary>
    private int _ownerCid;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ownerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ownerCid {
      get { return _ownerCid; }
      set { _ownerCid = value; }
    }
    /// <summary>
    /// Each card is a nested core.CardInfo.data under tag 2. An empty list writes nothing and
    /// decodes to an empty, non-null list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CardInfo.data> _cards = new global::System.Collections.Generic.List<core.CardInfo.data>();
    [global::ProtoBuf.ProtoMemberAttribute(2, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CardInfo.data> cards {
      get { return _cards; }
    }

    /// <summary>
    /// An optional position with default 0. A team at position 0 sends no tag 3, and the reader
    /// still gets 0.
    /// </summary>
    private int _position = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int position {
      get { return _position; }
      set { _position = value; }
    }
    
    /// <summary>
    /// Unpacked repeated ints, one tag-4 varint per skill id. The list is appended to on read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _campSkill = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMemberAttribute(4, Name=@"campSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> campSkill {
      get { return _campSkill; }
    }
    
    /// <summary>
    /// Nested core.EquipInfo.data entries under tag 5. This class does not link an equipment entry
    /// to any card, so any such mapping lives in the entries or their consumer.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _equips = new global::System.Collections.Generic.List<core.EquipInfo.data>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"equips", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.EquipInfo.data> equips {
      get { return _equips; }
    }

    /// <summary>
    /// Starts as "". Here and in guildName below, an empty value is not written and a missing tag
    /// leaves "" rather than null.
    /// </summary>
    private string _playername = "";
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"playername", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string playername {
      get { return _playername; }
      set { _playername = value; }
    }

    private int _teamLv = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamLv {
      get { return _teamLv; }
      set { _teamLv = value; }
    }

    private string _guildName = "";
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName {
      get { return _guildName; }
      set { _guildName = value; }
    }

    /// <summary>
    /// This single nested message is null by default. When it is null it is not written, and an
    /// absent tag 9 leaves it null, so readers must null-check it. equipPetList below holds the
    /// same core.GuardianInfo.data type as a repeated field, kept separate from this one.
    /// </summary>
    private core.GuardianInfo.data _guardianInfo = null;
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"guardianInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(null)]
    public core.GuardianInfo.data guardianInfo {
      get { return _guardianInfo; }
      set { _guardianInfo = value; }
    }
    
    /// <summary>
    /// Repeated guardian entries under tag 10, appended during deserialization. The list may be
    /// empty while guardianInfo is set, or the other way round.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.GuardianInfo.data> _equipPetList = new global::System.Collections.Generic.List<core.GuardianInfo.data>();
    [global::ProtoBuf.ProtoMemberAttribute(10, Name=@"equipPetList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.GuardianInfo.data> equipPetList {
      get { return _equipPetList; }
    }
  
    /// <summary>
    /// Keeps team tags this class does not declare through ProtoBuf.Extensible.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
