/*
 * Holds a list of nested core.ServerInfo.data messages as repeated field 1, each element written
 * as its own length-prefixed sub-message.
 */
namespace c2a.R_ServerList
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Created once and never replaced, so entries are added to it; reading into a filled
		/// instance appends, and an empty list produces no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.ServerInfo.data> _servers = new global::System.Collections.Generic.List<core.ServerInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"servers", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.ServerInfo.data> servers
		{
			get { return _servers; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
