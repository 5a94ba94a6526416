/*
 * Reports a store purchase: a required StoreBuyResult in field 1, then storeType, goodsIdx and
 * goodsCount as optional ints in fields 2 to 4, all through protobuf-net.
 */
namespace c2g.S_BuyStoreGoods
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required, so the result is written every time, even when its value is 0 (the bytes 0x08
		/// 0x00).
		/// </summary>
		private core.ProtoEnum.StoreBuyResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.StoreBuyResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		private int _storeType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int storeType
		{
			get { return _storeType; }
			set { _storeType = value; }
		}
		
		/// <summary>
		/// goodsIdx and the other ints are dropped on write when they are 0, so an index of 0 and a
		/// missing index read back the same.
		/// </summary>
		private int _goodsIdx = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"goodsIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsIdx
		{
			get { return _goodsIdx; }
			set { _goodsIdx = value; }
		}
		
		/// <summary>
		/// goodsCount = 2 is written as tag 0x20 (4 &lt;&lt; 3, varint wire type 0) followed by
		/// 0x02.
		/// </summary>
		private int _goodsCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsCount
		{
			get { return _goodsCount; }
			set { _goodsCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
