/*
 * Request body reporting a finished fight, sent as fields 1 to 3 of message data. It carries a
 * 64-bit fightId, an integer result and a list of core.FightCheck.data entries.
 */
namespace c2g.C_SaveArenaFightReview
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private long _fightId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		
		/// <summary>
		/// result defaults to 0 and, like fightId, may be left off the wire when it holds 0.
		/// </summary>
		private int _result = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Each check is a nested message written as its own length-prefixed field 3 entry. The
		/// list is created once and never replaced, so callers add checks to it and decoding
		/// appends to it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightCheck.data> _checks = new global::System.Collections.Generic.List<core.FightCheck.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"checks", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightCheck.data> checks
		{
			get { return _checks; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
