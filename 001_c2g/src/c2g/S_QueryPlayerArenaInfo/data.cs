/*
 * Describes one player's arena state for protobuf-net: identity fields (cId, icon, guildName),
 * score and ranking, win counts, a long cdtime, a season, several daily counters and a list of
 * long ids in defendMembers. Every scalar is optional with a DefaultValue, so zero or empty values
 * are left out on write and read back as their defaults, and only non-default fields cost bytes.
 * Field numbers run from 1 to 14 with no gaps, and all of them fit in a one-byte key.
 */
namespace c2g.S_QueryPlayerArenaInfo
{
	
	/// <summary>
	/// Fields and numbers as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _cId = default(long);
		/// <summary>
		/// cId is written as a TwosComplement varint: an id of 1000 takes two bytes after its key
		/// byte 0x08.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cId
		{
			get { return _cId; }
			set { _cId = value; }
		}
		
		private int _icon = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		/// <summary>
		/// guildName starts as the empty string; a null or empty guildName is not written, and a
		/// reader then leaves the empty string in place.
		/// </summary>
		private string _guildName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		
		private int _score = default(int);
		/// <summary>
		/// A score of 0 is not written and reads back as 0; a negative score goes out as ten varint
		/// bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		private int _ranking = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		
		private int _rowWin = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rowWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rowWin
		{
			get { return _rowWin; }
			set { _rowWin = value; }
		}
		
		private int _totalWin = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"totalWin", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalWin
		{
			get { return _totalWin; }
			set { _totalWin = value; }
		}
		
		private long _cdtime = default(long);
		/// <summary>
		/// cdtime is a long written as a plain varint, so any non-negative value needs at most nine
		/// bytes and a negative one needs ten.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"cdtime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cdtime
		{
			get { return _cdtime; }
			set { _cdtime = value; }
		}
		
		private int _season = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"season", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int season
		{
			get { return _season; }
			set { _season = value; }
		}
		
		private int _todayFightCount = default(int);
		/// <summary>
		/// todayFightCount, todayResetFightCountTimes, resetCDTimes and remainRecoverTime all
		/// follow the rule that zero is omitted, so a reader sees 0 for any counter the sender left
		/// at 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"todayFightCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int todayFightCount
		{
			get { return _todayFightCount; }
			set { _todayFightCount = value; }
		}
		
		private int _todayResetFightCountTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"todayResetFightCountTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int todayResetFightCountTimes
		{
			get { return _todayResetFightCountTimes; }
			set { _todayResetFightCountTimes = value; }
		}
		
		private int _resetCDTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"resetCDTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetCDTimes
		{
			get { return _resetCDTimes; }
			set { _resetCDTimes = value; }
		}
		
		private int _remainRecoverTime = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"remainRecoverTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainRecoverTime
		{
			get { return _remainRecoverTime; }
			set { _remainRecoverTime = value; }
		}
		
		/// <summary>
		/// The key for field 14 is (14 &lt;&lt; 3) | 0 = 112, still one byte because field numbers
		/// up to 15 fit in one key byte; each id is written unpacked with its own key.
		/// </summary>
		private readonly global::System.Collections.Generic.List<long> _defendMembers = new global::System.Collections.Generic.List<long>();
		[global::ProtoBuf.ProtoMember(14, Name=@"defendMembers", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<long> defendMembers
		{
			get { return _defendMembers; }
		}
		/// <summary>
		/// Holds fields the reader does not recognise, such as a field 15, so they are kept and
		/// written back out when this object is serialized again.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
