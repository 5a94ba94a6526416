/*
 * Wraps the player's own ladder arena info as a single nested message under tag 1.
 */
namespace c2g.S_LadderArena_PlayerInfoChange
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Starts null and stays null if tag 1 is absent. A present but empty message still yields
		/// a new object, so null means the field was not sent.
		/// </summary>
		private core.LadderArenaInfo.data _selfInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"selfInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaInfo.data selfInfo
		{
			get { return _selfInfo; }
			set { _selfInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
