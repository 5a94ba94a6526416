/*
 * Returns an int score and a bool isJoin as optional protobuf fields 1 and 2; each is left out
 * when it equals its 0 or false default.
 */
namespace c2g.S_CAQueryScore
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// A negative score would be written as a 10-byte two's-complement varint; score = 300
		/// writes 0x08 0xAC 0x02.
		/// </summary>
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// isJoin = true adds the bytes 0x10 0x01.
		/// </summary>
		private bool _isJoin = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isJoin
		{
			get { return _isJoin; }
			set { _isJoin = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
