/*
 * Wraps one nested ladder arena fight info message under tag 1.
 */
namespace c2g.S_LadderArena_OtherTeamList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null when tag 1 is missing from the input. The setter lets a sender attach or clear it,
		/// and a null value is not written.
		/// </summary>
		private core.LadderArenaFightInfo.data _fightInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaFightInfo.data fightInfo
		{
			get { return _fightInfo; }
			set { _fightInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
