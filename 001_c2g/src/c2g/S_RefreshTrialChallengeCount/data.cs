/*
 * Holds the trial challenge count refresh: a success flag, the trial type and difficulty, the
 * challenge count, a total score and one int per prize status. The auto-properties have no
 * DefaultValue attribute, so they start at false or 0, and that is what a missing tag yields.
 */
namespace c2g.S_RefreshTrialChallengeCount
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Bools use the default varint form, 1 for true and 0 for false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"success", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool success { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trialTypeId { get; set; }
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"challengeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeCount { get; set; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"totalScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalScore { get; set; }
		/// <summary>
		/// Not packed, so each int goes out under its own tag 6 key; for example [0, 1] writes two
		/// entries, and decoding appends them back in the same order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _prizeStatusList = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"prizeStatusList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> prizeStatusList
		{
			get { return _prizeStatusList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
