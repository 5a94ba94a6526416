/*
 * Carries a list of boss level entries as repeated message field 1 of a protobuf-net message.
 */
namespace c2g.S_BossLevelList
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Readonly and created up front, so the list is never null; protobuf-net appends decoded
		/// entries to it, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.BossLevelInfo.data> _infos = new global::System.Collections.Generic.List<core.BossLevelInfo.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"infos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.BossLevelInfo.data> infos
		{
			get { return _infos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
