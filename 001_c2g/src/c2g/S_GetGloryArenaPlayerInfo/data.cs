/*
 * Carries a player's glory arena state in one protobuf-net message: a rank, several int counters,
 * a list of defender entries and two double time values. Every scalar member has a default of zero
 * that is skipped on write. Only fields that differ from zero reach the wire, and a reader sees
 * zero for any field that was not sent. The defenders list has no setter and is filled in place,
 * both by code that builds the message and by deserialization.
 */
namespace c2g.S_GetGloryArenaPlayerInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Rank 0 is omitted; rank 12 is sent as tag 0x08 followed by byte 0x0C.
		/// </summary>
		private int _rank = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		
		/// <summary>
		/// fightTimes and buyFightTimes are separate fields 2 and 3; nothing in this class relates
		/// them, so any limit or sum belongs to the code that reads them.
		/// </summary>
		private int _fightTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"fightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int fightTimes
		{
			get { return _fightTimes; }
			set { _fightTimes = value; }
		}
		
		private int _buyFightTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"buyFightTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyFightTimes
		{
			get { return _buyFightTimes; }
			set { _buyFightTimes = value; }
		}
		
		/// <summary>
		/// curRankRewards and totalRankRewards travel as independent fields 4 and 5; no check in
		/// this class ties one to the other.
		/// </summary>
		private int _curRankRewards = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"curRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int curRankRewards
		{
			get { return _curRankRewards; }
			set { _curRankRewards = value; }
		}
		
		private int _totalRankRewards = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"totalRankRewards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalRankRewards
		{
			get { return _totalRankRewards; }
			set { _totalRankRewards = value; }
		}
		
		/// <summary>
		/// Field 6 uses tag 0x30; a negative value would take ten bytes because of TwosComplement
		/// varint encoding.
		/// </summary>
		private int _resetCDtimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"resetCDtimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int resetCDtimes
		{
			get { return _resetCDtimes; }
			set { _resetCDtimes = value; }
		}
		
		/// <summary>
		/// Defender entries are nested messages under field 7 with tag 0x3A, one record per
		/// defender in list order.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.PlayerRankInfo.data> _defenders = new global::System.Collections.Generic.List<core.PlayerRankInfo.data>();
		[global::ProtoBuf.ProtoMember(7, Name=@"defenders", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.PlayerRankInfo.data> defenders
		{
			get { return _defenders; }
		}
		
		/// <summary>
		/// Unlike the int fightCD in the world-boss message, this fightCD is a double sent as
		/// 64-bit fixed field 8 with tag 0x41.
		/// </summary>
		private double _fightCD = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"fightCD", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public double fightCD
		{
			get { return _fightCD; }
			set { _fightCD = value; }
		}
		
		/// <summary>
		/// Field 9 uses tag 0x49 and takes eight bytes after the tag whenever it is nonzero.
		/// </summary>
		private double _fightRecoverTime = default(double);
		[global::System.ComponentModel.DefaultValue(default(double))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fightRecoverTime", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public double fightRecoverTime
		{
			get { return _fightRecoverTime; }
			set { _fightRecoverTime = value; }
		}
		
		/// <summary>
		/// winTimes, drawTimes and lossTimes are fields 10 to 12 with tags 0x50, 0x58 and 0x60; a
		/// record of 4 wins, 0 draws and 2 losses writes only fields 10 and 12.
		/// </summary>
		private int _winTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"winTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int winTimes
		{
			get { return _winTimes; }
			set { _winTimes = value; }
		}
		
		private int _drawTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"drawTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int drawTimes
		{
			get { return _drawTimes; }
			set { _drawTimes = value; }
		}
		
		private int _lossTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lossTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lossTimes
		{
			get { return _lossTimes; }
			set { _lossTimes = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
