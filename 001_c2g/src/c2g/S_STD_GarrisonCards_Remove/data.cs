/*
 * A protobuf-net message whose single repeated int field 1 holds values; its bytes are
 * interchangeable with those of the Add and plain card messages.
 */
namespace c2g.S_STD_GarrisonCards_Remove
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Readonly and never null; an empty list puts no field-1 entries on the wire, and a reader
		/// then gets an empty list, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cards
		{
			get { return _cards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
