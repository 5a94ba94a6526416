/*
 * Reports a purchase result as six integers and one string under tags 1 to 7. Every member has a
 * DefaultValue matching its initial value, so zeros and the empty string are left off the wire,
 * and a receiver sees the same defaults for anything not sent.
 */
namespace c2g.S_NotifyBuyCrystalResult
{
	/// <summary>
	/// Fields, numbers and types as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// A plain int rather than the GeneralErrorResult enum other messages use, so callers
		/// compare it against numbers directly.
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
		/// Empty by default instead of null. An empty string is not written.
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
		/// Written as a varint under TwosComplement, so a count of 300 takes two value bytes and a
		/// count of 5 takes one.
		/// </summary>
		private int _rechargeCount = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rechargeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rechargeCount
		{
			get { return _rechargeCount; }
			set { _rechargeCount = value; }
		}

		private int _rechargeForfreeCount = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rechargeForfreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int rechargeForfreeCount
		{
			get { return _rechargeForfreeCount; }
			set { _rechargeForfreeCount = value; }
		}

		/// <summary>
		/// Sent alongside vipLvl under its own tag. The code does not compare the two, and a zero
		/// in either is not transmitted.
		/// </summary>
		private int _oldVipLvl = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"oldVipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int oldVipLvl
		{
			get { return _oldVipLvl; }
			set { _oldVipLvl = value; }
		}

		private int _vipLvl = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"vipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int vipLvl
		{
			get { return _vipLvl; }
			set { _vipLvl = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
