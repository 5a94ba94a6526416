/*
 * Carries a required result code, two flags, a damage amount, a prize list and the getFightCD
 * integer, mapped to tags 1 to 6. Every field except the result code is optional and is omitted
 * when it holds its default.
 */
namespace c2g.S_InstantlyReviveAndFightBoss
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// This is the only required field in the message. Protobuf-net always writes tag 1, even
		/// for the enum's zero value.
		/// </summary>
		private core.ProtoEnum.GeneralErrorResult _res;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GeneralErrorResult res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		/// <summary>
		/// An optional bool: false is omitted on write, and a missing tag 2 reads back as false.
		/// </summary>
		private bool _mass = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mass", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool mass
		{
			get { return _mass; }
			set { _mass = value; }
		}
		
		/// <summary>
		/// Zero is not written. A negative value is encoded as a ten-byte varint, because
		/// TwosComplement sign-extends it to 64 bits.
		/// </summary>
		private int _damage = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int damage
		{
			get { return _damage; }
			set { _damage = value; }
		}
		
		/// <summary>
		/// Defaults to false like mass, so only a true value is sent under tag 4.
		/// </summary>
		private bool _gotKiller = default(bool);
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gotKiller", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool gotKiller
		{
			get { return _gotKiller; }
			set { _gotKiller = value; }
		}
		
		/// <summary>
		/// Repeated tag 5 of prize entries. An empty list means no prizes were sent; the list
		/// itself is never missing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizeList = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(5, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> prizeList
		{
			get { return _prizeList; }
		}
		
		/// <summary>
		/// Omitted when 0. For example, 60 is written as 30 3C: the tag-6 varint header, then the
		/// value.
		/// </summary>
		private int _getFightCD = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"getFightCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getFightCD
		{
			get { return _getFightCD; }
			set { _getFightCD = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
