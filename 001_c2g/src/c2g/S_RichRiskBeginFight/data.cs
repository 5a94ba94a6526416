namespace c2g.S_RichRiskBeginFight
{
	/// <summary>
	/// The reply to challenging the hero on the board's square (23/0x44): the fight and who wins it.
	/// Fields as the client code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ESlotAttackerErrorCode rslt { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long fightId { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winnerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long winnerCid { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
