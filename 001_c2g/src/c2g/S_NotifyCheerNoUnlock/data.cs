/*
 * Wraps one cheer card message under tag 1.
 */
namespace c2g.S_NotifyCheerNoUnlock
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null when tag 1 is absent. A present but empty cheer message still decodes to a new
		/// object, so only null signals that no card was sent.
		/// </summary>
		private core.CheerCard.data _cheer = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cheer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.CheerCard.data cheer
		{
			get { return _cheer; }
			set { _cheer = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
