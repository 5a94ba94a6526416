/*
 * Carries cardSid, bId, two strings proName and proDetail, and proQuality for protobuf-net under
 * tags 1 to 5. Every member is optional with a zero or empty default, so a newly constructed
 * instance serializes to zero bytes and only changed values reach the wire.
 */
namespace core.CardBreakInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _cardSid = default(int);
		/// <summary>
		/// DefaultValue(0) together with IsRequired false makes the serializer skip tag 1 when
		/// cardSid is 0; a reader that finds no tag 1 leaves the field at 0, so absent and zero
		/// read back the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardSid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cardSid
		{
			get { return _cardSid; }
			set { _cardSid = value; }
		}
		
		private int _bId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"bId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bId
		{
			get { return _bId; }
			set { _bId = value; }
		}
		
		private string _proName = "";
		/// <summary>
		/// Strings are written as length-prefixed UTF-8. An empty proName is omitted, and a missing
		/// tag 3 leaves the empty initial value in place.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"proName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string proName
		{
			get { return _proName; }
			set { _proName = value; }
		}
		
		private string _proDetail = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"proDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string proDetail
		{
			get { return _proDetail; }
			set { _proDetail = value; }
		}
		
		private int _proQuality = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"proQuality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int proQuality
		{
			get { return _proQuality; }
			set { _proQuality = value; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
