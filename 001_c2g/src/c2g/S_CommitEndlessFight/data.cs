/*
 * Holds a protobuf reply with a success flag, a time value and a list of prize messages in fields
 * 1 to 3, using auto-properties in place of backing fields.
 */
namespace c2g.S_CommitEndlessFight
{
	/// <summary>
	/// Fields as the older serializer writes them (their cards, read by nothing, left out).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// No DefaultValue is declared here, so a missing field 1 leaves the property at false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useTime { get; set; }
		/// <summary>
		/// The list is getter-only with an initializer, so it exists from construction and
		/// deserialization adds to it rather than replacing it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> prizeList { get; } = new global::System.Collections.Generic.List<core.FightPrize.data>();
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
