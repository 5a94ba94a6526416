/*
 * Answers an opponent search with a result code, a fight id, the defender's arena info and the
 * fight info. The scalars carry DefaultValue attributes and the nested messages start null, so a
 * reply that only sets res leaves the rest at zero or null.
 */
namespace c2g.S_LadderArena_SearchOpponent
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// The DefaultValue equals the enum's zero value, so protobuf-net omits tag 1 when res is
		/// that zero, and the reader then sees the same zero.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _res = default(core.ProtoEnum.GeneralErrorResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.GeneralErrorResult))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		/// <summary>
		/// A 64-bit id written as a varint. Zero is the default and is not sent, so a zero id
		/// cannot be told apart from an absent one.
		/// </summary>
		private long _fightId = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightId
		{
			get { return _fightId; }
			set { _fightId = value; }
		}
		
		/// <summary>
		/// Null unless tag 3 arrives. fightInfo below follows the same rule for tag 4.
		/// </summary>
		private core.LadderArenaInfo.data _defender = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"defender", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaInfo.data defender
		{
			get { return _defender; }
			set { _defender = value; }
		}
		
		private core.LadderArenaFightInfo.data _fightInfo = null;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"fightInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.LadderArenaFightInfo.data fightInfo
		{
			get { return _fightInfo; }
			set { _fightInfo = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
