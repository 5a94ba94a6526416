/*
 * Holds two optional 32-bit integers at tags 1 and 2, and each one is skipped on write when it is
 * 0.
 */
namespace c2g.C_CardRebirth
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private int _gotTypes = default(int);
		/// <summary>
		/// gotTypes is an int with no enum or range check here, so any 32-bit value, negative ones
		/// included, is accepted and sent as is.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gotTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gotTypes
		{
			get { return _gotTypes; }
			set { _gotTypes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
