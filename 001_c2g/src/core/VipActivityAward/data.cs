/*
 * Holds one VIP activity award as a protobuf-net message: an awardID, a price, a rebatePrice and
 * the items granted, as a list of core.UniformItem.data. Nothing in this class relates price to
 * rebatePrice.
 */
namespace core.VipActivityAward
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _awardID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"awardID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int awardID
		{
			get { return _awardID; }
			set { _awardID = value; }
		}
		
		/// <summary>
		/// Field 2 sits between the scalars. Because protobuf-net writes members in field-number
		/// order, the items come after awardID and before price on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _itemList = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> itemList
		{
			get { return _itemList; }
		}
		
		/// <summary>
		/// A price of 0 is omitted on serialize and reads back as 0 from the initializer, so a zero
		/// price and an absent one look the same.
		/// </summary>
		private int _price = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		
		private int _rebatePrice = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rebatePrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rebatePrice
		{
			get { return _rebatePrice; }
			set { _rebatePrice = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
