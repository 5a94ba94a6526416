/*
 * A protobuf-net message with seven optional scalar fields numbered 1 to 7: a GloryResult enum
 * followed by six ints. Each field declares a DefaultValue of zero, so zero values are left off
 * the wire, and a message missing a field reads that field back as zero.
 */
namespace c2g.S_SaveGloryArenaFightReview
{
	/// <summary>
	/// The honour arena's fight recorded (23/12): its result (0 won, 1 lost, 2 drawn), the ranks before and
	/// after, the new rank's reward, the final stage's score it gave and the chest bar; fields as the
	/// result screen reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The default is the enum's zero member, so that member is never written and is what a
		/// message without field 1 yields.
		/// </summary>
		private core.ProtoEnum.GloryResult _result = default(core.ProtoEnum.GloryResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.GloryResult))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GloryResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		/// <summary>
		/// A plain int kept apart from result; the class does not relate the two, and 0 here is
		/// skipped on write like any default.
		/// </summary>
		private int _fightResult = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightResult
		{
			get { return _fightResult; }
			set { _fightResult = value; }
		}
		/// <summary>
		/// preRank and nowRank are independent ints: 40 and 35, for example, are each written as
		/// one varint byte after a one-byte tag, while 0 in either is omitted and reads back as 0.
		/// </summary>
		private int _preRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"preRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int preRank
		{
			get { return _preRank; }
			set { _preRank = value; }
		}
		private int _nowRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"nowRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nowRank
		{
			get { return _nowRank; }
			set { _nowRank = value; }
		}
		/// <summary>
		/// Here prize is a single int, not an item list, and a value of 0 means nothing is written
		/// for field 5.
		/// </summary>
		private int _prize = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prize
		{
			get { return _prize; }
			set { _prize = value; }
		}
		private int _arenaScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"arenaScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int arenaScore
		{
			get { return _arenaScore; }
			set { _arenaScore = value; }
		}
		/// <summary>
		/// gcScore has the same number 7 and name as in the other arena results, but here it
		/// follows arenaScore at 6 rather than rank.
		/// </summary>
		private int _gcScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gcScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gcScore
		{
			get { return _gcScore; }
			set { _gcScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
