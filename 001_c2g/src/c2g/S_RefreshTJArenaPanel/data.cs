/*
 * Holds the reply that refreshes the arena panel: the arena info message, a fight result, the
 * prizes tied to win count and the current defender's ID. The nested info is a sub-message that
 * may be null, while the prize list always exists and grows as decoding appends to it.
 */
namespace c2g.S_RefreshTJArenaPanel
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Null until tag 1 arrives, so readers must check it before use.
		/// </summary>
		private core.TJArenaInfo.data _info = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.TJArenaInfo.data info
		{
			get { return _info; }
			set { _info = value; }
		}
		
		/// <summary>
		/// The enum is written as a varint of its numeric value; a missing tag 2 leaves the enum's
		/// zero value.
		/// </summary>
		private core.ProtoEnum.TJArenaFightResult _result = default(core.ProtoEnum.TJArenaFightResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.TJArenaFightResult))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.TJArenaFightResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Readonly, so callers clear or add to the list instead of replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _winCountPrize = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"winCountPrize", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> winCountPrize
		{
			get { return _winCountPrize; }
		}
		
		/// <summary>
		/// A long, so the varint covers the full 64-bit range; 0 is the initial value and is
		/// skipped when writing.
		/// </summary>
		private long _curDefenderId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curDefenderId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long curDefenderId
		{
			get { return _curDefenderId; }
			set { _curDefenderId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
