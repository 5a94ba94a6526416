/*
 * Request body carrying the requested new name as optional string field 1 of message data.
 */
namespace c2g.C_RenamePlayer
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Initialized to an empty string, so the getter returns null only if a caller assigns
		/// null. An empty name matches the declared default and may be left off the wire.
		/// </summary>
		private string _newName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"newName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string newName
		{
			get { return _newName; }
			set { _newName = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
