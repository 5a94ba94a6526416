/*
 * Mixes required integers, including a 64-bit cid, with optional strings and an optional vipLv for
 * protobuf-net. Required fields are always written; optional ones are written only when they
 * differ from their defaults.
 */
namespace core.EndlessRankInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _cid;
		/// <summary>
		/// A long in varint form: a cid of 1000 takes two bytes, a value near long.MaxValue takes
		/// nine, and any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		private int _icon;
		/// <summary>
		/// icon is a plain required int at tag 2, with key byte 10.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		
		private string _name = "";
		/// <summary>
		/// This optional string sits between required fields. Fields go onto the wire in
		/// ProtoMember number order, whether or not they are required.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private int _teamLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"teamLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int teamLevel
		{
			get { return _teamLevel; }
			set { _teamLevel = value; }
		}
		
		private int _level;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		private int _completeTime;
		/// <summary>
		/// Required int, so a completeTime of 0 is still sent as 30 00, and a protobuf-net reader
		/// always finds it in output from this class.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"completeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int completeTime
		{
			get { return _completeTime; }
			set { _completeTime = value; }
		}
		
		private string _guildName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"guildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string guildName
		{
			get { return _guildName; }
			set { _guildName = value; }
		}
		
		private int _vipLv = default(int);
		/// <summary>
		/// vipLv is optional with a default of zero, so a value of 0 is not written and reads back
		/// as 0 from the initializer.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"vipLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int vipLv
		{
			get { return _vipLv; }
			set { _vipLv = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
