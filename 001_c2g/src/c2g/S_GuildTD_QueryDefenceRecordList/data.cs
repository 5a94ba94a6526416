/*
 * Protobuf-net message holding a repeated list of core.FightReviewInfo.summary entries at field 1.
 */
namespace c2g.S_GuildTD_QueryDefenceRecordList
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The element type is the summary type, not FightReviewInfo.data. The list is created
		/// once, is never null, and is appended to on each read into the same instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightReviewInfo.summary> _summaryList = new global::System.Collections.Generic.List<core.FightReviewInfo.summary>();
		[global::ProtoBuf.ProtoMember(1, Name=@"summaryList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightReviewInfo.summary> summaryList
		{
			get { return _summaryList; }
		}
		/// <summary>
		/// Keeps unknown fields for a later write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
