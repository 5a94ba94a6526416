/*
 * A message with two ints held in auto-properties: trialTypeId under tag 1 and trialScoreId under
 * tag 2.
 */
namespace c2g.C_PickUpTrialScorePrize
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Unlike most messages here, these properties have no explicit backing field and no
		/// DefaultValue attribute; both still start at 0, as ints do.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trialTypeId { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trialScoreId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trialScoreId { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
