/*
 * Carries a required chat-type enum plus optional text, a target id, a target name and a channel
 * number as protobuf fields 1 to 5. The enum is written unconditionally, while the other fields
 * are left out when they equal their defaults.
 */
namespace c2g.C_Chat
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.ProtoEnum.ChatType _chatType;
		/// <summary>
		/// Required, so it is encoded even when it holds the enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ChatType chatType
		{
			get { return _chatType; }
			set { _chatType = value; }
		}
		
		private string _content = "";
		/// <summary>
		/// Strings go out as length-prefixed UTF-8. An empty content is not written, so a receiver
		/// cannot tell empty from missing.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		
		private long _toCId = default(long);
		/// <summary>
		/// A toCId of 0 is dropped on write, like the other optional numbers.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"toCId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long toCId
		{
			get { return _toCId; }
			set { _toCId = value; }
		}
		
		private string _toPlayerName = "";
		/// <summary>
		/// An empty toPlayerName is not sent either, so a message can carry a target id, a target
		/// name, both or neither.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"toPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string toPlayerName
		{
			get { return _toPlayerName; }
			set { _toPlayerName = value; }
		}
		
		/// <summary>
		/// The chat channel the client sends on; the newer client fills it, so it follows the
		/// older fields.
		/// </summary>
		private int _channel = default(int);
		/// <summary>
		/// A channel of 0 is left out, so a sender that sets channel 0 and one that never sets
		/// field 5 both reach the reader as 0.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int channel
		{
			get { return _channel; }
			set { _channel = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
