/*
 * Carries a required GeneralErrorResult named res and optional sId, bossHp and bossGrade integers
 * as a protobuf-net contract named data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_DebugEnterBossLevel
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.ProtoEnum.GeneralErrorResult _res;
    /// <summary>
    /// Always written, even at the enum's zero member, so every message states its result.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GeneralErrorResult res
    {
      get { return _res; }
      set { _res = value; }
    }
    private int _sId;
    /// <summary>
    /// The optional ints with tags 2 to 4 are omitted at 0, so a message with only res set reads
    /// back with sId, bossHp and bossGrade all 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sId
    {
      get { return _sId; }
      set { _sId = value; }
    }
    private int _bossHp;
    /// <summary>
    /// TwosComplement varint: a positive bossHp such as 300 takes two bytes, while any negative
    /// value takes ten.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossHp
    {
      get { return _bossHp; }
      set { _bossHp = value; }
    }
    private int _bossGrade;
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int bossGrade
    {
      get { return _bossGrade; }
      set { _bossGrade = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
