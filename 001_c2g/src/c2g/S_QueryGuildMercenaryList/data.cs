/*
 * Carries two lists: card records in mercenaries (field 1, nested messages) and plain ints in
 * selfCards (field 2, varints).
 */
namespace c2g.S_QueryGuildMercenaryList
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// This list is created with the object, and the reader appends cards to it in wire order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CardInfo.data> _mercenaries = new global::System.Collections.Generic.List<core.CardInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"mercenaries", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardInfo.data> mercenaries
		{
			get { return _mercenaries; }
		}
		private readonly global::System.Collections.Generic.List<int> _selfCards = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The ints go out unpacked, with key byte 0x10 and a varint per entry; nothing here links
		/// them to the card records above.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"selfCards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> selfCards
		{
			get { return _selfCards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
