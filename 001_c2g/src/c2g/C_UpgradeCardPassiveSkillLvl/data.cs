/*
 * A protobuf-net message carrying two optional integers, sId and passiveIdx, as fields 1 and 2.
 * Each is omitted when zero.
 */
namespace c2g.C_UpgradeCardPassiveSkillLvl {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sId = default(int);
    /// <summary>
    /// An sId of 0 is not written and reads back as 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sId {
      get { return _sId; }
      set { _sId = value; }
    }

    private int _passiveIdx = default(int);
    /// <summary>
    /// A passiveIdx of 0 equals the default, so it is indistinguishable from absent. With sId 4 and
    /// passiveIdx 0, only field 1 is sent.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="passiveIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int passiveIdx {
      get { return _passiveIdx; }
      set { _passiveIdx = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holder for undeclared fields, allocated lazily.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
