/*
 * Describes one guild as offered for joining, as a protobuf-net message whose numbered fields the
 * library reads and writes through these properties. Here icon and lv take field numbers 2 and 3,
 * unlike the guild detail record, so the two messages cannot be read as each other.
 */
namespace core.GuildJoinInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sid
		{
			get { return _sid; }
			set { _sid = value; }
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
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string name
		{
			get { return _name; }
			set { _name = value; }
		}
		
		private int _memberCnt;
		/// <summary>
		/// memberCnt is required, so a count of zero is still written as field 5: tag byte 0x28
		/// followed by 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"memberCnt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int memberCnt
		{
			get { return _memberCnt; }
			set { _memberCnt = value; }
		}
		
		private string _desc = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		
		private bool _hasRequest;
		/// <summary>
		/// A required bool is written as a varint 0 or 1 under field 7 every time, so false is sent
		/// explicitly rather than left out.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"hasRequest", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool hasRequest
		{
			get { return _hasRequest; }
			set { _hasRequest = value; }
		}
		
		private int _rank = default(int);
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
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Hands protobuf-net the lazily created store for fields it reads but this class does not
		/// declare, so a sender's extra fields are kept and written back.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
