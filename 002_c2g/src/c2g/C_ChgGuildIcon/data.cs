/*
 * Holds one optional 32-bit iconID at protobuf tag 1, plus an extension store.
 */
namespace c2g.C_ChgGuildIcon
{
	
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _iconID = default(int);
		/// <summary>
		/// An iconID of 0 is not written. A value of 64 takes one varint byte after the tag, and
		/// 128 takes two.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"iconID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int iconID
		{
			get { return _iconID; }
			set { _iconID = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
