/*
 * Carries a system message as two required fields, msgId in field 1 and message text in field 2,
 * both written on every serialize.
 */
namespace c2a.R_SystemMessage
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required, so a msgId of 0 is still sent as 0x08 0x00.
		/// </summary>
		private int _msgId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"msgId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int msgId
		{
			get { return _msgId; }
			set { _msgId = value; }
		}
		
		/// <summary>
		/// Has no initializer, so it is null until assigned, whereas the optional strings in the
		/// other messages start empty.
		/// </summary>
		private string _message;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string message
		{
			get { return _message; }
			set { _message = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
