/*
 * Reports a CardAwakenResult in field 1 and the 64-bit sId in field 2, both optional, through
 * protobuf-net.
 */
namespace c2g.S_CardAwaken
{
	
	/// <summary>
	/// The awakening's result and the card awakened; the field numbers as the older serializer reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Reads as the enum's zero value when field 1 is absent.
		/// </summary>
		private core.ProtoEnum.CardAwakenResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.CardAwakenResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// A long with no initializer, so it reads back as 0 when field 2 is absent; sId = 300 is
		/// written as tag 0x10 followed by 0xAC 0x02.
		/// </summary>
		private long _sId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
