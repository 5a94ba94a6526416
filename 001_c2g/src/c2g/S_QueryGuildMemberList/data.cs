/*
 * Carries the guild member records in one repeated field for protobuf-net; the class has no scalar
 * fields.
 */
namespace c2g.S_QueryGuildMemberList
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each member is written as key byte 0x0A followed by its length and bytes; the list
		/// itself is created once and only filled, never reassigned.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildMemberInfo.data> _members = new global::System.Collections.Generic.List<core.GuildMemberInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"members", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildMemberInfo.data> members
		{
			get { return _members; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
