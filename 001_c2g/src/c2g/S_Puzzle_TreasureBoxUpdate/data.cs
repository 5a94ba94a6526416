/*
 * Carries a list of core.Puzzle.TreaureBox entries as repeated protobuf field 1 for protobuf-net.
 */
namespace c2g.S_Puzzle_TreasureBoxUpdate
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// Created empty and never replaced, so callers add to it. protobuf-net appends one entry
		/// per nested field 1 message it reads, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.Puzzle.TreaureBox> _boxes = new global::System.Collections.Generic.List<core.Puzzle.TreaureBox>();
		[global::ProtoBuf.ProtoMember(1, Name=@"boxes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.Puzzle.TreaureBox> boxes
		{
			get { return _boxes; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
