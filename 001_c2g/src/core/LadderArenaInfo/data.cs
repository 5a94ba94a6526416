/*
 * Holds one player's ladder arena standing as a protobuf-net message that mixes 32-bit and 64-bit
 * integers, with every field optional and defaulting to zero or an empty string. Zero values are
 * left off the wire, so a fresh instance serializes to no bytes apart from any kept unknown
 * fields, and a reader fills only the fields that are present.
 */
namespace core.LadderArenaInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _ranking = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		
		private long _score = default(long);
		/// <summary>
		/// score is a long, so a value above Int32.MaxValue, such as 3000000000, still fits,
		/// encoded as a five-byte varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		private int _gradeProgress = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gradeProgress", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gradeProgress
		{
			get { return _gradeProgress; }
			set { _gradeProgress = value; }
		}
		
		private int _totalWin = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"totalWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalWin
		{
			get { return _totalWin; }
			set { _totalWin = value; }
		}
		
		private long _endTime = default(long);
		/// <summary>
		/// endTime is a long that defaults to 0, so an instance with no end time set omits field 5
		/// entirely.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		
		private long _cid = default(long);
		/// <summary>
		/// cid is a long here, unlike the int cid of the guild member and war ranking records, so
		/// values outside the Int32 range cannot move between them without loss.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private int _icon = default(int);
		/// <summary>
		/// icon follows the same rule: 0 is not sent, and any other value is sent as tag 0x40
		/// followed by its varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		private int _teamLevel = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamLevel
		{
			get { return _teamLevel; }
			set { _teamLevel = value; }
		}
		
		private int _vipLevel = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}
		
		private int _serverID = default(int);
		/// <summary>
		/// serverID is field 11, so its tag byte is 0x58; field numbers up to 15 still fit a
		/// one-byte tag.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		
		private int _winRate = default(int);
		/// <summary>
		/// winRate is a plain int with no fraction; 0 is omitted, so a rate of zero and an unset
		/// rate read the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"winRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int winRate
		{
			get { return _winRate; }
			set { _winRate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Returns the store of undeclared fields, creating it only when protobuf-net passes
		/// createIfMissing true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
