/*
 * Carries four optional int values, starLangLevel, starLangValue, lightenLevel and dreamChipCost,
 * for protobuf-net under tags 1 to 4. Every member defaults to 0, so an instance with all values
 * zero serializes to an empty byte sequence, and reading an empty buffer yields exactly such an
 * instance.
 */
namespace core.CardStarLang
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _starLangLevel = default(int);
		/// <summary>
		/// Skipped on write when 0 because of the DefaultValue. A value of 5 is sent as the two
		/// bytes 08 05, the key followed by the varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"starLangLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starLangLevel
		{
			get { return _starLangLevel; }
			set { _starLangLevel = value; }
		}
		
		private int _starLangValue = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"starLangValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starLangValue
		{
			get { return _starLangValue; }
			set { _starLangValue = value; }
		}
		
		private int _lightenLevel = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lightenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lightenLevel
		{
			get { return _lightenLevel; }
			set { _lightenLevel = value; }
		}
		
		private int _dreamChipCost = default(int);
		/// <summary>
		/// dreamChipCost follows the same rule. A negative value, if set, is written as a ten-byte
		/// varint, because TwosComplement does not use zigzag encoding.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"dreamChipCost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dreamChipCost
		{
			get { return _dreamChipCost; }
			set { _dreamChipCost = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
