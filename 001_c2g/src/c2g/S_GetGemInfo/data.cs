/*
 * Carries gem data as three repeated protobuf-net fields: nested gem entries, a list of int values
 * and nested card signet entries. All three lists are created with the object and have no setters,
 * so both callers and the deserializer fill them in place.
 */
namespace c2g.S_GetGemInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private readonly global::System.Collections.Generic.List<core.GemInfo.data> _gems = new global::System.Collections.Generic.List<core.GemInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"gems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.GemInfo.data> gems
		{
			get { return _gems; }
		}
		
		/// <summary>
		/// The repeated ints are not packed: each value is written with tag 0x10, so [5, 9] becomes
		/// 10 05 10 09.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _activeSignets = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(2, Name=@"activeSignets", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> activeSignets
		{
			get { return _activeSignets; }
		}
		
		/// <summary>
		/// Nested entries under field 3 use tag 0x1A and keep their list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CardSignetInfo.data> _cardSignets = new global::System.Collections.Generic.List<core.CardSignetInfo.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"cardSignets", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardSignetInfo.data> cardSignets
		{
			get { return _cardSignets; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
