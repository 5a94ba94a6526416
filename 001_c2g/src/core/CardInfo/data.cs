/*
 * Carries one card's full state for protobuf-net: fifteen required int values under tags 1 to 15,
 * five optional rune ints under tags 16 to 20, and a repeated list of CardBreakInfo.data under tag
 * 21. Required members are always written, runes only when non-zero, and break entries as one
 * nested message each. The object has no behaviour; it is built by setting properties and
 * appending to breakInfos, or by the deserializer.
 */
namespace core.CardInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		private int _refId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"refId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int refId
		{
			get { return _refId; }
			set { _refId = value; }
		}
		
		private int _level;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		private int _starLevel;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"starLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int starLevel
		{
			get { return _starLevel; }
			set { _starLevel = value; }
		}
		
		private int _quality;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int quality
		{
			get { return _quality; }
			set { _quality = value; }
		}
		
		private int _element;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"element", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int element
		{
			get { return _element; }
			set { _element = value; }
		}
		
		private int _power;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"power", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int power
		{
			get { return _power; }
			set { _power = value; }
		}
		
		private int _enhanceLevel;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhanceLevel
		{
			get { return _enhanceLevel; }
			set { _enhanceLevel = value; }
		}
		
		private int _Hp;
		/// <summary>
		/// Property and wire name both keep the capital H. The binary form identifies the field by
		/// tag 9, not by the name, so renaming the property leaves the bytes unchanged.
		/// </summary>
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Hp
		{
			get { return _Hp; }
			set { _Hp = value; }
		}
		
		private int _leaderSkillLv;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"leaderSkillLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leaderSkillLv
		{
			get { return _leaderSkillLv; }
			set { _leaderSkillLv = value; }
		}
		
		private int _passiveSkillLv_1;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"passiveSkillLv_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillLv_1
		{
			get { return _passiveSkillLv_1; }
			set { _passiveSkillLv_1 = value; }
		}
		
		private int _passiveSkillLv_2;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"passiveSkillLv_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillLv_2
		{
			get { return _passiveSkillLv_2; }
			set { _passiveSkillLv_2 = value; }
		}
		
		private int _passiveSkillLv_3;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"passiveSkillLv_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillLv_3
		{
			get { return _passiveSkillLv_3; }
			set { _passiveSkillLv_3 = value; }
		}
		
		private int _exp;
		/// <summary>
		/// exp uses tag 14, between passive skill levels 3 and 4. Fields are written in tag order,
		/// so exp goes out before passiveSkillLv_4; changing a tag number breaks reading of bytes
		/// written with the old number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int exp
		{
			get { return _exp; }
			set { _exp = value; }
		}
		
		private int _passiveSkillLv_4;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"passiveSkillLv_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillLv_4
		{
			get { return _passiveSkillLv_4; }
			set { _passiveSkillLv_4 = value; }
		}
		
		private int _rune_1 = default(int);
		/// <summary>
		/// Runes are optional with default 0: a card with rune_1 = 0 sends no tag 16, and a reader
		/// leaves the field at 0, so zero and absent read back the same. When a rune is sent, its
		/// key takes two bytes because the tag is 16 or above.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"rune_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rune_1
		{
			get { return _rune_1; }
			set { _rune_1 = value; }
		}
		
		private int _rune_2 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"rune_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rune_2
		{
			get { return _rune_2; }
			set { _rune_2 = value; }
		}
		
		private int _rune_3 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"rune_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rune_3
		{
			get { return _rune_3; }
			set { _rune_3 = value; }
		}
		
		private int _rune_4 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"rune_4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rune_4
		{
			get { return _rune_4; }
			set { _rune_4 = value; }
		}
		
		private int _rune_5 = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"rune_5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rune_5
		{
			get { return _rune_5; }
			set { _rune_5 = value; }
		}
		private readonly global::System.Collections.Generic.List<core.CardBreakInfo.data> _breakInfos = new global::System.Collections.Generic.List<core.CardBreakInfo.data>();
		/// <summary>
		/// Repeated without packing: each CardBreakInfo.data is written as its own length-prefixed
		/// tag-21 record, so three entries give three records. Decoding appends them in wire order,
		/// and because there is no setter the list can only be cleared and refilled, not replaced.
		/// </summary>
		[global::ProtoBuf.ProtoMember(21, Name=@"breakInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardBreakInfo.data> breakInfos
		{
			get { return _breakInfos; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Keeps undeclared tags from a read so they survive a later write of this instance.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
