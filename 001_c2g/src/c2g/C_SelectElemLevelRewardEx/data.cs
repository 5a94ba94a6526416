/*
 * A protobuf-net message that carries itemID as field 1 and count as field 2, both ints held in
 * auto-properties.
 */
namespace c2g.C_SelectElemLevelRewardEx
{
	/// <summary>
	/// Fields as the client code fills them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemID { get; set; }
		/// <summary>
		/// A negative count is sign-extended to 64 bits on the wire and takes ten bytes; a count of
		/// 0 is not written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
