/*
 * Holds a protobuf reply for a trial fight: a flag and integer results in fields 1 to 7 and 9 to
 * 12, with a repeated prize list in field 8, all declared as auto-properties.
 */
namespace c2g.S_CommitTrialFight
{
	/// <summary>
	/// Fields as the older serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// Field numbers fix the wire layout, so prizeList sits at 8 between the scalar results;
		/// reordering the property declarations changes nothing on the wire, but changing a number
		/// does.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sucess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sucess { get; set; }
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"trialTypeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int trialTypeId { get; set; }
		/// <summary>
		/// Varint-encoded like all the integer members here; a difficulty of 2 takes one value
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"difficulty", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficulty { get; set; }
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int res { get; set; }
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activity { get; set; }
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useTime { get; set; }
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attempts { get; set; }
		/// <summary>
		/// Created once with the object; each field-8 entry that is read gets appended, so
		/// deserializing into an already used instance adds to the prizes that are there.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> prizeList { get; } = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score { get; set; }
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"scoreReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int scoreReward { get; set; }
		/// <summary>
		/// The four reward-related integers in fields 9 to 12 are independent of each other; a
		/// value left at 0 reads back as 0 whether or not it was sent.
		/// </summary>
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"starReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starReward { get; set; }
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalReward { get; set; }
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
