/*
 * Carries a guild id and a GuildCreateResult as a protobuf-net contract named data; only the
 * result is always written.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CreateGuild
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private int _guildID;
    /// <summary>
    /// Optional: a guildID of 0 matches the DefaultValue and is omitted, so a reader cannot tell 0
    /// from a missing id.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int guildID
    {
      get { return _guildID; }
      set { _guildID = value; }
    }
    private core.ProtoEnum.GuildCreateResult _reason;
    /// <summary>
    /// Required enum, written on every message even at its zero value, so the reader always
    /// receives an explicit result.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.GuildCreateResult reason
    {
      get { return _reason; }
      set { _reason = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
