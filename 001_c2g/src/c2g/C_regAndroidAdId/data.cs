/*
 * Carries one string, regAdId, as field 1 of a protobuf-net message, keeping unknown fields in the
 * extension slot.
 */
namespace c2g.C_regAndroidAdId
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Starts as the empty string, so a reader sees "" rather than null when field 1 is
		/// missing; an empty value matches DefaultValue and is not written.
		/// </summary>
		private string _regAdId = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"regAdId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string regAdId
		{
			get { return _regAdId; }
			set { _regAdId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
