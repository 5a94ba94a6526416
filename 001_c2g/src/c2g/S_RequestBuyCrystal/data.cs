/*
 * Holds the crystal purchase reply: a result code, the goods ID, an order ID string, and the
 * serverid, uid and cid ints, under tags 1 to 6. Every member is optional with a DefaultValue
 * equal to its initial value. A member at 0 or an empty string is therefore left off the wire, and
 * an absent one comes back unchanged.
 */
namespace c2g.S_RequestBuyCrystal
{
	/// <summary>
	/// Fields, numbers and types as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// res is a raw int, not an enum, so any code the sender uses decodes as-is.
		/// </summary>
		private int _res = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int res
		{
			get { return _res; }
			set { _res = value; }
		}

		private int _goodsId = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int goodsId
		{
			get { return _goodsId; }
			set { _goodsId = value; }
		}

		/// <summary>
		/// Both the initial value and the DefaultValue are empty, so an empty orderId is not
		/// written and a missing one reads back empty.
		/// </summary>
		private string _orderId = "";
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"orderId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string orderId
		{
			get { return _orderId; }
			set { _orderId = value; }
		}

		/// <summary>
		/// These ints use plain varints, so a negative value, though accepted, takes ten bytes on
		/// the wire.
		/// </summary>
		private int _serverid = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"serverid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int serverid
		{
			get { return _serverid; }
			set { _serverid = value; }
		}

		private int _uid = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"uid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int uid
		{
			get { return _uid; }
			set { _uid = value; }
		}

		private int _cid = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Explicit implementation, reachable only through IExtensible; the store is created on the
		/// first call with createIfMissing true and otherwise may stay null.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
