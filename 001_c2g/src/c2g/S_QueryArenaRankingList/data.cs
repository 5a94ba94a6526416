/*
 * Carries two lists of player rank entries, current as field 1 and bak as field 2, which
 * protobuf-net writes and reads independently; either list may arrive empty.
 */
namespace c2g.S_QueryArenaRankingList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them, as its arena-cost twin has them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Field 1 entries are written one after another, each behind the key byte 0x0A, which is
		/// field 1 shifted left three bits plus wire type 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _current = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"current", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> current
		{
			get { return _current; }
		}
		
		/// <summary>
		/// The same rules apply as for current, but under field 2 with key byte 0x12; swapping the
		/// numbers would make a peer read one list as the other.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _bak = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"bak", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> bak
		{
			get { return _bak; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
