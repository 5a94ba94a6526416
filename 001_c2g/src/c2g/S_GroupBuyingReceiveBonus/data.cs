/*
 * Carries a result code, a gid and a count under protobuf-net fields 1 to 3.
 */
namespace c2g.S_GroupBuyingReceiveBonus
{
	/// <summary>
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// ret has neither an initializer nor a DefaultValue attribute, so a fresh instance holds
		/// the enum's zero value.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// gid and count are independent ints; with gid 0 and count 0, neither field 2 nor field 3
		/// is written.
		/// </summary>
		private int _gid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gid
		{
			get { return _gid; }
			set { _gid = value; }
		}
		/// <summary>
		/// A count of 7 goes out as tag 0x18 followed by byte 0x07.
		/// </summary>
		private int _count = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
