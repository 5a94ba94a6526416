/*
 * Carries one core.Puzzle.PuzzlePrize as nested protobuf field 1.
 */
namespace c2g.S_Puzzle_LinkPrizeUpdate
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Starts null and stays null when the message lacks field 1, so readers must check it
		/// before use. A null value is not written.
		/// </summary>
		private core.Puzzle.PuzzlePrize _prize = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"prize", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.Puzzle.PuzzlePrize prize
		{
			get { return _prize; }
			set { _prize = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
