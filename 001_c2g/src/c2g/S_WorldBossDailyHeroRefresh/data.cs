/*
 * Carries a list of card ids as repeated protobuf-net field 1, with an extension slot for
 * unrecognized fields.
 */
namespace c2g.S_WorldBossDailyHeroRefresh
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The field is not packed, so each id gets its own key; the ids 3 and 7 serialize as 0x08
		/// 0x03 0x08 0x07. The list is created with the object, so it is never null, and it stays
		/// empty when no ids arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cardIds = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(1, Name=@"cardIds", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cardIds
		{
			get { return _cardIds; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
