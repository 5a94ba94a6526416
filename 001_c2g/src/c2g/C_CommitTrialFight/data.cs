/*
 * Message body with time and score ints and a list of core.FightCheck.data, as protobuf fields 1
 * to 3; unlike the other fight commits it has no result, star or boss fields.
 */
namespace c2g.C_CommitTrialFight
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _time = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		
		/// <summary>
		/// score defaults to zero and, like time, is not written when zero; e.g. score 150 goes out
		/// as tag byte 0x10 followed by two varint bytes.
		/// </summary>
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		/// <summary>
		/// The list is handed out by reference through the getter, so callers add checks to it
		/// directly.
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
