/*
 * Carries a GeneralErrorResult, one CrossPromotion.data block and a repeated list of
 * CrossPromotion.achieve entries as a protobuf-net contract named data. Its three fields match
 * S_CrossPromotionSendPanel tag for tag and type for type.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrossPromotionPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.ProtoEnum.GeneralErrorResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private core.CrossPromotion.data _info;
    /// <summary>
    /// Nested message under tag 2; it stays null until a caller assigns it or a reader fills it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CrossPromotion.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Read-only and never null; each achieve entry is written as its own tag 3 record, so an empty
    /// list adds nothing to the payload.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CrossPromotion.achieve> _list = new global::System.Collections.Generic.List<core.CrossPromotion.achieve>();
    [global::ProtoBuf.ProtoMember(3, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CrossPromotion.achieve> list
    {
      get { return _list; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
