/*
 * A message with an enum, color of type core.ProtoEnum.PuzzleColor, under tag 1 and an int, index,
 * under tag 2.
 */
namespace c2g.C_Puzzle_OpenTreasureBox
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// color starts at the enum's zero value and is written as its underlying integer. Unlike
		/// index, it carries no DefaultValue attribute.
		/// </summary>
		private core.ProtoEnum.PuzzleColor _color;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"color", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.PuzzleColor color
		{
			get { return _color; }
			set { _color = value; }
		}
		
		/// <summary>
		/// index behaves like the other int fields here: its default is 0, and a 0 is omitted.
		/// </summary>
		private int _index = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int index
		{
			get { return _index; }
			set { _index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
