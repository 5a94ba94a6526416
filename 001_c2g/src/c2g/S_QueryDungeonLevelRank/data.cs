/*
 * Carries a list of rank entries for protobuf-net, with core.GuildWarPlayerRank.data as the
 * element type.
 */
namespace c2g.S_QueryDungeonLevelRank
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The list is initialized once and exposed without a setter; the reader adds each decoded
		/// entry here, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildWarPlayerRank.data> _ranks = new global::System.Collections.Generic.List<core.GuildWarPlayerRank.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildWarPlayerRank.data> ranks
		{
			get { return _ranks; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
