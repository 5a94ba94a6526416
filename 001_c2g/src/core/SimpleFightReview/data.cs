/*
 * Wraps a list of core.FightReviewItem.data entries so that a fight review travels as a single
 * protobuf-net message with one repeated field.
 */
namespace core.SimpleFightReview {
  [global::System.SerializableAttribute]
  [global::ProtoBuf.ProtoContractAttribute(Name=@"data")]
  public partial class data : global::ProtoBuf.IExtensible {
    public data() {}
    
    /// <summary>
    /// The serializer fills this getter-only list. An empty list writes no tag 1 at all, and a
    /// message without items leaves the list empty, never null.
    /// </summary>
    private readonly global::System.Collections.Generic.List<core.FightReviewItem.data> _items = new global::System.Collections.Generic.List<core.FightReviewItem.data>();
    [global::ProtoBuf.ProtoMemberAttribute(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<core.FightReviewItem.data> items {
      get { return _items; }
    }
  
    private ProtoBuf.IExtension extensionObject;
    ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
