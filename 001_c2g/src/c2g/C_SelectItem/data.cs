/*
 * A protobuf-net message that pairs an int chestId with a repeated list of int items, as fields 1
 * and 2.
 */
namespace c2g.C_SelectItem
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		private int _chestId = default(int);
		/// <summary>
		/// The order of the ProtoMember and DefaultValue attributes has no effect; both apply to
		/// chestId.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int chestId
		{
			get { return _chestId; }
			set { _chestId = value; }
		}

		/// <summary>
		/// The list is readonly and has only a getter. Callers add ids to it, and reading into an
		/// existing instance appends to it rather than replacing its contents.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _items = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> items
		{
			get { return _items; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
