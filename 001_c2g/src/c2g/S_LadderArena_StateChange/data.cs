/*
 * Carries only a ladder season message under tag 1, the same nested type the QueryInfo response
 * sends under tag 4.
 */
namespace c2g.S_LadderArena_StateChange
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null when the season data is not sent. The setter lets a sender assign it before
		/// writing.
		/// </summary>
		private core.LadderSeason.data _ladderInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ladderInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderSeason.data ladderInfo
		{
			get { return _ladderInfo; }
			set { _ladderInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
