/*
 * Protobuf-net message with a GeneralErrorResult in ret at field 1 and a repeated prize list of
 * core.PrizeItem.data at field 2.
 */
namespace c2g.S_GuildWar_CommitFight
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The enum's zero member is both the initial value and the declared default, so it is
		/// omitted on write.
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
		/// The element type is core.PrizeItem.data. The getter-only list is never null, writes
		/// nothing when empty, and gains items in place when read.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PrizeItem.data> _prize = new global::System.Collections.Generic.List<core.PrizeItem.data>();
		[global::ProtoBuf.ProtoMember(2, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PrizeItem.data> prize
		{
			get { return _prize; }
		}
		/// <summary>
		/// Lazily created holder for unrecognized fields.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
