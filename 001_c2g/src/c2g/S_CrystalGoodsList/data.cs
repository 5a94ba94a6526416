/*
 * Carries a list of CrystalGoodsInfo entries and a serverTime integer as a protobuf-net contract
 * named data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrystalGoodsList
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private readonly global::System.Collections.Generic.List<core.CrystalGoodsInfo.data> _list = new global::System.Collections.Generic.List<core.CrystalGoodsInfo.data>();
    /// <summary>
    /// Read-only list, created empty; each entry is a separate tag 1 record, so an empty list
    /// writes no bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CrystalGoodsInfo.data> list
    {
      get { return _list; }
    }

    private int _serverTime;
    /// <summary>
    /// Optional int: 0 is the default and is left off the wire, so a reader sees 0 whether 0 was
    /// set or the field was absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int serverTime
    {
      get { return _serverTime; }
      set { _serverTime = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
