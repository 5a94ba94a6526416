/*
 * A protobuf-net message holding a single optional integer sId as field 1.
 */
namespace c2g.C_UpgradeCardLeaderSkillLvl {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sId = default(int);
    /// <summary>
    /// A value of 0 is skipped on write. A negative sId would encode as a ten-byte varint under
    /// TwosComplement.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sId {
      get { return _sId; }
      set { _sId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown fields are stored here across round trips.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
