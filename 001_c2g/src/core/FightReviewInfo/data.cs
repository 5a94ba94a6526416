/*
 * Holds one stored fight as a protobuf-net message: two required integers, two optional summary
 * sub-messages for the two sides, and repeated lists of prize entries and fightCommandInfo
 * entries. The serializer calls the public parameterless constructor, so both list initializers
 * run before any field is read.
 */
namespace core.FightReviewInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Required, so a zero result is still written as field 1: tag 0x08 followed by the value
		/// byte 0x00.
		/// </summary>
		private int _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		private int _refId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		
		/// <summary>
		/// Null until set. A null side is left out of the output, and a message without field 5
		/// reads back with this still null, so callers must check before use.
		/// </summary>
		private core.FightReviewInfo.summary _challenger = null;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"challenger", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.FightReviewInfo.summary challenger
		{
			get { return _challenger; }
			set { _challenger = value; }
		}
		
		private core.FightReviewInfo.summary _defender = null;
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.FightReviewInfo.summary defender
		{
			get { return _defender; }
			set { _defender = value; }
		}
		
		/// <summary>
		/// There is no setter, so callers fill the existing list. Reading into an instance that
		/// already has entries appends to them rather than replacing them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _reward = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(7, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> reward
		{
			get { return _reward; }
		}
		
		private readonly global::System.Collections.Generic.List<core.FightReviewInfo.fightCommandInfo> _cmds = new global::System.Collections.Generic.List<core.FightReviewInfo.fightCommandInfo>();
		[global::ProtoBuf.ProtoMember(8, Name=@"cmds", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightReviewInfo.fightCommandInfo> cmds
		{
			get { return _cmds; }
		}
		/// <summary>
		/// Keeps fields whose numbers no property declares, such as 3 or 4 here. This lets them
		/// survive a read followed by a write.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
