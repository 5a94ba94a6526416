/*
 * Describes one row of an activity leaderboard as a protobuf-net message. The rank, cid, name,
 * icon and score are required and always written. The team level, VIP level, guild id, guild name
 * and president flag are optional, so the serializer omits them when they hold their defaults, and
 * a reader gets 0, "" or false for anything not sent.
 */
namespace core.TDCActivityRankInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    /// <summary>
    /// Required, so a rank of 0 is still written. This class does not check that rows in a list
    /// have distinct or ordered ranks.
    /// </summary>
    private int _rank;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rank {
      get { return _rank; }
      set { _rank = value; }
    }

    private int _cid;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cid {
      get { return _cid; }
      set { _cid = value; }
    }

    /// <summary>
    /// The field is required and has no initializer, so a freshly constructed row has null here
    /// until it is set. Unlike guildName, it does not start as "".
    /// </summary>
    private string _name;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }

    private int _icon;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int icon {
      get { return _icon; }
      set { _icon = value; }
    }

    private int _score;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int score {
      get { return _score; }
      set { _score = value; }
    }

    /// <summary>
    /// An optional int with default 0. Here and in vipLv below, a 0 is not written and an absent
    /// tag decodes to 0.
    /// </summary>
    private int _teamLv = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"teamLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int teamLv {
      get { return _teamLv; }
      set { _teamLv = value; }
    }

    private int _vipLv = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int vipLv {
      get { return _vipLv; }
      set { _vipLv = value; }
    }

    /// <summary>
    /// The same optional-zero rule applies: a guildID of 0 and a missing tag 8 read back the same.
    /// </summary>
    private int _guildID = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildID {
      get { return _guildID; }
      set { _guildID = value; }
    }

    /// <summary>
    /// Starts as "", so it is never null on a new instance. An empty name is not written, and a
    /// missing tag 9 leaves "".
    /// </summary>
    private string _guildName = "";
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string guildName {
      get { return _guildName; }
      set { _guildName = value; }
    }

    /// <summary>
    /// A bool written as a varint only when true. A false value and an absent tag 10 decode
    /// identically.
    /// </summary>
    private bool _isPresident = default(bool);
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"isPresident", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isPresident {
      get { return _isPresident; }
      set { _isPresident = value; }
    }
    /// <summary>
    /// Keeps rank-row tags this class does not declare.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
