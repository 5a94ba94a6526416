/*
 * Carries three ints, gold, crystal and tokens, as protobuf fields 1 to 3. Each declares a default
 * of 0, so only nonzero values are written, and missing ones read back as 0.
 */
namespace c2g.S_PlayerMoneyChange
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// No initializer, which leaves the same 0 that the DefaultValue attribute declares.
		/// </summary>
		private int _gold;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}

		private int _crystal;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"crystal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int crystal
		{
			get { return _crystal; }
			set { _crystal = value; }
		}

		/// <summary>
		/// All three values are signed. A negative value such as -10 is written as a ten-byte
		/// TwosComplement varint, not a zigzag one.
		/// </summary>
		private int _tokens;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"tokens", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int tokens
		{
			get { return _tokens; }
			set { _tokens = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
