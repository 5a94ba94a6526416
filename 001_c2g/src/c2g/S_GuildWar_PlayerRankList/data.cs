/*
 * Protobuf-net message with a repeated list of core.GuildWarPlayerRank.data at field 1 and an int
 * selfRank at field 2.
 */
namespace c2g.S_GuildWar_PlayerRankList
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Never null. Each player is its own field-1 record, so an empty list writes nothing and
		/// order is kept.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildWarPlayerRank.data> _players = new global::System.Collections.Generic.List<core.GuildWarPlayerRank.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"players", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildWarPlayerRank.data> players
		{
			get { return _players; }
		}
		/// <summary>
		/// Zero is the declared default: a selfRank of 0 is omitted and is indistinguishable from a
		/// missing field, while -1 would take ten bytes.
		/// </summary>
		private int _selfRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selfRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int selfRank
		{
			get { return _selfRank; }
			set { _selfRank = value; }
		}
		/// <summary>
		/// Store for unrecognized fields, created only when protobuf-net requests it.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
