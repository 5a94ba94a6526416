/*
 * Packs four values into a message named data: ownerCid, position and mineId as varint fields 1 to
 * 3, and a list of card ints as repeated field 4. Callers set the ints, add to cards in place,
 * then serialize.
 */
namespace c2g.C_GuildTD_MineGarrsion
{
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		private int _ownerCid = default(int);
		/// <summary>
		/// Each int field equal to 0 is omitted on write, so a receiver cannot tell 0 from a field
		/// that was never set.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ownerCid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ownerCid
		{
			get { return _ownerCid; }
			set { _ownerCid = value; }
		}
		private int _position = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int position
		{
			get { return _position; }
			set { _position = value; }
		}
		private int _mineId = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mineId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mineId
		{
			get { return _mineId; }
			set { _mineId = value; }
		}
		/// <summary>
		/// The list is readonly and created here, so cards is never null; callers fill it with Add,
		/// deserializing appends each element to it, and an empty list sends nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _cards = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(4, Name=@"cards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> cards
		{
			get { return _cards; }
		}
		/// <summary>
		/// extensionObject stays null until protobuf-net asks for it with createIfMissing true, as
		/// when a read meets field numbers this class does not declare; those are kept and written
		/// back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
