/*
 * Carries a spar id and its count as two required varint fields of a protobuf-net message.
 */
namespace core.SparInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    private int _sparId;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"sparId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sparId {
      get { return _sparId; }
      set { _sparId = value; }
    }

    /// <summary>
    /// Both fields are written even when they are 0. Under TwosComplement a negative count still
    /// round-trips, only as a ten-byte varint.
    /// </summary>
    private int _count;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int count {
      get { return _count; }
      set { _count = value; }
    }
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
