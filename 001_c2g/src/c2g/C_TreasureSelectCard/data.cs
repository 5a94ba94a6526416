/*
 * A protobuf-net message that carries a single optional card id as field 1.
 */
namespace c2g.C_TreasureSelectCard {
  using global::System;
  using global::System.Collections.Generic;
  using global::System.ComponentModel;
  using global::ProtoBuf;

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="data")]
  public partial class data : global::ProtoBuf.IExtensible {
    private int _cardID = default(int);
    /// <summary>
    /// Because the default is 0, a cardID of 0 is never written and reads back as 0 when absent.
    /// </summary>
    [global::System.ComponentModel.DefaultValueAttribute(default(int))]
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name="cardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cardID {
      get { return _cardID; }
      set { _cardID = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Holds fields not declared by this contract, created lazily.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
