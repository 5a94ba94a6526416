/*
 * Carries only a list of stronghold entries, as repeated tag 1 of a protobuf-net message.
 */
namespace c2g.S_GuildWar_StrongHoldList
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The list is created with the object and never replaced. Deserializing adds one entry per
		/// tag-1 item, so an empty reply leaves the list empty rather than null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.StrongHoldInfo.data> _holdList = new global::System.Collections.Generic.List<core.StrongHoldInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"holdList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.StrongHoldInfo.data> holdList
		{
			get { return _holdList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
