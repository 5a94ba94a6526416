/*
 * A protobuf-net message carrying one optional string code as field 1.
 */
namespace c2g.C_UseEntertainCode {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _code = "";
    /// <summary>
    /// An empty code equals the default "" and is not written. A non-empty code is sent as a
    /// length-prefixed UTF-8 string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="code", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string code {
      get { return _code; }
      set { _code = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds undeclared fields so they are written back unchanged.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
