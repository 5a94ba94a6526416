/*
 * A protobuf-net message carrying one optional string ID as field 1.
 */
namespace c2g.C_UpLoadingKaKaoID {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private string _ID = "";
    /// <summary>
    /// The field starts as "", which is also the default, so an empty ID is not written. Any other
    /// value goes out as a UTF-8 length-delimited field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="ID", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValueAttribute("")]
    public string ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Preserves undeclared fields across round trips.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
