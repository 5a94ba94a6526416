namespace c2g.S_QueryLevelTowerRankingList
{
	/// <summary>
	/// The tower activity's panel and ranking (5/0x86): the activity, the ranking by floors climbed with
	/// the player's own rank and score, the rewards by band of ranks and the floors whose reward the
	/// activity changes (awardID the floor). A guessed form.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TDCActivityInfo.info info { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"ranks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDCActivityRankInfo.data> ranks { get; } = new global::System.Collections.Generic.List<core.TDCActivityRankInfo.data>();
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myScore { get; set; }
		[global::ProtoBuf.ProtoMember(5, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDCActivityAward.data> rankAwards { get; } = new global::System.Collections.Generic.List<core.TDCActivityAward.data>();
		[global::ProtoBuf.ProtoMember(6, Name=@"layerAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TDCActivityAward.data> layerAwards { get; } = new global::System.Collections.Generic.List<core.TDCActivityAward.data>();
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
