/*
 * An empty protobuf-net message contract: it writes no fields of its own when serialized.
 */
namespace c2g.C_EquipList
{
	
	/// <summary>
	/// Empty request; sending it needs no fields.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Holds any fields protobuf-net reads that this class does not declare; it is created only
		/// when first needed.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
