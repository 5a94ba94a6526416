/*
 * A protobuf-net message with two optional ints, runeId as field 1 and count as field 2.
 */
namespace c2g.C_SynthesisRune
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A runeId of 300 writes key byte 8 and then two value bytes. A negative runeId writes ten
		/// value bytes.
		/// </summary>
		private int _runeId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"runeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int runeId
		{
			get { return _runeId; }
			set { _runeId = value; }
		}
		
		/// <summary>
		/// A count of 0 matches DefaultValue and is not written; a reader that gets no field 2
		/// leaves count at 0.
		/// </summary>
		private int _count = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
