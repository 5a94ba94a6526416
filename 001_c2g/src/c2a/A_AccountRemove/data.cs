/*
 * Holds the single string field of the A_AccountRemove data message for protobuf-net: account,
 * field 1, which is optional and empty by default.
 */
namespace c2a.A_AccountRemove
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _account = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string account
		{
			get { return _account; }
			set { _account = value; }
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
