/*
 * Holds four required fields for protobuf-net, three varint integers and one bool, so every
 * instance serializes all four keys even when all are zero.
 */
namespace core.EnhanceEquipInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _result;
		/// <summary>
		/// result is an int, and no range limit is enforced here.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		private int _oldEnhanceLevel;
		/// <summary>
		/// oldEnhanceLevel and enhanceLevel are separate fields, and nothing in this class relates
		/// one to the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"oldEnhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int oldEnhanceLevel
		{
			get { return _oldEnhanceLevel; }
			set { _oldEnhanceLevel = value; }
		}
		
		private bool _isCrit;
		/// <summary>
		/// Required bool: an isCrit of true is sent as 18 01, and false as 18 00.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isCrit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isCrit
		{
			get { return _isCrit; }
			set { _isCrit = value; }
		}
		
		private int _enhanceLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhanceLevel
		{
			get { return _enhanceLevel; }
			set { _enhanceLevel = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
