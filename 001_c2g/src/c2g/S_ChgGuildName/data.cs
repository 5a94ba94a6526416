/*
 * Holds a protobuf reply carrying one enum result, encoded as its integer value in a varint under
 * field 1.
 */
namespace c2g.S_ChgGuildName
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// This field has no initializer, so when field 1 is missing the result keeps the value 0
		/// of its enum type; with TwosComplement a negative enum value would take ten bytes.
		/// </summary>
		private core.ProtoEnum.GuildCreateResult _reason;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reason", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildCreateResult reason
		{
			get { return _reason; }
			set { _reason = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
