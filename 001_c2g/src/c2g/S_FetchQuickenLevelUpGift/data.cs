/*
 * Protobuf message holding a required GeneralErrorResult and an optional integer award, both in
 * backing fields mapped by protobuf-net to fields 1 and 2.
 */
namespace c2g.S_FetchQuickenLevelUpGift
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Marked required, so ret appears in every encoded message; award is omitted when it
		/// equals its zero default and then reads back as zero.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		
		private int _award = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int award
		{
			get { return _award; }
			set { _award = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
