/*
 * A message that carries a list of core.LadderArenaTeam.data under tag 1, with each entry
 * serialized as a nested message.
 */
namespace c2g.C_LadderArena_SaveTeamList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The list is created once and the property has no setter, so callers add to it and
		/// protobuf-net appends into it on read. An empty list puts nothing on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.LadderArenaTeam.data> _teamList = new global::System.Collections.Generic.List<core.LadderArenaTeam.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"teamList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.LadderArenaTeam.data> teamList
		{
			get { return _teamList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
