/*
 * Holds a single CreateRoleResult under tag 1 as a protobuf-net contract named data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CreateRole
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.ProtoEnum.CreateRoleResult _result;
    /// <summary>
    /// IsRequired = true means the enum is emitted even when it equals its zero member;
    /// TwosComplement writes it as a varint of its integer value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public core.ProtoEnum.CreateRoleResult result
    {
      get { return _result; }
      set { _result = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
