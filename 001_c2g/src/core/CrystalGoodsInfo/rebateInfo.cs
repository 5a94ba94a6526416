/*
 * Holds rebate tracking values for protobuf-net: an sId string, a rebateTimes count, and two time
 * values, numbered 1 to 4. All members are optional with DefaultValue attributes matching their
 * initializers. Zeros and empty strings are therefore not written, and missing fields decode back
 * to those same defaults.
 */
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace core.CrystalGoodsInfo
{

  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"rebateInfo")]
  public class rebateInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// string.Empty matches DefaultValue(""), so an empty sId is omitted and decodes as empty
    /// rather than null.
    /// </summary>
    private string _sId = string.Empty;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    /// <summary>
    /// A rebateTimes of 0 is not written and reads back as 0.
    /// </summary>
    private int _rebateTimes  = default(int);
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rebateTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rebateTimes
    {
      get { return _rebateTimes; }
      set { _rebateTimes = value; }
    }
    /// <summary>
    /// Both times are 32-bit ints, skipped when 0; an unset time and an explicit 0 look the same on
    /// the wire.
    /// </summary>
    private int _rebateStartTime  = default(int);
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rebateStartTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int rebateStartTime
    {
      get { return _rebateStartTime; }
      set { _rebateStartTime = value; }
    }
    private int _lastRebateTime  = default(int);
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lastRebateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int lastRebateTime
    {
      get { return _lastRebateTime; }
      set { _lastRebateTime = value; }
    }
    /// <summary>
    /// Unknown fields are kept here, created on demand when createIfMissing is true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
