/*
 * Wraps one fight detail record as the single tag-1 field of a protobuf-net message.
 */
namespace c2g.S_GuildWar_RecordDetail
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// This is null by default, and a null value is left off the wire. When set, it is written
		/// as a length-prefixed nested message. Reading tag 1 fills a new instance.
		/// </summary>
		private core.FightReviewInfo.data _fightDetail = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.FightReviewInfo.data fightDetail
		{
			get { return _fightDetail; }
			set { _fightDetail = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
