/*
 * Carries an integer id, a revive count and a list of team entries, which protobuf-net maps to
 * tags 1, 2 and 3.
 */
namespace c2g.S_GuildWar_PointTeam
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Zero is the declared default, so protobuf-net leaves this field off the wire when id is
		/// 0. An id of 5 encodes as bytes 08 05: the tag-1 varint header, then the value.
		/// </summary>
		private int _id = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		private int _reviveAmount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"reviveAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reviveAmount
		{
			get { return _reviveAmount; }
			set { _reviveAmount = value; }
		}
		/// <summary>
		/// The list has no setter, so callers fill or clear it in place. Entries read from tag 3
		/// are added to this list, so merging into a used object adds to what it already holds. An
		/// empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PointTeamInfo.data> _teams = new global::System.Collections.Generic.List<core.PointTeamInfo.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"teams", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PointTeamInfo.data> teams
		{
			get { return _teams; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
