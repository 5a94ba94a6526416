/*
 * Holds two optional integers, award and item, that protobuf-net writes as fields 1 and 2 of a
 * contract named data, each a varint dropped when 0.
 */
namespace c2g.C_FetchAccumRechargeCardAward
{
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _award = default(int);
		/// <summary>
		/// Example: award 1 and item 300 serialize to 08 01 10 AC 02, because 300 needs two varint
		/// bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int award
		{
			get { return _award; }
			set { _award = value; }
		}
		private int _item = default(int);
		/// <summary>
		/// Like award, an item of 0 is omitted, and a negative item is sign-extended to ten bytes.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int item
		{
			get { return _item; }
			set { _item = value; }
		}
		/// <summary>
		/// Stores unknown fields read from the wire, so a rewrite keeps them.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
