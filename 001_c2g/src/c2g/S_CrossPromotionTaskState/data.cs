/*
 * An empty protobuf-net contract named data; with no declared fields, a serialized instance is
 * empty unless extension data was read in.
 */
#pragma warning disable CS1591, CS0612, CS0618, CS3021, IDE1006
namespace c2g.S_CrossPromotionTaskState
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
  public class data : global::ProtoBuf.IExtensible
  {
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }

}
#pragma warning restore CS1591, CS0612, CS0618, CS3021, IDE1006
