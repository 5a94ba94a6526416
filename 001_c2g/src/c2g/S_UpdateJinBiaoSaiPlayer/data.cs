/*
 * Sends one player info object for the JinBiaoSai event.
 */
namespace c2g.S_UpdateJinBiaoSaiPlayer
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private core.JinBiaoSai.playerInfo _playerInfo = null;
		/// <summary>
		/// playerInfo starts null and is set only when tag 1 arrives, as a length-prefixed nested
		/// message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"playerInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.JinBiaoSai.playerInfo playerInfo
		{
			get { return _playerInfo; }
			set { _playerInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
