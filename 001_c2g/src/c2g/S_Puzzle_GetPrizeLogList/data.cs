/*
 * Carries a list of core.Puzzle.PuzzlePrize entries and two ints, lastLinkNum and lastScore, as
 * protobuf fields 1 to 3.
 */
namespace c2g.S_Puzzle_GetPrizeLogList
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Repeated field 1. Each entry is a nested message appended on read, and because the list
		/// is never swapped, callers fill it with Add.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.Puzzle.PuzzlePrize> _prizes = new global::System.Collections.Generic.List<core.Puzzle.PuzzlePrize>();
		[global::ProtoBuf.ProtoMember(1, Name=@"prizes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.Puzzle.PuzzlePrize> prizes
		{
			get { return _prizes; }
		}
		
		/// <summary>
		/// Both ints declare 0 as their default. A value of 0 is not written, and a message without
		/// field 2 or 3 leaves that int at 0. A value such as 150 takes two varint bytes.
		/// </summary>
		private int _lastLinkNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"lastLinkNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastLinkNum
		{
			get { return _lastLinkNum; }
			set { _lastLinkNum = value; }
		}
		
		private int _lastScore = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lastScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastScore
		{
			get { return _lastScore; }
			set { _lastScore = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
