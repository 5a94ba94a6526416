/*
 * Protobuf-net message of four optional scalars: int state, long stageDueTime, int signupCount and
 * int score at fields 1 to 4. Each has a declared default of zero, so zero values are left off the
 * wire and any absent field reads as 0.
 */
namespace c2g.S_GuildWarInfo
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		/// <summary>
		/// A plain int, not an enum, so this class enforces no set of valid values.
		/// </summary>
		private int _state = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int state
		{
			get { return _state; }
			set { _state = value; }
		}
		/// <summary>
		/// A 64-bit varint. This class sets no unit or epoch for it, so writer and reader must
		/// agree on one.
		/// </summary>
		private long _stageDueTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"stageDueTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long stageDueTime
		{
			get { return _stageDueTime; }
			set { _stageDueTime = value; }
		}
		/// <summary>
		/// Negative counts are not rejected here, and -1 would encode as ten bytes.
		/// </summary>
		private int _signupCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"signupCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int signupCount
		{
			get { return _signupCount; }
			set { _signupCount = value; }
		}
		/// <summary>
		/// Same varint encoding: a score of 300 takes two bytes after the tag.
		/// </summary>
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		/// <summary>
		/// Store for unrecognized fields, created on demand.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
