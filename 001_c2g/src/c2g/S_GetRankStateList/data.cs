/*
 * Carries one repeated field of rank state entries and keeps unknown fields so they can be written
 * again.
 */
namespace c2g.S_GetRankStateList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The list exists from construction; deserializing appends entries read under tag 0x0A, so
		/// a freshly read instance holds only what the bytes contained.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.RankState.data> _stateList = new global::System.Collections.Generic.List<core.RankState.data>();
		[global::ProtoBuf.ProtoMember(1, Name=@"stateList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.RankState.data> stateList
		{
			get { return _stateList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
