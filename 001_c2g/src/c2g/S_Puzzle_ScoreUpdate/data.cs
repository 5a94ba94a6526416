/*
 * Carries three ints, blue, red and purple, as protobuf fields 1 to 3. Each declares 0 as its
 * default.
 */
namespace c2g.S_Puzzle_ScoreUpdate
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A value of 0 is not written. A message that sets only red to 12 holds just field 2, and
		/// on read blue and purple stay at 0.
		/// </summary>
		private int _blue = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"blue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int blue
		{
			get { return _blue; }
			set { _blue = value; }
		}
		
		private int _red = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"red", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int red
		{
			get { return _red; }
			set { _red = value; }
		}
		
		/// <summary>
		/// All three are TwosComplement varints, so a negative value such as -1 takes ten bytes on
		/// the wire.
		/// </summary>
		private int _purple = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"purple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int purple
		{
			get { return _purple; }
			set { _purple = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
