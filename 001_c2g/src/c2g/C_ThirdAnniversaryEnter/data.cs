/*
 * A protobuf-net message carrying one optional level id as field 1.
 */
namespace c2g.C_ThirdAnniversaryEnter {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _levelId = default(int);
    /// <summary>
    /// Zero equals the declared default, so a levelId of 0 is left off the wire and the receiver
    /// cannot tell it from a missing field.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="levelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int levelId {
      get { return _levelId; }
      set { _levelId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// The store for unknown fields, created lazily and reachable only through IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
