/*
 * A protobuf-net message carrying an optional 64-bit petID and an optional integer type, each
 * omitted when zero.
 */
namespace c2g.C_UpgradeGuardian {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private long _petID = default(long);
    /// <summary>
    /// Encoded as a varint, so a petID of 0 is not written and large ids need more bytes.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(long))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="petID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long petID {
      get { return _petID; }
      set { _petID = value; }
    }

    private int _type = default(int);
    /// <summary>
    /// A type of 0 equals the default and is dropped. With petID 9 and type 0, only field 1 is
    /// sent.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type {
      get { return _type; }
      set { _type = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Preserves undeclared fields through read and write.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
