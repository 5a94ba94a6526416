/*
 * Holds the single string field of the A_ClientVersion data message for protobuf-net: clientVer,
 * field 1, which is optional and empty by default.
 */
namespace c2a.A_ClientVersion
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _clientVer = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"clientVer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string clientVer
		{
			get { return _clientVer; }
			set { _clientVer = value; }
		}
		/// <summary>
		/// Holds fields with numbers not declared here, so they survive a read and a later write;
		/// it is created only on request.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
