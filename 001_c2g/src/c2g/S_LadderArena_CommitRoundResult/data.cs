/*
 * Reports before-and-after figures for a round: a float progress pair, an int rank pair, an int
 * score pair and a float winRate, under tags 1 to 7. The tags do not follow a before/now order
 * (progressBefore 1, rankBefore 2, rankNow 3, progressNow 4, scoreNow 5, scoreBefore 6, winRate
 * 7), so match fields by name, not by position.
 */
namespace c2g.S_LadderArena_CommitRoundResult
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// FixedSize writes the float as four little-endian bytes after header 0D. The default,
		/// 0.0, is not written.
		/// </summary>
		private float _progressBefore = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"progressBefore", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float progressBefore
		{
			get { return _progressBefore; }
			set { _progressBefore = value; }
		}
		
		/// <summary>
		/// An int rank, omitted when 0, so a zero rank reads the same as no rank sent.
		/// </summary>
		private int _rankBefore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rankBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankBefore
		{
			get { return _rankBefore; }
			set { _rankBefore = value; }
		}
		
		/// <summary>
		/// Tag 3 comes right after rankBefore's tag 2. For example, a rankBefore of 12 and a
		/// rankNow of 9 differ by 3.
		/// </summary>
		private int _rankNow = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rankNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankNow
		{
			get { return _rankNow; }
			set { _rankNow = value; }
		}
		
		/// <summary>
		/// Tag 4 pairs with progressBefore at tag 1. After header 25, the float is again written as
		/// four fixed bytes.
		/// </summary>
		private float _progressNow = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"progressNow", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float progressNow
		{
			get { return _progressNow; }
			set { _progressNow = value; }
		}
		
		/// <summary>
		/// Tag 5 comes before scoreBefore's tag 6, so the now value precedes the before value on
		/// the wire.
		/// </summary>
		private int _scoreNow = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"scoreNow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scoreNow
		{
			get { return _scoreNow; }
			set { _scoreNow = value; }
		}
		
		/// <summary>
		/// Zero is not written, and any negative score takes ten varint bytes.
		/// </summary>
		private int _scoreBefore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"scoreBefore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scoreBefore
		{
			get { return _scoreBefore; }
			set { _scoreBefore = value; }
		}
		
		/// <summary>
		/// A float under tag 7, written as header 3D then four fixed bytes. It is left off only
		/// when it is exactly 0.
		/// </summary>
		private float _winRate = default(float);
		[global::System.ComponentModel.DefaultValue(default(float))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"winRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float winRate
		{
			get { return _winRate; }
			set { _winRate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
