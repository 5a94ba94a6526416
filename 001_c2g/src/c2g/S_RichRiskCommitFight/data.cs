namespace c2g.S_RichRiskCommitFight
{
	/// <summary>
	/// The reply to the board hero fight's result (23/0x45): the score it gave. Fields as the client
	/// code reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ESlotAttackerErrorCode rslt { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
