/*
 * Packs a result code, a 64-bit fight id, a round number and a 64-bit winner id into tags 1 to 4.
 * Every field is optional and is omitted when it holds its zero value.
 */
namespace c2g.S_LadderArena_BeginFight
{
	/// <summary>
	/// A round of the team arena's fight begun (11/164): the fight and round the request named, and the
	/// player whose side wins it, as the other begin-fight replies tell it.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// The declared default is the enum's zero value, so protobuf-net does not write that
		/// value, and a missing tag 1 reads back as it.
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
		/// A long sent as a varint, so large ids take up to ten bytes. A value of 0 is not written
		/// and cannot be told apart from an absent field.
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
		/// Zero is omitted. A round of 3 encodes as 18 03: the tag-3 varint header, then the value.
		/// </summary>
		private int _round = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int round
		{
			get { return _round; }
			set { _round = value; }
		}
		/// <summary>
		/// Also a long varint. Its tag-4 header byte is 20, so a winner id of 1 is 20 01. A
		/// winnerCid of 0 is not sent.
		/// </summary>
		private long _winnerCid = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"winnerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long winnerCid
		{
			get { return _winnerCid; }
			set { _winnerCid = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
