/*
 * Carries one chat message for protobuf-net: chatType, the sender's long id, name, guild name,
 * level, VIP level and icon, the message text, sendTime, and optional channel and isPresident
 * values. The numeric sender fields, chatType and sendTime are required and always written. The
 * three strings, channel and isPresident are optional and are skipped when they are empty, zero or
 * false.
 */
namespace core.ChatInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _chatType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int chatType
		{
			get { return _chatType; }
			set { _chatType = value; }
		}
		
		private long _senderCId;
		/// <summary>
		/// A long written as a plain varint: ids up to 2^63 - 1 fit, and a value near that limit
		/// takes nine bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"senderCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long senderCId
		{
			get { return _senderCId; }
			set { _senderCId = value; }
		}
		
		private string _senderName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"senderName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string senderName
		{
			get { return _senderName; }
			set { _senderName = value; }
		}
		
		private string _senderGuildName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"senderGuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string senderGuildName
		{
			get { return _senderGuildName; }
			set { _senderGuildName = value; }
		}
		
		private int _senderLvl;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"senderLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int senderLvl
		{
			get { return _senderLvl; }
			set { _senderLvl = value; }
		}
		
		private int _senderVipLvl;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"senderVipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int senderVipLvl
		{
			get { return _senderVipLvl; }
			set { _senderVipLvl = value; }
		}
		
		private int _senderIcon;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"senderIcon", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int senderIcon
		{
			get { return _senderIcon; }
			set { _senderIcon = value; }
		}
		
		private string _message = "";
		/// <summary>
		/// Stored as length-prefixed UTF-8, so a non-ASCII character costs more than one byte. An
		/// empty message is not written at all and reads back as empty, not null.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		
		private int _sendTime;
		/// <summary>
		/// Required int: written even when 0, and limited to the int range.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sendTime
		{
			get { return _sendTime; }
			set { _sendTime = value; }
		}
		
		private int _channel = default(int);
		/// <summary>
		/// Unlike chatType, channel is optional: a channel of 0 is not sent, and a reader cannot
		/// tell it from a missing channel.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int channel
		{
			get { return _channel; }
			set { _channel = value; }
		}
		
		private bool _isPresident = default(bool);
		/// <summary>
		/// A bool is written as varint 0 or 1. With a default of false only true is sent, as the
		/// two bytes 58 01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isPresident", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isPresident
		{
			get { return _isPresident; }
			set { _isPresident = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
