/*
 * Holds a refresh id and the current and maximum hit points as a protobuf-net message in which
 * every field is optional and defaults to zero.
 */
namespace core.GuildLevelMob
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _refreshId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refreshId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refreshId
		{
			get { return _refreshId; }
			set { _refreshId = value; }
		}
		private int _curHp = default(int);
		/// <summary>
		/// Because zero is the declared default, a curHp of 0 is omitted on write and read back as
		/// 0 from the initializer, so zero and absent are the same to a reader.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"curHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curHp
		{
			get { return _curHp; }
			set { _curHp = value; }
		}
		private int _maxHp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxHp
		{
			get { return _maxHp; }
			set { _maxHp = value; }
		}
		/// <summary>
		/// Created only when the reader meets undeclared fields; otherwise it stays null.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
