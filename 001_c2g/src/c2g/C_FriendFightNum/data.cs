/*
 * Carries one optional flag, fight, that protobuf-net writes as field 1 of a contract named data.
 */
namespace c2g.C_FriendFightNum
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private bool _fight = default(bool);
		/// <summary>
		/// The declared default is false, so false is omitted and reads back as false; true is
		/// written as the varint 1, giving the bytes 08 01.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fight", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool fight
		{
			get { return _fight; }
			set { _fight = value; }
		}
		/// <summary>
		/// Holds unknown fields so they survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
