/*
 * Sends one optional cheerNo integer as protobuf field 1.
 */
namespace c2g.C_BuyCheerNo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// 0 is treated as absent and not written; any other value is a varint, ten bytes if
		/// negative.
		/// </summary>
		private int _cheerNo = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cheerNo", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cheerNo
		{
			get { return _cheerNo; }
			set { _cheerNo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
