/*
 * Wraps one GuildMemberInfo message as field 1.
 */
namespace c2g.S_RefreshMemberInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null by default and skipped on writing while null. When present it is read as a nested
		/// message, so readers must check for null before using it.
		/// </summary>
		private core.GuildMemberInfo.data _member = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"member", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuildMemberInfo.data member
		{
			get { return _member; }
			set { _member = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
