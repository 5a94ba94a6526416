/*
 * A protobuf-net message carrying one optional integer sid as field 1.
 */
namespace c2g.C_WashEquipAccept {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sid = default(int);
    /// <summary>
    /// An sid of 0 is the default and is left off the wire, so the receiver cannot distinguish it
    /// from absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sid {
      get { return _sid; }
      set { _sid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily created buffer for unknown fields, reached only through IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
