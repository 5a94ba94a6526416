/*
 * Holds a protobuf message with an integer id in field 1 and a repeated list of award messages in
 * field 2.
 */
namespace c2g.S_ElemLevelRankAwardPanel
{
	/// <summary>
	/// An element level's rewards by band of ranks; a guessed form.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// An auto-property with no DefaultValue, so input without field 1 leaves it at 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id { get; set; }
		/// <summary>
		/// The list is readonly and pre-created, so awards is never null; an input with three
		/// field-2 entries produces three elements, in arrival order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.HSActivityAward.data> _awards = new global::System.Collections.Generic.List<core.HSActivityAward.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.HSActivityAward.data> awards
		{
			get { return _awards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
