/*
 * Every scalar here is marked required for protobuf-net: twelve fields that are always written,
 * even at zero or false, followed by two repeated integer lists. Because nothing is skipped, even
 * an all-zero object serializes to the full set of twelve keys. A new field must take an unused
 * tag, 15 or higher, so that existing data is not misread.
 */
namespace core.EndlessLevelInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _rank;
		/// <summary>
		/// Required fields have no DefaultValue. The backing field starts at zero and protobuf-net
		/// writes it regardless, so a rank of 0 appears as 08 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		
		private int _level;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		private int _useTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useTime
		{
			get { return _useTime; }
			set { _useTime = value; }
		}
		
		private int _resetCount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"resetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetCount
		{
			get { return _resetCount; }
			set { _resetCount = value; }
		}
		
		private int _currentLevel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"currentLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentLevel
		{
			get { return _currentLevel; }
			set { _currentLevel = value; }
		}
		
		private bool _waitSweepReward;
		/// <summary>
		/// A bool in Default format is a varint of 0 or 1, so a waitSweepReward of true goes out as
		/// 30 01.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"waitSweepReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool waitSweepReward
		{
			get { return _waitSweepReward; }
			set { _waitSweepReward = value; }
		}
		
		private bool _sweepStatus;
		/// <summary>
		/// Also required, so a sweepStatus of false still costs two bytes: 38 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"sweepStatus", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sweepStatus
		{
			get { return _sweepStatus; }
			set { _sweepStatus = value; }
		}
		
		private int _sweepRemainTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sweepRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sweepRemainTime
		{
			get { return _sweepRemainTime; }
			set { _sweepRemainTime = value; }
		}
		
		private int _currentSweepLevel;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"currentSweepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentSweepLevel
		{
			get { return _currentSweepLevel; }
			set { _currentSweepLevel = value; }
		}
		
		private int _beginSweepLevel;
		/// <summary>
		/// beginSweepLevel and endSweepLevel are independent ints, and nothing here checks that one
		/// is not above the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"beginSweepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int beginSweepLevel
		{
			get { return _beginSweepLevel; }
			set { _beginSweepLevel = value; }
		}
		
		private int _endSweepLevel;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"endSweepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endSweepLevel
		{
			get { return _endSweepLevel; }
			set { _endSweepLevel = value; }
		}
		
		private int _isDead;
		/// <summary>
		/// isDead is an int, not a bool, so any integer value travels; the serializer does not
		/// limit it to 0 or 1.
		/// </summary>
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"isDead", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isDead
		{
			get { return _isDead; }
			set { _isDead = value; }
		}
		
		/// <summary>
		/// These repeated ints are unpacked, so stars 3, 3, 2 becomes 68 03 68 03 68 02, with each
		/// element behind its own tag-13 key.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _stars = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(13, Name=@"stars", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> stars
		{
			get { return _stars; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _buffIds = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// Same layout as stars, under tag 14 (key 70). The ids keep the order they were read in,
		/// duplicates included.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, Name=@"buffIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buffIds
		{
			get { return _buffIds; }
		}
		/// <summary>
		/// Tags read from the stream that have no member here are stored in this object and written
		/// back on serialization.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
