/*
 * Wraps one required CrystalDrawLottery.data block under tag 1 as a protobuf-net contract named
 * data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrystalDrawLotteryInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.CrystalDrawLottery.data _panelInfo;
    /// <summary>
    /// Null on a new instance; because IsRequired is true, it should be assigned before the message
    /// is serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"panelInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CrystalDrawLottery.data panelInfo
    {
      get { return _panelInfo; }
      set { _panelInfo = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
