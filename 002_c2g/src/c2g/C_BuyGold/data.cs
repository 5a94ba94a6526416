/*
 * A single-field protobuf message holding an optional int named action under tag 1.
 */
namespace c2g.C_BuyGold
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _action = default(int);
		/// <summary>
		/// Zero is not put on the wire because it matches the DefaultValue. Any other small value,
		/// such as 5, is written as a one-byte tag plus a one-byte varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"action", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int action
		{
			get { return _action; }
			set { _action = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
