/*
 * Carries a required LoginResult plus optional username, uid, authseed and sessionCode as a
 * protobuf-net contract named data. Only the result is written on every message; the rest are
 * written only when they differ from their defaults.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_DebugLogin
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.ProtoEnum.LoginResult _result;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.LoginResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private string _username = string.Empty;
    /// <summary>
    /// Starts as an empty string, matching the DefaultValue, so an unset username is not
    /// serialized.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string username
    {
      get { return _username; }
      set { _username = value; }
    }
    private int _uid;
    /// <summary>
    /// A uid of 0 is the default and is left off the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int uid
    {
      get { return _uid; }
      set { _uid = value; }
    }
    private uint _authseed;
    /// <summary>
    /// An unsigned field under TwosComplement is written as a plain varint of its value, so values
    /// up to 127 take one byte and the largest take five.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"authseed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(0L)]
    public uint authseed
    {
      get { return _authseed; }
      set { _authseed = value; }
    }
    private string _sessionCode = string.Empty;
    /// <summary>
    /// Empty by default and then not written; a reader that receives no tag 5 keeps the empty
    /// string.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sessionCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sessionCode
    {
      get { return _sessionCode; }
      set { _sessionCode = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
