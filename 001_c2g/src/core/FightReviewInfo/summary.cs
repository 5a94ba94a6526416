/*
 * Summarizes one fight, and data nests it twice, once per side. It carries required ids, type,
 * result, time and score change, an optional summarySideInfo, two optional LadderArenaInfo.data
 * sub-messages, a round count and per-round results. The required fields are written on every
 * serialize, while the optional sub-messages and zero round count are skipped.
 */
namespace core.FightReviewInfo
{
	
	/// <summary>
	/// Fields 1 to 9 as the older protocol's serializer writes them; 10 to 13 as the ladder arena's record list reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"summary")]
	public class summary : global::ProtoBuf.IExtensible
	{
		public summary() {}
		
		/// <summary>
		/// A long varint, so ids beyond the 32-bit range round-trip intact here.
		/// </summary>
		private long _fightId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		
		private int _fightType;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"fightType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightType
		{
			get { return _fightType; }
			set { _fightType = value; }
		}
		
		private int _result;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Required long, so a zero time is still sent as tag 0x20 plus a 0x00 byte.
		/// </summary>
		private long _saveTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"saveTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long saveTime
		{
			get { return _saveTime; }
			set { _saveTime = value; }
		}
		
		/// <summary>
		/// Can be negative. With TwosComplement, -1 is sign-extended and costs ten varint bytes
		/// plus the tag, rather than the single byte ZigZag encoding would use.
		/// </summary>
		private int _scoreDelta;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"scoreDelta", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scoreDelta
		{
			get { return _scoreDelta; }
			set { _scoreDelta = value; }
		}
		
		/// <summary>
		/// Null unless set. Absent field 9 leaves it null after reading.
		/// </summary>
		private core.FightReviewInfo.summarySideInfo _sideInfo = null;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"sideInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.FightReviewInfo.summarySideInfo sideInfo
		{
			get { return _sideInfo; }
			set { _sideInfo = value; }
		}
		
		/// <summary>
		/// Both arena sub-messages stay null when fields 10 and 11 are absent, so callers must
		/// null-check before use.
		/// </summary>
		private core.LadderArenaInfo.data _attacker = null;
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"attacker", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaInfo.data attacker
		{
			get { return _attacker; }
			set { _attacker = value; }
		}
		
		private core.LadderArenaInfo.data _defender = null;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaInfo.data defender
		{
			get { return _defender; }
			set { _defender = value; }
		}
		
		/// <summary>
		/// A round count of 0 matches DefaultValue and is not written. A reader gets 0 either way.
		/// </summary>
		private int _roundAmount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"roundAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roundAmount
		{
			get { return _roundAmount; }
			set { _roundAmount = value; }
		}
		
		/// <summary>
		/// Unpacked repeated ints: each entry carries its own tag 0x68, from (13 &lt;&lt; 3) | 0 =
		/// 104, plus its varint. Three rounds of small values cost six bytes. Nothing here ties the
		/// list's Count to roundAmount.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _roundResult = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(13, Name=@"roundResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> roundResult
		{
			get { return _roundResult; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
