/*
 * Returns a list of integer ids as repeated protobuf field 1, one key per element since no packed
 * format is set.
 */
namespace c2a.R_LoadLastLoginServerId
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Read-only and created once, so callers fill it with Add; deserializing into an existing
		/// instance appends rather than replaces, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _id = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> id
		{
			get { return _id; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
