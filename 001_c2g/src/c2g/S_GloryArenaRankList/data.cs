/*
 * Carries glory arena ranking data: one optional nested player entry, two int counters and two
 * lists of player rank entries. The single entry and both lists use the same entry type.
 * protobuf-net writes fields 1 to 5, and on reading fills the lists in place and sets investPlayer
 * only when field 1 is present.
 */
namespace c2g.S_GloryArenaRankList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Starts as null and stays null when field 1 is missing on the wire, so readers must test
		/// it before use; a null value is not written.
		/// </summary>
		private core.PlayerRankInfo.data _investPlayer = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"investPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.PlayerRankInfo.data investPlayer
		{
			get { return _investPlayer; }
			set { _investPlayer = value; }
		}
		
		/// <summary>
		/// likeTimes and investReward are skipped when 0 and read back as 0 when absent.
		/// </summary>
		private int _likeTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"likeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int likeTimes
		{
			get { return _likeTimes; }
			set { _likeTimes = value; }
		}
		
		private int _investReward = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"investReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int investReward
		{
			get { return _investReward; }
			set { _investReward = value; }
		}
		
		/// <summary>
		/// curRankList and preRankList are separate fields 4 and 5 with tags 0x22 and 0x2A; an
		/// entry placed in both is written twice and read back as two distinct objects.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _curRankList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"curRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> curRankList
		{
			get { return _curRankList; }
		}
		
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _preRankList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"preRankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> preRankList
		{
			get { return _preRankList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
