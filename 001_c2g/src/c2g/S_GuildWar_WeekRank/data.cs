/*
 * Holds a list of guild rank entries under repeated tag 1. The signup info message carries the
 * same element type under tag 3.
 */
namespace c2g.S_GuildWar_WeekRank
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The list is get-only, so code fills it with Add or AddRange. Each entry is serialized as
		/// its own length-prefixed tag-1 record.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildRankInfo.data> _guilds = new global::System.Collections.Generic.List<core.GuildRankInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildRankInfo.data> guilds
		{
			get { return _guilds; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
