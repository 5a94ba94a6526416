/*
 * Declares a protobuf message of five optional integer fields, numbered 1 to 5, each written as a
 * two's-complement varint.
 */
namespace c2g.S_ElemActivityInfo
{
	/// <summary>
	/// The element activity (5/0x67): its dates, the element (ElementType) its levels are of and the
	/// hero whose damage counts more there. A guessed form.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net calls this constructor when reading, so a field missing from the stream
		/// stays 0.
		/// </summary>
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int beginTime { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime { get; set; }
		/// <summary>
		/// With TwosComplement, a negative value here is sign-extended and takes ten bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type { get; set; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"multipleCard", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int multipleCard { get; set; }
		/// <summary>
		/// Holds fields whose numbers this class does not declare, so they can survive a read
		/// followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
