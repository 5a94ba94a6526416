/*
 * Carries a pond value, a last winner name and a list of CrystalDrawAwarded entries as a
 * protobuf-net contract named data. pond and lastPrizeWinner share their names with fields of
 * S_CrystalDraw, but here they use tags 1 and 2 instead of 6 and 7.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrystalDrawPartInfo
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private int _pond;
    /// <summary>
    /// A pond of 0 equals the default and is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"pond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int pond
    {
      get { return _pond; }
      set { _pond = value; }
    }
    private string _lastPrizeWinner = string.Empty;
    /// <summary>
    /// Starts as an empty string, which is also the DefaultValue, so an unset name adds nothing to
    /// the payload.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastPrizeWinner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string lastPrizeWinner
    {
      get { return _lastPrizeWinner; }
      set { _lastPrizeWinner = value; }
    }
    private readonly global::System.Collections.Generic.List<core.CrystalDrawAwarded.data> _awardedList = new global::System.Collections.Generic.List<core.CrystalDrawAwarded.data>();
    /// <summary>
    /// Never null; entries are appended in wire order during deserialization.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, Name=@"awardedList", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.CrystalDrawAwarded.data> awardedList
    {
      get { return _awardedList; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
