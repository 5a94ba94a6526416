/*
 * Wraps a single chat entry as field 1 of a protobuf message, sent as a length-prefixed nested
 * message.
 */
namespace c2g.S_ChatNotify
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Stays null when field 1 is absent, and a null value writes nothing, so readers must
		/// check for null before use.
		/// </summary>
		private core.ChatInfo.data _chatInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.ChatInfo.data chatInfo
		{
			get { return _chatInfo; }
			set { _chatInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
