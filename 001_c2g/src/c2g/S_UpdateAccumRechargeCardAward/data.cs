/*
 * Carries one award object for the accumulated recharge card activity.
 */
namespace c2g.S_UpdateAccumRechargeCardAward
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private core.ARActivityAward.data _award;
		/// <summary>
		/// This optional nested message at tag 1 is written length-prefixed. A null is skipped when
		/// writing and left null when reading, so code that uses award must handle a missing value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.ARActivityAward.data award
		{
			get { return _award; }
			set { _award = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
