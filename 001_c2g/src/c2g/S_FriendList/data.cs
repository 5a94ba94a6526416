/*
 * Carries a list of friend entries as repeated protobuf-net field 1; there is no explicit
 * constructor, so the implicit one runs the list initializer.
 */
namespace c2g.S_FriendList
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The get-only list is created with the object, so deserializing appends entries to it,
		/// and a message with no entries yields an empty list, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"friendlist", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FriendInfo.data> friendlist { get; } = new global::System.Collections.Generic.List<core.FriendInfo.data>();

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
