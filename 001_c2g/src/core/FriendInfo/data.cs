/*
 * Describes one friend entry. Fields 1 to 13 are required except the two names, so they are always
 * written. Fields 14 to 16 are optional with zero or false defaults, so unset values cost nothing
 * on the wire.
 */
namespace core.FriendInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required long varint, written even when zero.
		/// </summary>
		private long _cid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		private int _icon;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		/// <summary>
		/// Optional like name. An empty guild name is omitted and reads back as the empty
		/// initializer.
		/// </summary>
		private string _guildName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		
		private int _teamLevel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamLevel
		{
			get { return _teamLevel; }
			set { _teamLevel = value; }
		}
		
		/// <summary>
		/// A required 32-bit int. A value of 0 is still written and cannot be told apart from an
		/// unset one.
		/// </summary>
		private int _addTime;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"addTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addTime
		{
			get { return _addTime; }
			set { _addTime = value; }
		}
		
		/// <summary>
		/// A bool is written as a varint 0 or 1. Because it is required, false still costs two
		/// bytes: tag 0x38 and 0x00.
		/// </summary>
		private bool _isBlack;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isBlack", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBlack
		{
			get { return _isBlack; }
			set { _isBlack = value; }
		}
		
		/// <summary>
		/// sendGiftTime (field 8) and sendGiftTimes (field 9) differ only by the trailing s. The
		/// same holds for recvGiftTime (10) and recvGiftTimes (11), so keep names and numbers
		/// paired when editing.
		/// </summary>
		private int _sendGiftTime;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"sendGiftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sendGiftTime
		{
			get { return _sendGiftTime; }
			set { _sendGiftTime = value; }
		}
		
		private int _sendGiftTimes;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sendGiftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sendGiftTimes
		{
			get { return _sendGiftTimes; }
			set { _sendGiftTimes = value; }
		}
		
		private int _recvGiftTime;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"recvGiftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recvGiftTime
		{
			get { return _recvGiftTime; }
			set { _recvGiftTime = value; }
		}
		
		private int _recvGiftTimes;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"recvGiftTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recvGiftTimes
		{
			get { return _recvGiftTimes; }
			set { _recvGiftTimes = value; }
		}
		
		/// <summary>
		/// Both enable flags are required bools, so each is written even when false.
		/// </summary>
		private bool _sendEnable;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"sendEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sendEnable
		{
			get { return _sendEnable; }
			set { _sendEnable = value; }
		}
		
		private bool _recvEnable;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"recvEnable", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool recvEnable
		{
			get { return _recvEnable; }
			set { _recvEnable = value; }
		}
		
		/// <summary>
		/// Optional from here on: a 0 offset is skipped on write, and a missing field reads back as
		/// the 0 initializer.
		/// </summary>
		private int _refreshTimeOffset = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"refreshTimeOffset", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshTimeOffset
		{
			get { return _refreshTimeOffset; }
			set { _refreshTimeOffset = value; }
		}
		
		private int _vipLv = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLv
		{
			get { return _vipLv; }
			set { _vipLv = value; }
		}
		
		/// <summary>
		/// Field 16 needs a two-byte tag: (16 &lt;&lt; 3) | 0 = 128, which encodes as 0x80 0x01.
		/// Fields 1 to 15 fit in one byte. False matches the default and is not written at all.
		/// </summary>
		private bool _isPresident = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isPresident", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isPresident
		{
			get { return _isPresident; }
			set { _isPresident = value; }
		}
		/// <summary>
		/// Holds field numbers above 16, or any other unknown ones, across a read and rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
