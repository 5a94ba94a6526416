/*
 * Pairs an optional integer, buildingType, with a list of nested core.UniformItem.data messages,
 * which protobuf-net writes as fields 1 and 2 of a contract named data.
 */
namespace c2g.C_GuildDonate
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _buildingType = default(int);
		/// <summary>
		/// A buildingType of 0 equals the declared default and is left out, so the reader gets 0
		/// for both 0 and unset.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buildingType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buildingType
		{
			get { return _buildingType; }
			set { _buildingType = value; }
		}
		/// <summary>
		/// The list is created once and has no setter, so callers add entries in place and reading
		/// appends to it; each entry is written as its own length-prefixed message under field 2,
		/// and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _items = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> items
		{
			get { return _items; }
		}
		/// <summary>
		/// Keeps unknown fields from a read for the next write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
