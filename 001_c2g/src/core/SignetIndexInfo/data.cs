/*
 * Pairs an index with a gem SID and an optional gem ref id as a three-field protobuf-net message,
 * in which index and gemSID are always written.
 */
namespace core.SignetIndexInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    private int _index;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int index {
      get { return _index; }
      set { _index = value; }
    }

    private int _gemSID;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"gemSID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gemSID {
      get { return _gemSID; }
      set { _gemSID = value; }
    }

    /// <summary>
    /// This is an optional field with DefaultValue 0, so the serializer skips it when it is 0. A
    /// message without tag 3 leaves it at 0, which means that an absent value and a zero read back
    /// the same.
    /// </summary>
    private int _gemRefID = default(int);
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"gemRefID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gemRefID {
      get { return _gemRefID; }
      set { _gemRefID = value; }
    }
    /// <summary>
    /// Keeps unrecognized tags so they survive a read-then-write round trip. The holder is created
    /// lazily through ProtoBuf.Extensible.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
