/*
 * Carries one required CLActivityInfo message and a repeated list of CLActivityLottery entries as
 * a protobuf-net contract named data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_ConsumeLotteryPanel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.CLActivityInfo.data _info;
    /// <summary>
    /// Nested message that is null on a fresh instance and filled only when assigned or read; it is
    /// written as a length-delimited record under tag 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CLActivityInfo.data info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Read-only list that is never null; entries are added in wire order, so merging into a reused
    /// instance keeps the entries already there.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.CLActivityLottery.data> _lotterys = new global::System.Collections.Generic.List<core.CLActivityLottery.data>();
    [global::ProtoBuf.ProtoMember(2, Name=@"lotterys", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CLActivityLottery.data> lotterys
    {
      get { return _lotterys; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
