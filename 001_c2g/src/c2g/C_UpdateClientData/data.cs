/*
 * A protobuf-net message with three optional fields: a 64-bit cId, an integer idx and a string
 * value. Each field is omitted when it holds its default.
 */
namespace c2g.C_UpdateClientData {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _cId = default(long);
    /// <summary>
    /// A cId of 0 is not written, and other values are encoded as varints.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long cId {
      get { return _cId; }
      set { _cId = value; }
    }

    private int _idx = default(int);
    /// <summary>
    /// An idx of 0 is the default and is omitted. For cId 7, idx 0 and value "x", only fields 1 and
    /// 3 appear on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="idx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int idx {
      get { return _idx; }
      set { _idx = value; }
    }

    private string _value = "";
    /// <summary>
    /// The default "" means an empty value is never serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name="value", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string value {
      get { return _value; }
      // Inside the setter, value is the implicit parameter rather than the property, so this
      // stores the incoming string.
      set { _value = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds undeclared fields so they survive a read and rewrite.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
