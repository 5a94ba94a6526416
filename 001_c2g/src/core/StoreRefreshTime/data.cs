/*
 * Carries the refresh timing for one store type as four required int fields of a protobuf-net
 * message: the type, a timestamp, the remaining seconds and a flushIcon value.
 */
namespace core.StoreRefreshTime {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    /// <summary>
    /// The type is a bare int here, not an enum, so any number decodes without a name mapping.
    /// </summary>
    private int _type;
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }

    private int _timestamp;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"timestamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int timestamp {
      get { return _timestamp; }
      set { _timestamp = value; }
    }

    /// <summary>
    /// remainsec and timestamp are separate fields, and nothing in this class derives one from the
    /// other or keeps them consistent.
    /// </summary>
    private int _remainsec;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"remainsec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int remainsec {
      get { return _remainsec; }
      set { _remainsec = value; }
    }

    private int _flushIcon;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"flushIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flushIcon {
      get { return _flushIcon; }
      set { _flushIcon = value; }
    }
    /// <summary>
    /// Preserves tags this class does not declare through ProtoBuf.Extensible.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
