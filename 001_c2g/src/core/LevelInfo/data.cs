/*
 * Holds six int figures for one level, keyed by refId, as a protobuf-net message in which every
 * field is required.
 */
namespace core.LevelInfo
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// IsRequired makes the serializer write each of these six fields even when its value is 0,
		/// so a record of all zeros still costs two bytes per field, twelve in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"evaluate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evaluate { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useTime { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attempts { get; set; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"resetCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetCount { get; set; }
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"sweepAttempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sweepAttempts { get; set; }
		/// <summary>
		/// Keeps fields this contract does not know, so a record that is read and then written
		/// again does not lose them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
