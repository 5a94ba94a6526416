/*
 * A protobuf-net message carrying one optional scene id as field 1.
 */
namespace c2g.C_ThirdAnniversaryRestart {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _sceneID = default(int);
    /// <summary>
    /// The default is 0, so a sceneID of 0 is skipped when serializing and reads back as 0. Zero
    /// therefore cannot be sent as a distinct value.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="sceneID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sceneID {
      get { return _sceneID; }
      set { _sceneID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown-field storage, created on demand through the explicit IExtensible implementation.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
