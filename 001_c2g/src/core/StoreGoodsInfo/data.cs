/*
 * Describes one store slot as a protobuf-net message: the goods id, the count, sold-out and
 * daily-refresh flags, plus an optional time left and unique id. Required and optional members are
 * mixed, and tag numbers rather than declaration order decide the wire identity, so tag 6 may
 * follow tags 4 and 5 in the source.
 */
namespace core.StoreGoodsInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    private int _id;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }

    private int _count;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }

    /// <summary>
    /// A bool with DataFormat.Default is written as a varint 0 or 1. Because the field is required,
    /// false is still sent.
    /// </summary>
    private bool _isSoldout;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"isSoldout", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSoldout {
      get { return _isSoldout; }
      set { _isSoldout = value; }
    }

    /// <summary>
    /// An optional field with default 0, so 0 is not written and a missing tag 4 reads back as 0. A
    /// caller cannot tell "no time limit sent" from an explicit 0.
    /// </summary>
    private int _timeLeft = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timeLeft {
      get { return _timeLeft; }
      set { _timeLeft = value; }
    }

    /// <summary>
    /// Follows the same optional-zero rule as timeLeft. Under it a 0 uniqueId is never on the wire.
    /// </summary>
    private int _uniqueId = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int uniqueId {
      get { return _uniqueId; }
      set { _uniqueId = value; }
    }

    private bool _isDailyRefresh;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"isDailyRefresh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isDailyRefresh {
      get { return _isDailyRefresh; }
      set { _isDailyRefresh = value; }
    }
    /// <summary>
    /// Retains unknown tags for round-tripping. The holder is built only on request.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
