/*
 * Describes one card as ten required integer fields, all varint encoded. Every field is written
 * even at zero, so a default instance still produces twenty bytes: each tag (n << 3) for n up to
 * 10 fits in one byte, and each zero value takes one more.
 */
namespace core.FightReviewInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"fightCardInfo")]
	public class fightCardInfo : global::ProtoBuf.IExtensible
	{
		public fightCardInfo() {}
		
		/// <summary>
		/// Varint size grows with magnitude: 127 takes one byte after the tag and 128 takes two,
		/// because each byte carries seven bits. A negative value always takes ten.
		/// </summary>
		private long _sId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"sId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long sId
		{
			get { return _sId; }
			set { _sId = value; }
		}
		
		/// <summary>
		/// Must be set on every instance, because as a required field a zero is still sent and a
		/// reader cannot tell it from a real zero id.
		/// </summary>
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
		
		/// <summary>
		/// Written as field 4 whatever its value, like all fields here. Renumbering any of them
		/// breaks decoding by a peer that uses the old numbers.
		/// </summary>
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
		
		private int _enhanceLevel;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"enhanceLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int enhanceLevel
		{
			get { return _enhanceLevel; }
			set { _enhanceLevel = value; }
		}
		
		private int _leaderSkillId;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"leaderSkillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int leaderSkillId
		{
			get { return _leaderSkillId; }
			set { _leaderSkillId = value; }
		}
		
		/// <summary>
		/// The three passive skill ids are fixed fields 8, 9 and 10 rather than a repeated list.
		/// Each slot is therefore always present in the output, even when it holds zero.
		/// </summary>
		private int _passiveSkillId_1;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"passiveSkillId_1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillId_1
		{
			get { return _passiveSkillId_1; }
			set { _passiveSkillId_1 = value; }
		}
		
		private int _passiveSkillId_2;
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"passiveSkillId_2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillId_2
		{
			get { return _passiveSkillId_2; }
			set { _passiveSkillId_2 = value; }
		}
		
		private int _passiveSkillId_3;
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"passiveSkillId_3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int passiveSkillId_3
		{
			get { return _passiveSkillId_3; }
			set { _passiveSkillId_3 = value; }
		}
		/// <summary>
		/// Holds unknown fields from a read so they are written back unchanged.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
