/*
 * Holds the list of fight review summaries, which protobuf-net carries as repeated field 1, each
 * summary as its own length-prefixed record.
 */
namespace c2g.S_QueryArenaFightReviewList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them, as its arena-cost twin has them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The list is never null, and the reader appends to it, so merging a message into an
		/// instance that already holds summaries adds to them rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightReviewInfo.summary> _reviews = new global::System.Collections.Generic.List<core.FightReviewInfo.summary>();
		[global::ProtoBuf.ProtoMember(1, Name=@"reviews", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightReviewInfo.summary> reviews
		{
			get { return _reviews; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
