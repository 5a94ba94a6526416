/*
 * Carries a list of group-buying activity entries as repeated protobuf-net field 1.
 */
namespace c2g.S_GroupBuyingCurrentSold
{
	/// <summary>
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The field is readonly and set at construction, so the list is never null; the
		/// deserializer adds each received entry to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GroupBuyingActivity.data> _list = new global::System.Collections.Generic.List<core.GroupBuyingActivity.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GroupBuyingActivity.data> list
		{
			get { return _list; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
