/*
 * Wraps one optional nested core.ServerInfo.data message as field 1.
 */
namespace c2a.R_ServerInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null until set; while null the field is omitted, and a reader that gets no field 1
		/// leaves it null, so callers must check before use.
		/// </summary>
		private core.ServerInfo.data _result = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.ServerInfo.data result
		{
			get { return _result; }
			set { _result = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
