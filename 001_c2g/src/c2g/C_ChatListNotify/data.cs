/*
 * Message body carrying a single core.ProtoEnum.ChatType value as protobuf field 1, plus a store
 * for fields this type does not declare.
 */
namespace c2g.C_ChatListNotify
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Starts at the enum's zero value; protobuf-net writes the enum's numeric value as a
		/// varint, and a message without field 1 leaves it at that zero value.
		/// </summary>
		private core.ProtoEnum.ChatType _chatType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ChatType chatType
		{
			get { return _chatType; }
			set { _chatType = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
