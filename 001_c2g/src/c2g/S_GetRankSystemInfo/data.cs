/*
 * Carries a rank-system type together with two lists, one of guild rank entries and one of player
 * rank entries, under protobuf-net fields 1 to 3. Both lists can be filled in the same message,
 * and nothing in the class ties the type to which list is used.
 */
namespace c2g.S_GetRankSystemInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.RankSystemType _type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.RankSystemType type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		/// <summary>
		/// Guild entries are written under tag 0x12 and player entries under tag 0x1A, each as its
		/// own length-delimited record.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.GuildRankInfo.data> _rankList = new global::System.Collections.Generic.List<core.GuildRankInfo.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GuildRankInfo.data> rankList
		{
			get { return _rankList; }
		}
		
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _playerList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"playerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> playerList
		{
			get { return _playerList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
