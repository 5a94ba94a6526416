/*
 * A protobuf-net message holding one optional string noshId as field 1.
 */
namespace c2g.C_UpLoadingNoshId {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _noshId = "";
    /// <summary>
    /// An empty noshId equals the default "" and is omitted, so the receiver cannot tell empty from
    /// absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="noshId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string noshId {
      get { return _noshId; }
      set { _noshId = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Lazily allocated holder for fields this contract does not declare.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
