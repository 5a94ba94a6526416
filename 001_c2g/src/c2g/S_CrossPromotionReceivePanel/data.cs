/*
 * Carries a GeneralErrorResult and one CrossPromotion.data block as a protobuf-net contract named
 * data. Unlike the Panel and SendPanel messages, it has no achieve list.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrossPromotionReceivePanel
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
    /// Required nested message that is null on a fresh instance, so it should be assigned before
    /// the message is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CrossPromotion.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
