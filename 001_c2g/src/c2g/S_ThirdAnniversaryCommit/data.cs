namespace c2g.S_ThirdAnniversaryCommit
{
	/// <summary>
	/// The reply to an anniversary fight's result (35/4): the result taken and what a win gives.
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"fightResult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.FightResult fightResult { get; set; }
		[global::ProtoBuf.ProtoMember(2, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> prizeList { get; } = new global::System.Collections.Generic.List<core.FightPrize.data>();
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
