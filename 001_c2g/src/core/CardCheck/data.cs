/*
 * Carries a card snapshot for protobuf-net: sId, refId, level and fourteen combat and skill
 * values, each a required int under tags 1 to 17. The members are plain varint fields with no
 * logic, so the instance is filled by property setters or by the deserializer and read back
 * unchanged. Because every member is required, a serialized instance always contains all seventeen
 * tags in tag order, including the zeros.
 */
namespace core.CardCheck
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _sId;
		/// <summary>
		/// sId here is an int, while CardTeamUpdateInfo.msg declares its sId as long; copying from
		/// that one into this one needs an explicit narrowing cast in C#.
		/// </summary>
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
		
		private int _attack;
		/// <summary>
		/// Stat values use plain varints, not zigzag. A value such as 1500 takes two bytes after
		/// the key, but a negative stat would take ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"attack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attack
		{
			get { return _attack; }
			set { _attack = value; }
		}
		
		private int _defence;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"defence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int defence
		{
			get { return _defence; }
			set { _defence = value; }
		}
		
		private int _maxHP;
		/// <summary>
		/// Key for tag 6 is the single byte 0x30, because tags 1 to 15 each fit their key in one
		/// byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"maxHP", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int maxHP
		{
			get { return _maxHP; }
			set { _maxHP = value; }
		}
		
		private int _dodgeLv;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dodgeLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dodgeLv
		{
			get { return _dodgeLv; }
			set { _dodgeLv = value; }
		}
		
		private int _hitLv;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"hitLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int hitLv
		{
			get { return _hitLv; }
			set { _hitLv = value; }
		}
		
		private int _critLv;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"critLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int critLv
		{
			get { return _critLv; }
			set { _critLv = value; }
		}
		
		private int _tenaLv;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"tenaLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tenaLv
		{
			get { return _tenaLv; }
			set { _tenaLv = value; }
		}
		
		private int _parryLv;
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"parryLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int parryLv
		{
			get { return _parryLv; }
			set { _parryLv = value; }
		}
		
		private int _peneLv;
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"peneLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int peneLv
		{
			get { return _peneLv; }
			set { _peneLv = value; }
		}
		
		private int _critDmg;
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"critDmg", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int critDmg
		{
			get { return _critDmg; }
			set { _critDmg = value; }
		}
		
		private int _skillLv1;
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"skillLv1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillLv1
		{
			get { return _skillLv1; }
			set { _skillLv1 = value; }
		}
		
		private int _skillLv2;
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"skillLv2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillLv2
		{
			get { return _skillLv2; }
			set { _skillLv2 = value; }
		}
		
		private int _skillLv3;
		/// <summary>
		/// From tag 16 on, the key no longer fits in one byte: 16 &lt;&lt; 3 = 128, so skillLv3 and
		/// skillLv4 each cost two key bytes plus their value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"skillLv3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillLv3
		{
			get { return _skillLv3; }
			set { _skillLv3 = value; }
		}
		
		private int _skillLv4;
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"skillLv4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int skillLv4
		{
			get { return _skillLv4; }
			set { _skillLv4 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Unknown tags met during a read, such as an 18 sent by a peer, are kept here and written
		/// back out the next time this instance is serialized.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
