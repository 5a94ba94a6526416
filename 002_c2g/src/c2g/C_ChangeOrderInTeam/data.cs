/*
 * Carries three optional 32-bit integers at protobuf fields 1 to 3, each a plain varint that is
 * left out when it is 0.
 */
namespace c2g.C_ChangeOrderInTeam
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _type = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		private int _from = default(int);
		/// <summary>
		/// from and to are plain ints with no bounds check, so any value is sent. A value of 0 is
		/// not written, because it equals the default.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"from", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int from
		{
			get { return _from; }
			set { _from = value; }
		}
		
		private int _to = default(int);
		/// <summary>
		/// For type 1, from 0 and to 2, only fields 1 and 3 are encoded, four bytes in all, and the
		/// reader recovers from = 0 from the default.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"to", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int to
		{
			get { return _to; }
			set { _to = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
