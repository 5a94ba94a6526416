/*
 * Protobuf-net message holding one core.UniformItem.data in obtain, a repeated list of
 * core.UniformItem.data in others and an int reason. obtain and others are separate fields, so the
 * single item appears in the list only if the writer adds it there.
 */
namespace c2g.S_GuessChestAward
{
	/// <summary>
	/// Fields and numbers as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Null until it is set or read from field 1. A null value is skipped on write.
		/// </summary>
		private core.UniformItem.data _obtain = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"obtain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.UniformItem.data obtain
		{
			get { return _obtain; }
			set { _obtain = value; }
		}
		/// <summary>
		/// A read-only reference that is filled in place on deserialize. Reading again into the
		/// same object appends to the existing items.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _others = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"others", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> others
		{
			get { return _others; }
		}
		/// <summary>
		/// With a declared default of 0, a zero reason is left off the wire and the reader sees 0
		/// again.
		/// </summary>
		private int _reason = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		/// <summary>
		/// Store for unrecognized fields so they survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
