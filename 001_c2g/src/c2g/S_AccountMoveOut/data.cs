/*
 * Returns a GeneralErrorResult in required field 1, plus the optional string pwd and the optional
 * int remain in fields 2 and 3, read and written by protobuf-net.
 */
namespace c2g.S_AccountMoveOut
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Always written because it is required; the other two fields appear only when they differ
		/// from their defaults.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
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
		/// remain = 300 writes tag 0x18 and then the varint 0xAC 0x02; remain = 0 writes nothing,
		/// and the reader keeps the 0 initializer.
		/// </summary>
		private int _remain = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remain
		{
			get { return _remain; }
			set { _remain = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
