/*
 * Carries the outcome of an S_CrystalDraw message as a protobuf-net contract named data. It holds
 * a required GeneralErrorResult, then an optional flag and counter, a list of grid numbers, a list
 * of UniformItem awards, a pond value and a winner name. Only ret is always written; each other
 * scalar is dropped from the wire when it equals its default.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrystalDraw
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.ProtoEnum.GeneralErrorResult _ret;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult ret
    {
      get { return _ret; }
      set { _ret = value; }
    }
    private bool _isTen;
    /// <summary>
    /// Omitted when false, so a reader that gets no tag 2 sees isTen as false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isTen", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isTen
    {
      get { return _isTen; }
      set { _isTen = value; }
    }
    private int _freeNum;
    /// <summary>
    /// Omitted when 0; as a TwosComplement varint, a negative count would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"freeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int freeNum
    {
      get { return _freeNum; }
      set { _freeNum = value; }
    }
    private readonly global::System.Collections.Generic.List<int> _gridNos = new global::System.Collections.Generic.List<int>();
    /// <summary>
    /// IsPacked is not set, so each int is written as its own tag 4 varint; the list is never null
    /// and starts empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"gridNos", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public global::System.Collections.Generic.List<int> gridNos
    {
      get { return _gridNos; }
    }

    private readonly global::System.Collections.Generic.List<core.UniformItem.data> _awards = new global::System.Collections.Generic.List<core.UniformItem.data>();
    /// <summary>
    /// Awards are appended to this list in the order they appear on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.UniformItem.data> awards
    {
      get { return _awards; }
    }

    private int _pond;
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"pond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pond
    {
      get { return _pond; }
      set { _pond = value; }
    }
    private string _lastPrizeWinner = string.Empty;
    /// <summary>
    /// Starts as an empty string rather than null, and an empty name matches the DefaultValue, so
    /// it is not sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"lastPrizeWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lastPrizeWinner
    {
      get { return _lastPrizeWinner; }
      set { _lastPrizeWinner = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
