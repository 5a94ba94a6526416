/*
 * Carries four optional 32-bit integers under protobuf field numbers 1 to 4. Each is a plain
 * varint and is left out when it is 0, so only the nonzero ones reach the wire.
 */
namespace c2g.C_BuyStoreGoods
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _storeType = default(int);
		/// <summary>
		/// The field numbers, not the property order, fix each value's identity on the wire.
		/// Renumbering any of these four breaks compatibility with existing peers.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"storeType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int storeType
		{
			get { return _storeType; }
			set { _storeType = value; }
		}
		
		private int _goodsIdx = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"goodsIdx", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsIdx
		{
			get { return _goodsIdx; }
			set { _goodsIdx = value; }
		}
		
		private int _goodsCount = default(int);
		/// <summary>
		/// A goodsCount of 0 is not sent, so a receiver cannot tell a zero count from an absent
		/// one.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"goodsCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int goodsCount
		{
			get { return _goodsCount; }
			set { _goodsCount = value; }
		}

		private int _uniqueId = default(int);
		/// <summary>
		/// With storeType 2, goodsIdx 0, goodsCount 3 and uniqueId 0, only fields 1 and 3 are
		/// written, four bytes in all.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"uniqueId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int uniqueId
		{
			get { return _uniqueId; }
			set { _uniqueId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
