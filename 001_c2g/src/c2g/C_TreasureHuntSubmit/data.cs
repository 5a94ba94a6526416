/*
 * A protobuf-net message carrying one optional integer opType as field 1.
 */
namespace c2g.C_TreasureHuntSubmit {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _opType = default(int);
    /// <summary>
    /// An opType of 0 equals the default and is omitted. Any other value, such as 2, is written as
    /// a one-byte varint after the tag.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="opType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int opType {
      get { return _opType; }
      set { _opType = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown-field store, reachable only through IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
