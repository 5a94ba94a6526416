/*
 * Carries two lists of mercenary records, friendCards and recommendCards, as fields 1 and 2; both
 * share one element type, so only the field number keeps them apart.
 */
namespace c2g.S_QueryMercenaryCards
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Each friend card is written as a length-prefixed record under key byte 0x0A.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.MercenaryInfo.data> _friendCards = new global::System.Collections.Generic.List<core.MercenaryInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"friendCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.MercenaryInfo.data> friendCards
		{
			get { return _friendCards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.MercenaryInfo.data> _recommendCards = new global::System.Collections.Generic.List<core.MercenaryInfo.data>();
		/// <summary>
		/// Entries here use key byte 0x12; an empty list sends nothing and reads back empty.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, Name=@"recommendCards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.MercenaryInfo.data> recommendCards
		{
			get { return _recommendCards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
