/*
 * A protobuf-net message holding a single optional integer mode as field 1.
 */
namespace c2g.C_ThirdAnniversaryFetch {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _mode = default(int);
    /// <summary>
    /// TwosComplement means plain varint: mode 3 takes one byte, but -1 takes ten. A mode of 0 is
    /// not written at all.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="mode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int mode {
      get { return _mode; }
      set { _mode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The unknown-field buffer, allocated only when createIfMissing is true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
