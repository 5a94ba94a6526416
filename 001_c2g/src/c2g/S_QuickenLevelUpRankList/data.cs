/*
 * Carries a rank list reply: a required result code, the player's rank and a list of
 * QLUActivityRank entries.
 */
namespace c2g.S_QuickenLevelUpRankList
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// This is the only field here with IsRequired set, so protobuf-net writes it on every
		/// send, even at the enum's zero value. myRank, by contrast, is dropped when it is zero.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _ret;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ret", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult ret
		{
			get { return _ret; }
			set { _ret = value; }
		}
		private int _myRank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"myRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int myRank
		{
			get { return _myRank; }
			set { _myRank = value; }
		}
		/// <summary>
		/// Appended to in place on reading, since it has no setter. An empty list writes no tag 3
		/// at all.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.QLUActivityRank.data> _rankList = new global::System.Collections.Generic.List<core.QLUActivityRank.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.QLUActivityRank.data> rankList
		{
			get { return _rankList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
