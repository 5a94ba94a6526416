/*
 * Carries an item id, a count and gainTimeS as three optional int fields, numbered 1 to 3, of a
 * protobuf-net message; each is skipped on write when it is 0.
 */
namespace c2g.S_AddItem
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}

		/// <summary>
		/// No initializer is needed, because an int starts at 0, which already matches the
		/// DefaultValue attribute.
		/// </summary>
		private int _itemId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}

		private int _count;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int count
		{
			get { return _count; }
			set { _count = value; }
		}

		/// <summary>
		/// gainTimeS = 300 is written as tag 0x18 followed by the varint bytes 0xAC 0x02, three
		/// bytes in all.
		/// </summary>
		private int _gainTimeS;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gainTimeS", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int gainTimeS
		{
			get { return _gainTimeS; }
			set { _gainTimeS = value; }
		}

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
