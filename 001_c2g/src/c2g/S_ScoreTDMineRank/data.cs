/*
 * A protobuf-net message carrying myScore and myRank at fields 1 and 2 plus two lists:
 * PlayerRankInfo entries at field 3 and TreasureHuntActivity.huntRankAward entries at field 4.
 * Unrecognised fields are kept in the extension object.
 */
namespace c2g.S_ScoreTDMineRank
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// A myScore of 0 is not written and reads back as 0 when absent; a score of 1000 takes two
		/// varint bytes.
		/// </summary>
		private int _myScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"myScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myScore
		{
			get { return _myScore; }
			set { _myScore = value; }
		}
		/// <summary>
		/// In the same way, a myRank of 0 cannot be told apart from a missing field 2.
		/// </summary>
		private int _myRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}
		/// <summary>
		/// Both lists are readonly and never null; the class keeps no link between rankList and
		/// rankAwards, so their lengths can differ.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _rankList = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> rankList
		{
			get { return _rankList; }
		}
		private readonly global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward> _rankAwards = new global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward>();
		[global::ProtoBuf.ProtoMember(4, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward> rankAwards
		{
			get { return _rankAwards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
