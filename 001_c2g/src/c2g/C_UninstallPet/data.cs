/*
 * A protobuf-net message carrying one optional 64-bit sId as field 1.
 */
namespace c2g.C_UninstallPet {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _sId = default(long);
    /// <summary>
    /// A long with TwosComplement is a plain varint, so small positive ids stay short and negative
    /// ones take ten bytes. A value of 0 matches the default and is skipped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    public long sId {
      get { return _sId; }
      set { _sId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Store for undeclared fields, created only on request.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
