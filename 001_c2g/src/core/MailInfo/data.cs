/*
 * Holds one mail as a protobuf-net message: ids and times as required numbers, text parts as
 * optional strings, two int item lists, a list of string args and an optional isAgree int. The
 * required numbers are always written, even when zero, while strings and isAgree are skipped at
 * their defaults. itemIdList and itemCountList are separate lists, and no link between them is
 * kept in this class.
 */
namespace core.MailInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// sId and cid are longs and, like the other required numbers here, are always written, so
		/// a mail whose ids are all zero still carries each field.
		/// </summary>
		private long _sId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private int _mailId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"mailId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mailId
		{
			get { return _mailId; }
			set { _mailId = value; }
		}
		
		private long _cid;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		/// <summary>
		/// The string fields start as empty strings and are skipped on the wire while empty, so a
		/// freshly read mail has empty strings rather than null for any text that was not sent.
		/// </summary>
		private string _mailType = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mailType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mailType
		{
			get { return _mailType; }
			set { _mailType = value; }
		}
		
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		private string _messageContent = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"messageContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string messageContent
		{
			get { return _messageContent; }
			set { _messageContent = value; }
		}
		
		private int _prizeId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"prizeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int prizeId
		{
			get { return _prizeId; }
			set { _prizeId = value; }
		}
		
		private int _pickUpTimeLimit;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"pickUpTimeLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pickUpTimeLimit
		{
			get { return _pickUpTimeLimit; }
			set { _pickUpTimeLimit = value; }
		}
		
		private int _readRemainTime;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"readRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int readRemainTime
		{
			get { return _readRemainTime; }
			set { _readRemainTime = value; }
		}
		
		/// <summary>
		/// The two times are longs and required, so even a value of 0 costs two bytes: the tag plus
		/// a single 0x00.
		/// </summary>
		private long _sendTime;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		
		private long _pickUpTime;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"pickUpTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long pickUpTime
		{
			get { return _pickUpTime; }
			set { _pickUpTime = value; }
		}
		
		/// <summary>
		/// The list is getter-only, so reading a mail into an object that already has items appends
		/// the new ids after the old ones; clear a reused instance first.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _itemIdList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(12, Name=@"itemIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemIdList
		{
			get { return _itemIdList; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _itemCountList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(13, Name=@"itemCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> itemCountList
		{
			get { return _itemCountList; }
		}
		
		private string _senderName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		
		/// <summary>
		/// Each arg goes out as its own length-prefixed field in list order, so an empty string
		/// element is still written as a zero-length entry.
		/// </summary>
		private readonly global::System.Collections.Generic.List<string> _args = new global::System.Collections.Generic.List<string>();
		[global::ProtoBuf.ProtoMember(15, Name=@"args", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<string> args
		{
			get { return _args; }
		}
		
		/// <summary>
		/// isAgree has field number 16, so its tag needs two bytes: 16 &lt;&lt; 3 = 128, encoded as
		/// 0x80 0x01. A value of 0 is not sent at all.
		/// </summary>
		private int _isAgree = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isAgree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int isAgree
		{
			get { return _isAgree; }
			set { _isAgree = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
