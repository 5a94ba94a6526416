/*
 * Describes a boss level as eight optional protobuf-net fields backed by auto-properties: ids, hit
 * points, grade, attempts, an expiry time and a shared flag. There are no DefaultValue attributes
 * and no initializers, so every member starts at 0 or false. Each property is read and written
 * only through its attribute's field number.
 */
namespace core.BossLevelInfo
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sId { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ownerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ownerId { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hp { get; set; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bossGrade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int bossGrade { get; set; }
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attempts { get; set; }
		/// <summary>
		/// This is the only long here. A value of 1,000,000 takes three varint bytes, 0xC0 0x84
		/// 0x3D, after key 0x38.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"expiredTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long expiredTime { get; set; }
		/// <summary>
		/// The bool travels as a varint of 0 or 1 under key 0x40.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"isShared", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isShared { get; set; }
		/// <summary>
		/// Keeps any fields read from the wire that match none of the eight members, so they are
		/// written back out. It is created only when asked for with createIfMissing set to true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
