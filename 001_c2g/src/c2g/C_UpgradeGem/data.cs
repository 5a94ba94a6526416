/*
 * A protobuf-net message carrying a repeated list of integer sids and one optional integer
 * goadJewelSid. The list writes one tagged varint per element, and the scalar is omitted when
 * zero.
 */
namespace c2g.C_UpgradeGem {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is created once and cannot be reassigned. Deserialization appends to it, and an
    /// empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<int> _stuffSidList = new global::System.Collections.Generic.List<int>();
    [global::ProtoBuf.ProtoMember(1, Name="stuffSidList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> stuffSidList {
      get { return _stuffSidList; }
    }

    private int _goadJewelSid = default(int);
    /// <summary>
    /// A goadJewelSid of 0 matches the default and is not sent, so the receiver reads 0.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name="goadJewelSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goadJewelSid {
      get { return _goadJewelSid; }
      set { _goadJewelSid = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Unknown-field store, reachable only via IExtensible.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
