/*
 * Protobuf-net message reporting a core.ProtoEnum.GuildUpgradeResult together with two ints,
 * oldLvl and newLvl. Only the result field is marked required.
 */
namespace c2g.S_GuildLvUp
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// IsRequired = true makes protobuf-net always write field 1, even when it holds the enum's
		/// zero member.
		/// </summary>
		private core.ProtoEnum.GuildUpgradeResult _result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildUpgradeResult result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// Zero is the declared default and is omitted on write. Nothing here checks that oldLvl
		/// and newLvl differ or come in any order.
		/// </summary>
		private int _oldLvl = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oldLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int oldLvl
		{
			get { return _oldLvl; }
			set { _oldLvl = value; }
		}
		
		/// <summary>
		/// Varint int: a level of 12 encodes in one byte after the tag.
		/// </summary>
		private int _newLvl = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int newLvl
		{
			get { return _newLvl; }
			set { _newLvl = value; }
		}
		/// <summary>
		/// Holder for unrecognized fields so they round-trip.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
