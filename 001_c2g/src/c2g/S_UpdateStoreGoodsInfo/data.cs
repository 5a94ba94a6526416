/*
 * Carries a store-goods update as a protobuf-net message with four fields keyed 1 to 4: two
 * integers that locate the goods, a nested goods record and one more integer. Each property only
 * reads or writes its backing field. protobuf-net finds the members through their attributes and
 * puts the field numbers, not the names, on the wire, so changing a number breaks peers that still
 * use the old one.
 */
namespace c2g.S_UpdateStoreGoodsInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Zero matches the DefaultValue attribute, so a storeType of 0 is left off the wire, and a
		/// reader that sees no field 1 keeps this 0. A negative value costs ten bytes as a
		/// two's-complement varint.
		/// </summary>
		private int _storeType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int storeType
		{
			get { return _storeType; }
			set { _storeType = value; }
		}
		
		private int _goodsIdx = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsIdx
		{
			get { return _goodsIdx; }
			set { _goodsIdx = value; }
		}
		
		/// <summary>
		/// Field 3 is required, so it is written on every serialize as a length-delimited nested
		/// message under key byte 0x1A (3 × 8 + 2). It has no initializer and starts null.
		/// </summary>
		private core.StoreGoodsInfo.data _info;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.StoreGoodsInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		private int _uniqueId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uniqueId
		{
			get { return _uniqueId; }
			set { _uniqueId = value; }
		}
		/// <summary>
		/// Holds any fields read from the wire that match no member here, so they are written back
		/// out on the next serialize. The method below creates this holder only when
		/// createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
