/*
 * Pairs a result code with an optional FightReviewInfo message. The field numbers, types and
 * formats match S_ReadArenacostFightReview, so the same bytes read into either class.
 */
namespace c2g.S_ReadArenaFightReview
{
	
	/// <summary>
	/// Fields as the client code fills and reads them, as its arena-cost twin has them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Initialised to the enum's default and marked with it as DefaultValue, so a result of
		/// numeric value 0 is not written, and an absent field reads back as 0.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result = default(core.ProtoEnum.GeneralErrorResult);
		[global::System.ComponentModel.DefaultValue(default(core.ProtoEnum.GeneralErrorResult))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Null when field 2 is absent from the stream. Once set, it is written as a
		/// length-prefixed nested message.
		/// </summary>
		private core.FightReviewInfo.data _fightReview = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightReview", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.FightReviewInfo.data fightReview
		{
			get { return _fightReview; }
			set { _fightReview = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
