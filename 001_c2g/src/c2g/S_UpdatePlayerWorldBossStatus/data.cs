/*
 * Holds a player's world boss status as seven optional integers. Each declares an explicit zero
 * default, so only nonzero values travel and every missing tag reads back as 0. The members are
 * independent, and nothing in the class ties them together or checks ranges.
 */
namespace c2g.S_UpdatePlayerWorldBossStatus
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _reviveRemainSec = default(int);
		/// <summary>
		/// A 0 is omitted like the other members. A negative value would still be kept but takes
		/// ten bytes on the wire.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"reviveRemainSec", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int reviveRemainSec
		{
			get { return _reviveRemainSec; }
			set { _reviveRemainSec = value; }
		}
		
		private int _challengeTimes = default(int);
		/// <summary>
		/// challengeTimes at tag 2 is a small count, so a value such as 3 takes one byte after its
		/// tag.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"challengeTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int challengeTimes
		{
			get { return _challengeTimes; }
			set { _challengeTimes = value; }
		}
		
		private int _totalDamage = default(int);
		/// <summary>
		/// totalDamage is a 32-bit int, so it holds at most 2147483647.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalDamage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalDamage
		{
			get { return _totalDamage; }
			set { _totalDamage = value; }
		}
		
		private int _rank = default(int);
		/// <summary>
		/// A rank of 0 is both the default and what an absent tag yields, so the two cases cannot
		/// be told apart.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rank
		{
			get { return _rank; }
			set { _rank = value; }
		}
		
		private int _instantlyReviveTimes = default(int);
		/// <summary>
		/// The two counters at tags 5 and 6 follow the same zero-omitting rule.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"instantlyReviveTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int instantlyReviveTimes
		{
			get { return _instantlyReviveTimes; }
			set { _instantlyReviveTimes = value; }
		}
		
		private int _inspiringTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"inspiringTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int inspiringTimes
		{
			get { return _inspiringTimes; }
			set { _inspiringTimes = value; }
		}
		
		private int _getFightCD = default(int);
		/// <summary>
		/// Tag 7 is the highest used. New members need unused tags, and older readers keep tags
		/// they do not know in the extension object.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"getFightCD", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int getFightCD
		{
			get { return _getFightCD; }
			set { _getFightCD = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Creates the unknown-field store only when asked with createIfMissing set to true.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
