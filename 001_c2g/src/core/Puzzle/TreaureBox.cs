/*
 * Carries one puzzle treasure box as a protobuf-net message of three optional fields: a
 * PuzzleColor, an int index and an int isOpen.
 */
namespace core.Puzzle
{
	/// <summary>
	/// A treasure box of the puzzle: its colour, its place among that colour's boxes, and whether
	/// it has been opened (1) or not (0).
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TreaureBox")]
	public class TreaureBox : global::ProtoBuf.IExtensible
	{
		public TreaureBox() {}

		/// <summary>
		/// _color starts at PuzzleColor.Blue and the DefaultValue matches it, so a Blue box never
		/// writes field 1 and a reader that finds no field 1 keeps Blue. Any other colour is
		/// written as its enum number.
		/// </summary>
		private core.ProtoEnum.PuzzleColor _color = core.ProtoEnum.PuzzleColor.Blue;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(core.ProtoEnum.PuzzleColor.Blue)]
		public core.ProtoEnum.PuzzleColor color
		{
			get { return _color; }
			set { _color = value; }
		}

		private int _index = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}

		/// <summary>
		/// isOpen is an int, not a bool; the serializer accepts any value, and only 0 is left off
		/// the wire.
		/// </summary>
		private int _isOpen = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isOpen", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int isOpen
		{
			get { return _isOpen; }
			set { _isOpen = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
