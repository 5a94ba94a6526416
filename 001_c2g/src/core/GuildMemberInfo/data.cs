/*
 * Carries one guild member's record as a protobuf-net message in which every field is written on
 * each serialization except name, which is omitted when empty.
 */
namespace core.GuildMemberInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _cid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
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
		
		private int _lv;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lv
		{
			get { return _lv; }
			set { _lv = value; }
		}
		
		private string _name = "";
		/// <summary>
		/// name is the only optional field here; an empty string is not written, and a reader keeps
		/// the initializer value.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private int _lastOnlineTime;
		/// <summary>
		/// Stored as an int, so lastOnlineTime is limited to the Int32 range, unlike the long
		/// createTime on the guild record.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"lastOnlineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastOnlineTime
		{
			get { return _lastOnlineTime; }
			set { _lastOnlineTime = value; }
		}
		
		private int _job;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"job", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int job
		{
			get { return _job; }
			set { _job = value; }
		}
		
		private int _buyPowerTimes;
		/// <summary>
		/// Each required int costs one tag byte plus its varint, so buyPowerTimes = 0 still adds
		/// 0x38 0x00 to the message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"buyPowerTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyPowerTimes
		{
			get { return _buyPowerTimes; }
			set { _buyPowerTimes = value; }
		}
		
		private int _leftDonate;
		/// <summary>
		/// A negative leftDonate is written as a ten-byte varint, since TwosComplement does not use
		/// zigzag encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"leftDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leftDonate
		{
			get { return _leftDonate; }
			set { _leftDonate = value; }
		}
		
		private int _recentDonate;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"recentDonate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recentDonate
		{
			get { return _recentDonate; }
			set { _recentDonate = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Lets protobuf-net keep any undeclared fields read from the stream, so they are written
		/// back on the next serialization.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
