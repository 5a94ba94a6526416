/*
 * Message body of four optional strings, numbered 1 to 4, that protobuf-net writes length-prefixed
 * and only when not empty.
 */
namespace c2g.C_DebugLogin
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each string starts as the empty string, matching its DefaultValue, so an unset field is
		/// not sent and an absent one reads back as empty, never null.
		/// </summary>
		private string _username = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"username", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string username
		{
			get { return _username; }
			set { _username = value; }
		}
		
		/// <summary>
		/// playerId is a string, not a number, so any text passes through this type unchanged and
		/// unchecked.
		/// </summary>
		private string _playerId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerId
		{
			get { return _playerId; }
			set { _playerId = value; }
		}
		
		private string _hostname = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"hostname", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string hostname
		{
			get { return _hostname; }
			set { _hostname = value; }
		}
		
		/// <summary>
		/// mac is carried like the others as plain text; no format is checked here.
		/// </summary>
		private string _mac = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mac", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mac
		{
			get { return _mac; }
			set { _mac = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
