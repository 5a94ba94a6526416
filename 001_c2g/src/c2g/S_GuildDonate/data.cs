/*
 * Protobuf-net message with a GeneralErrorResult in ret at field 1 and an int donate at field 2.
 * Both are optional and both default to zero.
 */
namespace c2g.S_GuildDonate
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The declared default is the enum's zero member. That value is skipped when writing and
		/// is also what an absent field reads back as.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret = default(core.ProtoEnum.GeneralErrorResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.GeneralErrorResult))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		/// <summary>
		/// Varint int. The DefaultValue rule omits 0, and a negative amount such as -1 would take
		/// ten bytes.
		/// </summary>
		private int _donate = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"donate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int donate
		{
			get { return _donate; }
			set { _donate = value; }
		}
		/// <summary>
		/// Lazily created holder for fields this contract does not declare.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
