/*
 * Carries a list of cards as repeated message field 1 of a protobuf-net message.
 */
namespace c2g.S_CardList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Readonly and built once, so cards is never null; decoding appends each entry in wire
		/// order, and an empty list adds no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _cards = new global::System.Collections.Generic.List<core.CardInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> cards
		{
			get { return _cards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
