/*
 * Reports world boss status as three optional protobuf-net fields: an integer reference, current
 * hit points and a dead flag. All three have zero or false as their DefaultValue, so a message
 * that holds only defaults serializes to no bytes at all. A reader of such a message sees exactly
 * the starting values.
 */
namespace c2g.S_UpdateWorldBossStatus
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _refId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		
		/// <summary>
		/// A currentHp of 300 goes out as key 0x10 followed by the two-byte varint 0xAC 0x02, while
		/// a value of 0 is left out.
		/// </summary>
		private int _currentHp = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"currentHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int currentHp
		{
			get { return _currentHp; }
			set { _currentHp = value; }
		}
		
		/// <summary>
		/// The default is false, so only a true value reaches the wire, under key 0x18.
		/// </summary>
		private bool _isBossDead = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isBossDead", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isBossDead
		{
			get { return _isBossDead; }
			set { _isBossDead = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
