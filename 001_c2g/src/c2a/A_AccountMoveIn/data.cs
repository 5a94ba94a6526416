/*
 * Holds the two string fields of the A_AccountMoveIn data message for protobuf-net: account is
 * field 1 and pwd is field 2. Neither is required, and each is written only when it differs from
 * its empty default.
 */
namespace c2a.A_AccountMoveIn
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The empty default means a message read without this field leaves the property an empty
		/// string.
		/// </summary>
		private string _account = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"account", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string account
		{
			get { return _account; }
			set { _account = value; }
		}
		
		private string _pwd = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pwd", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string pwd
		{
			get { return _pwd; }
			set { _pwd = value; }
		}
		/// <summary>
		/// Holds fields whose numbers this class does not declare, so they are kept when a message
		/// is read and written out again; the holder is created only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
