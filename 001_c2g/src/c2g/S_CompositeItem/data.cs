#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CompositeItem
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.ProtoEnum.ItemCompositeResult _result;
    /// <summary>
    /// IsRequired = true makes the serializer write this enum on every message, even at its zero
    /// member; TwosComplement encodes it as a plain varint of its integer value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.ItemCompositeResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private bool _success;
    /// <summary>
    /// Optional field: false equals the DefaultValue and is left off the wire, and a reader that
    /// finds no tag 2 keeps false, so false and absent look the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool success
    {
      get { return _success; }
      set { _success = value; }
    }
    private core.ProtoEnum.ItemCompositeType _type;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.ItemCompositeType type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _successobjid;
    /// <summary>
    /// Tags 4 to 8 follow the same rule: a value of 0 is not written. As a TwosComplement varint, a
    /// negative id such as -1 costs ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"successobjid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int successobjid
    {
      get { return _successobjid; }
      set { _successobjid = value; }
    }
    private int _gold;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _failedobjid;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"failedobjid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int failedobjid
    {
      get { return _failedobjid; }
      set { _failedobjid = value; }
    }
    private int _failedchip;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"failedchip", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int failedchip
    {
      get { return _failedchip; }
      set { _failedchip = value; }
    }
    private int _chipnum;
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"chipnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int chipnum
    {
      get { return _chipnum; }
      set { _chipnum = value; }
    }
    /// <summary>
    /// Keeps fields whose tags this contract does not declare, so they survive a read followed by a
    /// write; GetExtensionObject creates the store only when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
