/*
 * Carries a single optional string, desc, as protobuf field 1.
 */
namespace c2g.C_ChgGuildDesc
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private string _desc = "";
		/// <summary>
		/// Encoded as length-prefixed UTF-8 text. An empty desc matches the default and is not
		/// sent, and no length limit is applied here.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string desc
		{
			get { return _desc; }
			set { _desc = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
