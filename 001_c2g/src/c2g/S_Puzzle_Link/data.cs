/*
 * Carries a core.ProtoEnum.GeneralErrorResult in field 1 and a list of core.Puzzle.PuzzleItem
 * entries in field 2.
 */
namespace c2g.S_Puzzle_Link
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Left at the enum's zero value when the message carries no field 1.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Readonly, so it is never null. Each field 2 entry is read as a nested message and
		/// appended, and an empty list writes no bytes.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.Puzzle.PuzzleItem> _dropPuzzles = new global::System.Collections.Generic.List<core.Puzzle.PuzzleItem>();
		[global::ProtoBuf.ProtoMember(2, Name=@"dropPuzzles", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.Puzzle.PuzzleItem> dropPuzzles
		{
			get { return _dropPuzzles; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
