/*
 * Carries two strings, serverKey and regId, as protobuf fields 1 and 2. Both start empty and are
 * written only when they differ from "", so either may be absent on the wire.
 */
namespace c2g.C_regPlayerPushInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _serverKey = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"serverKey", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string serverKey
		{
			get { return _serverKey; }
			set { _serverKey = value; }
		}
		
		/// <summary>
		/// Field 2 goes on the wire behind tag byte 0x12 (2 &lt;&lt; 3 with length-delimited wire
		/// type 2), followed by the UTF-8 byte length and then the bytes.
		/// </summary>
		private string _regId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"regId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string regId
		{
			get { return _regId; }
			set { _regId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
