/*
 * Protobuf-net message with five fields: a GeneralErrorResult ret, an int id, an optional
 * core.PointTeamInfo.data defender, a repeated list of core.GuildRankInfo.data and an int
 * fightCount. Scalars default to zero and the message field to null, so a reader must handle both.
 */
namespace c2g.S_GuildWar_EnterPlunderPrepare
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Unlike id and fightCount, this field has no DefaultValue attribute. An absent field
		/// still leaves the enum's zero member.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		/// <summary>
		/// Zero is the declared default, so an id of 0 is not written.
		/// </summary>
		private int _id = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		/// <summary>
		/// Null when field 3 is absent, and skipped on write when null.
		/// </summary>
		private core.PointTeamInfo.data _defender = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.PointTeamInfo.data defender
		{
			get { return _defender; }
			set { _defender = value; }
		}
		/// <summary>
		/// Getter-only list that is never null. Its items come back in wire order, and reading into
		/// an existing instance appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildRankInfo.data> _guilds = new global::System.Collections.Generic.List<core.GuildRankInfo.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"guilds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildRankInfo.data> guilds
		{
			get { return _guilds; }
		}
		/// <summary>
		/// A fightCount of 0 equals the declared default and is skipped on write. Negative values
		/// are not rejected.
		/// </summary>
		private int _fightCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"fightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightCount
		{
			get { return _fightCount; }
			set { _fightCount = value; }
		}
		/// <summary>
		/// Store for unknown fields so they survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
