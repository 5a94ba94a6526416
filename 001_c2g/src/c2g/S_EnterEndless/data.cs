/*
 * Protobuf message pairing an EndlessResult code with two integer counters; protobuf-net reads and
 * writes the three properties by field number and keeps unknown fields in extensionObject.
 */
namespace c2g.S_EnterEndless
{
	/// <summary>
	/// Fields as the older serializer writes them (their cards, read by nothing, left out).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The only required field, so it reaches the wire even when it is the enum's zero member;
		/// level and remainCount are left out when zero.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.EndlessResult res { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainCount { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
