/*
 * Carries a single guild log entry as nested message field 1 of a protobuf-net message.
 */
namespace c2g.S_AddGuildLog
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Stays null when field 1 is missing from the input, so callers need a null check before
		/// reading the log.
		/// </summary>
		private core.GuildLogInfo.data _log = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"log", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuildLogInfo.data log
		{
			get { return _log; }
			set { _log = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
