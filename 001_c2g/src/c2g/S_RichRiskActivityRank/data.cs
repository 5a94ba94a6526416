/*
 * Carries the ranking reply for the RichRisk activity. The activity info is an optional
 * sub-message, and the player's own score and rank are varint ints. Three lists carry the ranked
 * players, the awards per span of ranks and the score awards. The lists are created with the
 * object and filled by appending in wire order, so each is empty rather than null when the server
 * sends none.
 */
namespace c2g.S_RichRiskActivityRank
{
	
	/// <summary>
	/// The board game's ranking (23/0x4a): the activity, the player's score and rank, the rank list, each span of ranks' reward and the score stage rewards.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null until tag 1 arrives, so readers must check it first.
		/// </summary>
		private core.RichRisk.ActivityInfo _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.RichRisk.ActivityInfo info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		/// <summary>
		/// myScore and myRank both start at 0 and are skipped when 0, so a rank of 0 reads the same
		/// whether it was sent or absent.
		/// </summary>
		private int _myScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myScore
		{
			get { return _myScore; }
			set { _myScore = value; }
		}
		
		private int _myRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}
		
		/// <summary>
		/// Entries keep the order they were written in; nothing here sorts them by rank.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _rankList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> rankList
		{
			get { return _rankList; }
		}
		
		/// <summary>
		/// The rank awards use TreasureHuntActivity's huntRankAward type, while the score awards
		/// use RichRisk.RankAward. Each list's element type fixes how its tag is decoded, so
		/// changing either type changes the wire contract.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward> _rankAwards = new global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward>();
		[global::ProtoBuf.ProtoMember(5, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward> rankAwards
		{
			get { return _rankAwards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.RichRisk.RankAward> _scoreAwards = new global::System.Collections.Generic.List<core.RichRisk.RankAward>();
		[global::ProtoBuf.ProtoMember(6, Name=@"scoreAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.RichRisk.RankAward> scoreAwards
		{
			get { return _scoreAwards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
