/*
 * Wraps one required KickOutType as protobuf field 1.
 */
namespace c2a.R_Kickout
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Always written, even at the enum's zero value, since IsRequired is true; the value goes
		/// out as a varint of its underlying number.
		/// </summary>
		private core.ProtoEnum.KickOutType _ko;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ko", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.KickOutType ko
		{
			get { return _ko; }
			set { _ko = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
