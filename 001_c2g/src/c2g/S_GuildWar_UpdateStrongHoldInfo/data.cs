/*
 * Sends one stronghold record, nested under tag 1 of a protobuf-net message.
 */
namespace c2g.S_GuildWar_UpdateStrongHoldInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Stays null when the message has no tag 1, so readers must check it before use. A set
		/// value is written as a length-prefixed nested message.
		/// </summary>
		private core.StrongHoldInfo.data _holdInfo = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"holdInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.StrongHoldInfo.data holdInfo
		{
			get { return _holdInfo; }
			set { _holdInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
