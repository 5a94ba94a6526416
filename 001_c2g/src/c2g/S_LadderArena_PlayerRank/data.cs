/*
 * Carries a ranking as a repeated list of ladder arena info messages under tag 1.
 */
namespace c2g.S_LadderArena_PlayerRank
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Items go onto the wire in list order, and protobuf-net decodes them in the order they
		/// arrive, so the receiver gets the sender's order. The list is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.LadderArenaInfo.data> _rankList = new global::System.Collections.Generic.List<core.LadderArenaInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.LadderArenaInfo.data> rankList
		{
			get { return _rankList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
