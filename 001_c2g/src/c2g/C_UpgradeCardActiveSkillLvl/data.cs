/*
 * A protobuf-net message carrying one optional integer sId as field 1.
 */
namespace c2g.C_UpgradeCardActiveSkillLvl {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sId = default(int);
    /// <summary>
    /// An sId of 0 matches the default and is omitted, so zero cannot be sent as a distinct id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    public int sId {
      get { return _sId; }
      set { _sId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Keeps fields this contract does not declare, created on demand.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
