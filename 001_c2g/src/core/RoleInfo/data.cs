/*
 * Holds a role's profile and balances as a protobuf-net message: a uint id, a name, a createTime,
 * levels, experience, many currency-like counts, an initCardSid and an icon. Fields 1 and 3 to 20
 * are required and so are written every time, even at 0. Fields 2, 21 and 22 are optional and are
 * not written when they equal their defaults. Keeping these flags, numbers and types as they are
 * matters, because a peer decodes by number and wire type.
 */
namespace core.RoleInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The unsigned id goes out as a plain varint, so 3000000000 takes five bytes and stays
		/// positive rather than wrapping to a negative int.
		/// </summary>
		private uint _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public uint id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// The name is the only optional field among the first twenty. An empty name is not
		/// written, and a reader then keeps "".
		/// </summary>
		private string _name = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private long _createTime;
		/// <summary>
		/// This is the only long among the required fields. It has no initializer, so a new
		/// instance sends 0 unless it is set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long createTime
		{
			get { return _createTime; }
			set { _createTime = value; }
		}
		
		private int _vipLevel;
		/// <summary>
		/// From here to field 20 every int is required with no initializer, so a fresh instance
		/// sends a 0 for each. A negative balance costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"vipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLevel
		{
			get { return _vipLevel; }
			set { _vipLevel = value; }
		}
		
		private int _teamLevel;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamLevel
		{
			get { return _teamLevel; }
			set { _teamLevel = value; }
		}
		
		private int _exp;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		
		private int _money;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return _money; }
			set { _money = value; }
		}
		
		private int _token;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int token
		{
			get { return _token; }
			set { _token = value; }
		}
		
		private int _crystal;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int crystal
		{
			get { return _crystal; }
			set { _crystal = value; }
		}
		
		private int _activity;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activity
		{
			get { return _activity; }
			set { _activity = value; }
		}
		
		private int _friendship;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"friendship", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int friendship
		{
			get { return _friendship; }
			set { _friendship = value; }
		}
		
		private int _sp;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"sp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sp
		{
			get { return _sp; }
			set { _sp = value; }
		}
		
		private int _dreamCoins;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"dreamCoins", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dreamCoins
		{
			get { return _dreamCoins; }
			set { _dreamCoins = value; }
		}
		
		private int _soulStone;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"soulStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int soulStone
		{
			get { return _soulStone; }
			set { _soulStone = value; }
		}
		
		private int _fame;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"fame", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fame
		{
			get { return _fame; }
			set { _fame = value; }
		}
		
		private int _evolveStone;
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"evolveStone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolveStone
		{
			get { return _evolveStone; }
			set { _evolveStone = value; }
		}
		
		private int _initCardSid;
		/// <summary>
		/// This is a required int like its neighbours; the message sends it whether or not the role
		/// has such a card.
		/// </summary>
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"initCardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int initCardSid
		{
			get { return _initCardSid; }
			set { _initCardSid = value; }
		}
		
		private int _soulCrystal;
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"soulCrystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int soulCrystal
		{
			get { return _soulCrystal; }
			set { _soulCrystal = value; }
		}
		
		private int _expDust;
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"expDust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int expDust
		{
			get { return _expDust; }
			set { _expDust = value; }
		}
		
		private int _icon;
		/// <summary>
		/// Field 20 is the last required field.
		/// </summary>
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		private int _buySweepAttempts = default(int);
		/// <summary>
		/// Fields 21 and 22 are optional with default 0, so a sender that never sets them adds
		/// nothing to the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"buySweepAttempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buySweepAttempts
		{
			get { return _buySweepAttempts; }
			set { _buySweepAttempts = value; }
		}
		
		private int _flameGold = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"flameGold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int flameGold
		{
			get { return _flameGold; }
			set { _flameGold = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
