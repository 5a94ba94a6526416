/*
 * Message body with a string roleName and an int selectedCardId as protobuf fields 1 and 2.
 */
namespace c2g.C_CreateRole
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// roleName is written as UTF-8 with a length prefix, and only when it is not empty; this
		/// type applies no length limit.
		/// </summary>
		private string _roleName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		
		/// <summary>
		/// selectedCardId 0 is the default, so it is dropped from the message and reads back as 0.
		/// </summary>
		private int _selectedCardId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"selectedCardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int selectedCardId
		{
			get { return _selectedCardId; }
			set { _selectedCardId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
