/*
 * Wraps a single repeated protobuf field of EquipInfo entries, with unknown fields kept in an
 * extension holder.
 */
namespace c2g.S_EquipList
{
	
	/// <summary>
	/// The player's equipment, one entry a piece (field 1 in the serializer).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Read-only and created once, so protobuf-net adds decoded entries to this list rather
		/// than replacing it; deserializing into a reused instance appends to what it already
		/// holds.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.EquipInfo.data> _lst = new global::System.Collections.Generic.List<core.EquipInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"lst", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EquipInfo.data> lst
		{
			get { return _lst; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
