/*
 * Carries a single recharge amount for the accumulated recharge card.
 */
namespace c2g.S_UpdateAccumRechargeCardNum
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _recharge = default(int);
		/// <summary>
		/// The explicit zero default means a recharge of 0 is omitted, so a reader cannot tell an
		/// absent field from 0. Other values are varints; 300, for example, takes two bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recharge
		{
			get { return _recharge; }
			set { _recharge = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
