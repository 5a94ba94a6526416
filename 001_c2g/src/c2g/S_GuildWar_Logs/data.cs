/*
 * Protobuf-net message carrying a repeated list of core.GuildWarLogInfo.data entries at field 1.
 */
namespace c2g.S_GuildWar_Logs
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Getter-only list created with the object, so it is never null. It is empty when field 1
		/// is absent and appended to when read into an existing instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildWarLogInfo.data> _logs = new global::System.Collections.Generic.List<core.GuildWarLogInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"logs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildWarLogInfo.data> logs
		{
			get { return _logs; }
		}
		/// <summary>
		/// Keeps unknown fields so they round-trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
