/*
 * Holds one protobuf message with a result code and three integers, each property bound by
 * protobuf-net attributes to a field number and varint encoding; fields the contract does not know
 * are kept in extensionObject so they are written back out unchanged.
 */
namespace c2g.S_EnterBossLevel
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Required, so res is written even at the enum's zero value instead of being dropped as a
		/// default.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sId { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bossHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossHp { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossGrade { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
