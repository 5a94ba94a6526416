/*
 * Holds a refId and refCount with amounts of gold, soul crystals, evolve stones and exp dust, an
 * equipRefId, and runes given as two repeated int lists, all as a protobuf-net message. Every
 * scalar is optional with default 0, so zero amounts cost nothing on the wire. The two rune lists
 * travel as separate repeated fields 7 and 8. Any pairing between them comes from their index
 * order alone.
 */
namespace core.RecycleItemInfo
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
		
		private int _gold = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int gold
		{
			get { return _gold; }
			set { _gold = value; }
		}
		
		private int _soulCrystalCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"soulCrystalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int soulCrystalCount
		{
			get { return _soulCrystalCount; }
			set { _soulCrystalCount = value; }
		}
		
		private int _evolveStoneCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"evolveStoneCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int evolveStoneCount
		{
			get { return _evolveStoneCount; }
			set { _evolveStoneCount = value; }
		}
		
		/// <summary>
		/// Field 5 is the count for refId in field 1, even though the two are not adjacent.
		/// </summary>
		private int _refCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refCount
		{
			get { return _refCount; }
			set { _refCount = value; }
		}
		
		private int _expDust = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expDust", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int expDust
		{
			get { return _expDust; }
			set { _expDust = value; }
		}
		
		/// <summary>
		/// The id list and the count list are independent repeated fields, and nothing keeps their
		/// lengths equal. A reader pairing ids [5, 9] with counts [2, 1] by index must handle a
		/// mismatch on its own.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _runeIdList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// The list is not packed, so each id has its own tag. Deserializing into an existing
		/// instance appends to its entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"runeIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> runeIdList
		{
			get { return _runeIdList; }
		}
		
		private readonly global::System.Collections.Generic.List<int> _runeCountList = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// This list is readonly like runeIdList, so callers refill it in place; clear both lists
		/// together to keep the indexes aligned.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"runeCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> runeCountList
		{
			get { return _runeCountList; }
		}
		
		private int _equipRefId = default(int);
		/// <summary>
		/// Field 9 comes after the two lists in number order, but only the number matters on the
		/// wire, not where the field sits in source.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"equipRefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int equipRefId
		{
			get { return _equipRefId; }
			set { _equipRefId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
