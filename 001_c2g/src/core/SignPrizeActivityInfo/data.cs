/*
 * Holds one sign-in prize activity as a protobuf-net message: an id, a title, two pairs of int
 * time bounds and a list of award items. The serializer reads and writes it by the numbered
 * ProtoMember attributes. Tags 1 to 7 identify each value on the wire, so they must stay fixed,
 * while the property names can change without altering encoded data. Every scalar member is marked
 * required, so it is written on each serialize even when it holds its default.
 */
namespace core.SignPrizeActivityInfo {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}

    private int _aid;
    /// <summary>
    /// IsRequired makes the serializer emit this value even when it is 0. TwosComplement encodes it
    /// as a plain varint, so a negative value takes ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int aid {
      get { return _aid; }
      set { _aid = value; }
    }

    /// <summary>
    /// The field has no initializer, so a new instance holds null here until it is set or read from
    /// a message.
    /// </summary>
    private string _title;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string title {
      get { return _title; }
      set { _title = value; }
    }

    private int _beginTime;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginTime {
      get { return _beginTime; }
      set { _beginTime = value; }
    }

    private int _endTime;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int endTime {
      get { return _endTime; }
      set { _endTime = value; }
    }
    /// <summary>
    /// The list is created once and has no setter, so deserialization adds incoming awards to this
    /// same instance. Reading into an object that already holds awards appends to it rather than
    /// replacing it. Each entry is a nested core.UniformItem.data, written as its own
    /// length-delimited tag-5 field.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _awards = new global::System.Collections.Generic.List<core.UniformItem.data>();
    [global::ProtoBuf.ProtoMemberAttribute(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> awards {
      get { return _awards; }
    }
  
    /// <summary>
    /// This is a second time window, kept apart from beginTime/endTime. Nothing in this class
    /// checks that either pair is in order.
    /// </summary>
    private int _acceptBeginTime;
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"acceptBeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int acceptBeginTime {
      get { return _acceptBeginTime; }
      set { _acceptBeginTime = value; }
    }

    private int _acceptEndTime;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"acceptEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int acceptEndTime {
      get { return _acceptEndTime; }
      set { _acceptEndTime = value; }
    }
    /// <summary>
    /// Holds fields whose tags this class does not declare, so a message from a wider schema keeps
    /// them when it is written back out. GetExtensionObject creates this holder only when
    /// createIfMissing is true.
    /// </summary>
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
