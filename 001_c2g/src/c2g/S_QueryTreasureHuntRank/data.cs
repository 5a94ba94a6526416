/*
 * Carries one repeated field of PlayerRankInfo entries, the same element type that S_QueryRankList
 * and S_RefreshArenaDefenders use.
 */
namespace c2g.S_QueryTreasureHuntRank
{
	
	/// <summary>
	/// Fields as the client code reads them: the treasure hunt's rank list.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Entries are read back in the order they were written, so whatever order the sender set
		/// survives. An empty list writes no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _rankList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> rankList
		{
			get { return _rankList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
