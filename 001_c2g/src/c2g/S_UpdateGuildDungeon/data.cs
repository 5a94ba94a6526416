/*
 * Carries one guild dungeon info object.
 */
namespace c2g.S_UpdateGuildDungeon
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.GuildDungeonInfo.data _guildDungeon = null;
		/// <summary>
		/// guildDungeon stays null until a message with tag 1 is read. Writing a null skips the
		/// tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"guildDungeon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.GuildDungeonInfo.data guildDungeon
		{
			get { return _guildDungeon; }
			set { _guildDungeon = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
