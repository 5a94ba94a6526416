/*
 * Holds a weekly hero and three daily heroes, each with a damage-multiple int, as a protobuf-net
 * message. Every member is marked IsRequired, so all eight fields are written on every serialize
 * even when 0. core.WorldBossInfo.data carries the same names under numbers 10 to 17 as optional
 * fields, so the two can be mapped only property by property, never byte for byte.
 */
namespace core.TrialHeroInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// There is no initializer or DefaultValue, and with IsRequired true a 0 still goes on the
		/// wire. For example, a weeklyHeroRefId of 0 costs two bytes: the key 0x08 (field 1 shifted
		/// left three bits) and the value 0x00.
		/// </summary>
		private int _weeklyHeroRefId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"weeklyHeroRefId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weeklyHeroRefId
		{
			get { return _weeklyHeroRefId; }
			set { _weeklyHeroRefId = value; }
		}
		
		private int _dailyHeroRefId_1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"dailyHeroRefId_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyHeroRefId_1
		{
			get { return _dailyHeroRefId_1; }
			set { _dailyHeroRefId_1 = value; }
		}
		
		private int _dailyHeroRefId_2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"dailyHeroRefId_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyHeroRefId_2
		{
			get { return _dailyHeroRefId_2; }
			set { _dailyHeroRefId_2 = value; }
		}
		
		private int _dailyHeroRefId_3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"dailyHeroRefId_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyHeroRefId_3
		{
			get { return _dailyHeroRefId_3; }
			set { _dailyHeroRefId_3 = value; }
		}
		
		/// <summary>
		/// Multiples are ints sent as TwosComplement varints; a negative value would take ten
		/// bytes, since it is sign-extended to 64 bits before encoding.
		/// </summary>
		private int _weeklyHeroDmgMultiple;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"weeklyHeroDmgMultiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int weeklyHeroDmgMultiple
		{
			get { return _weeklyHeroDmgMultiple; }
			set { _weeklyHeroDmgMultiple = value; }
		}
		
		private int _dailyHeroDmgMultiple_1;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"dailyHeroDmgMultiple_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyHeroDmgMultiple_1
		{
			get { return _dailyHeroDmgMultiple_1; }
			set { _dailyHeroDmgMultiple_1 = value; }
		}
		
		private int _dailyHeroDmgMultiple_2;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"dailyHeroDmgMultiple_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyHeroDmgMultiple_2
		{
			get { return _dailyHeroDmgMultiple_2; }
			set { _dailyHeroDmgMultiple_2 = value; }
		}
		
		private int _dailyHeroDmgMultiple_3;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"dailyHeroDmgMultiple_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dailyHeroDmgMultiple_3
		{
			get { return _dailyHeroDmgMultiple_3; }
			set { _dailyHeroDmgMultiple_3 = value; }
		}
		/// <summary>
		/// Unknown fields read from the stream are kept here and written back on re-serialize; the
		/// holder is made lazily when protobuf-net passes createIfMissing true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
