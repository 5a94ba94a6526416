/*
 * Pairs a CooperationActivity info message with a CooperationActivity urls message, both marked
 * required, as a protobuf-net contract named data.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CooperationActivity
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private core.CooperationActivity.info _info;
    /// <summary>
    /// Both nested fields start null; IsRequired = true asks the serializer to emit tags 1 and 2
    /// every time, so each should be set before the message is written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CooperationActivity.info info
    {
      get { return _info; }
      set { _info = value; }
    }
    private core.CooperationActivity.urls _urls;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"urls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public core.CooperationActivity.urls urls
    {
      get { return _urls; }
      set { _urls = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
