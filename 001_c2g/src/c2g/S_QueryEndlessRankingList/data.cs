/*
 * Carries one repeated field, a list of endless rank entries, as protobuf-net field 1.
 */
namespace c2g.S_QueryEndlessRankingList
{
	
	/// <summary>
	/// Fields as 003's serializer writes and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The property is getter-only over a readonly list, so the reader appends into it; merging
		/// a second message into the same instance adds its entries after the existing ones.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.EndlessRankInfo.data> _current = new global::System.Collections.Generic.List<core.EndlessRankInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"current", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.EndlessRankInfo.data> current
		{
			get { return _current; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
