/*
 * Bundles four integers with a list of player team ranks and a list of rank prizes. Every integer
 * uses TwosComplement with a zero DefaultValue, so zeros are left off the wire and decode back to
 * zero. The two lists are independent, never null, and empty when their tags are absent.
 */
namespace c2g.S_LevelCompeteInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Stored as a 32-bit int. The code checks no ordering between this and endTime.
		/// </summary>
		private int _startTime = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int startTime
		{
			get { return _startTime; }
			set { _startTime = value; }
		}
		
		private int _endTime = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		
		/// <summary>
		/// Zero is both the default and an omitted value, so a receiver cannot tell rank zero from
		/// no rank sent.
		/// </summary>
		private int _rank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		
		/// <summary>
		/// Under TwosComplement, a negative level would be written as a ten-byte varint.
		/// </summary>
		private int _level = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		/// <summary>
		/// Decoded items are appended to the existing list in wire order, and nothing here sorts
		/// them.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerTeamRank.data> _rankList = new global::System.Collections.Generic.List<core.PlayerTeamRank.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"rankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerTeamRank.data> rankList
		{
			get { return _rankList; }
		}
		
		/// <summary>
		/// Filled separately from rankList. The code does not require the two lists to have
		/// matching counts.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.RankPrizeInfo.data> _prizeList = new global::System.Collections.Generic.List<core.RankPrizeInfo.data>();
		[global::ProtoBuf.ProtoMember(6, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.RankPrizeInfo.data> prizeList
		{
			get { return _prizeList; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
