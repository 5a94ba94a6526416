/*
 * Carries a list of item records as the only field, repeated tag 1.
 */
namespace c2g.S_ItemList
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// The list is get-only and created with the object, so it is never null. Merging another
		/// payload into an existing object appends to the list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.ItemInfo.data> _list = new global::System.Collections.Generic.List<core.ItemInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"list", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.ItemInfo.data> list
		{
			get { return _list; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
