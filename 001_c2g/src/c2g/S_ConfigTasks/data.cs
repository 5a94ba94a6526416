/*
 * Carries a repeated list of core.ConfigTask.data entries under tag 1 as a protobuf-net contract
 * named data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_ConfigTasks
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created with the object and has no setter, so it is never null; each tag 1
    /// record read is appended to it, and an empty list writes nothing.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.ConfigTask.data> _tasks = new global::System.Collections.Generic.List<core.ConfigTask.data>();
    [global::ProtoBuf.ProtoMember(1, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.ConfigTask.data> tasks
    {
      get { return _tasks; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
