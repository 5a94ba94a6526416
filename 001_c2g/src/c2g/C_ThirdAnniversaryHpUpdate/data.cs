/*
 * Sends a list of hp integers as repeated field 1 of a protobuf-net message.
 */
namespace c2g.C_ThirdAnniversaryHpUpdate {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Callers fill the list with Add and cannot swap it out. Deserializing into an existing
    /// instance appends rather than replaces, so reusing one mixes old and new entries.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _hpList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name="hpList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> hpList {
      get { return _hpList; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds fields this contract does not declare, so they survive being read and written again.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
