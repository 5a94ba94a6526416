/*
 * Carries one record of a guild's details as a protobuf-net message, with each property backed by
 * a private field and tied to a fixed field number that identifies it on the wire. Required fields
 * are written on every serialization, even at zero. Optional fields are left out when they equal
 * their declared default, and a reader that finds them absent keeps the field initializer. Fields
 * this class does not declare are held in the extension object, so they survive a read and write
 * round trip.
 */
namespace core.GuildInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The parameterless constructor lets protobuf-net create an instance before it fills the
		/// fields from the stream.
		/// </summary>
		public data() {}
		
		private int _sid;
		/// <summary>
		/// Field number 1 with varint wire type gives tag byte 0x08, so sid = 5 is written as 08
		/// 05; changing the number breaks reading of data written under the old one, while renaming
		/// the property does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sid
		{
			get { return _sid; }
			set { _sid = value; }
		}
		
		private int _lv;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}
		
		private string _name = "";
		/// <summary>
		/// The initializer and DefaultValue must agree: an empty name is omitted on write, and a
		/// reader that finds no field 3 keeps the initializer, so both sides see an empty string.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private string _desc = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		
		private int _icon;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		private int _donate;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"donate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donate
		{
			get { return _donate; }
			set { _donate = value; }
		}
		
		private long _createTime;
		/// <summary>
		/// A negative createTime takes ten bytes, because TwosComplement writes a plain varint
		/// without zigzag encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"createTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long createTime
		{
			get { return _createTime; }
			set { _createTime = value; }
		}
		
		private int _rank = default(int);
		/// <summary>
		/// A rank of 0 is not written at all, so a reader cannot tell a rank of zero from one that
		/// was never set.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		
		private string _masterName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"masterName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string masterName
		{
			get { return _masterName; }
			set { _masterName = value; }
		}
		
		private int _memberCnt = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"memberCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberCnt
		{
			get { return _memberCnt; }
			set { _memberCnt = value; }
		}
		
		private int _historiDonate = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"historiDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int historiDonate
		{
			get { return _historiDonate; }
			set { _historiDonate = value; }
		}
		
		private int _serverID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int serverID
		{
			get { return _serverID; }
			set { _serverID = value; }
		}
		
		private int _chgNameTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"chgNameTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chgNameTimes
		{
			get { return _chgNameTimes; }
			set { _chgNameTimes = value; }
		}
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing true, which it does when
		/// it meets field numbers this class does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
