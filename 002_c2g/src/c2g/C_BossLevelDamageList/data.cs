/*
 * Wraps one optional 32-bit sId as protobuf field 1. Unknown incoming fields are preserved in the
 * extension object.
 */
namespace c2g.C_BossLevelDamageList
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sId = default(int);
		/// <summary>
		/// TwosComplement writes a plain varint, so negative values are sign-extended to ten bytes.
		/// A value of 0 matches the default and is left out.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
