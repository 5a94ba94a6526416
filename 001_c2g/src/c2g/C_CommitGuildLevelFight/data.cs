/*
 * Message body of two repeated embedded-message fields, mobs as 1 and checks as 2, both
 * getter-only lists that protobuf-net fills by adding items.
 */
namespace c2g.C_CommitGuildLevelFight
{
	/// <summary>
	/// Fields as the client code fills them: the guild level's monsters as the fight left them, and
	/// the fight's checks.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Order in mobs is kept on the wire; with no items, field 1 is absent and the list stays
		/// empty after reading.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildLevelMob.data> _mobs = new global::System.Collections.Generic.List<core.GuildLevelMob.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"mobs", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildLevelMob.data> mobs { get { return _mobs; } }
		private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightCheck.data> checks { get { return _checks; } }
		/// <summary>
		/// Made lazily by the helper below, and only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
