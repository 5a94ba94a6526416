/*
 * Carries a setting result and a serial number string in a protobuf-net message.
 */
namespace c2g.S_GiftExchange
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Marked required, so field 1 is always written, whatever enum value it holds.
		/// </summary>
		private core.ProtoEnum.SettingResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.SettingResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		/// <summary>
		/// serialNum is written only when it is not empty; a message without field 2 leaves it as
		/// the empty string it starts with.
		/// </summary>
		private string _serialNum = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serialNum
		{
			get { return _serialNum; }
			set { _serialNum = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
