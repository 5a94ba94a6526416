/*
 * Holds the RichRisk player state reply: a result code, a score, two dice counts, a board
 * position, a move number, two int lists named buff and buffLastMove, and a list of reward
 * statuses. Scalars start at 0 and are omitted when 0. Lists are created with the object and
 * filled by appending, so they are never null.
 */
namespace c2g.S_RichRiskPlayerInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// No DefaultValue on the result, so a missing tag 1 leaves the enum's zero value.
		/// </summary>
		private core.ProtoEnum.ESlotAttackerErrorCode _rslt;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"rslt", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.ESlotAttackerErrorCode rslt
		{
			get { return _rslt; }
			set { _rslt = value; }
		}
		
		/// <summary>
		/// Score 0 is not written and reads back as 0 when absent.
		/// </summary>
		private int _score = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		/// <summary>
		/// dice and luckyDice are separate counters under tags 3 and 4, and both read 0 when
		/// absent.
		/// </summary>
		private int _dice = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"dice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int dice
		{
			get { return _dice; }
			set { _dice = value; }
		}
		
		private int _luckyDice = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"luckyDice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int luckyDice
		{
			get { return _luckyDice; }
			set { _luckyDice = value; }
		}
		
		/// <summary>
		/// x and y form the position; because 0 is skipped, a position of (0, 0) sends neither tag
		/// and still reads back as (0, 0).
		/// </summary>
		private int _x = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int x
		{
			get { return _x; }
			set { _x = value; }
		}
		
		private int _y = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int y
		{
			get { return _y; }
			set { _y = value; }
		}
		
		/// <summary>
		/// Written as a plain varint, so a negative value would take ten bytes but is not rejected.
		/// </summary>
		private int _moveNumber = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"moveNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int moveNumber
		{
			get { return _moveNumber; }
			set { _moveNumber = value; }
		}
		
		/// <summary>
		/// Not packed, so each buff int goes under its own tag 8 key; [3, 5] writes two entries and
		/// decodes back as [3, 5].
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buff = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(8, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buff
		{
			get { return _buff; }
		}
		
		/// <summary>
		/// Decoded independently of buff, and nothing here keeps the two lists the same length, so
		/// code that pairs them by index must check both counts.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _buffLastMove = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(9, Name=@"buffLastMove", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> buffLastMove
		{
			get { return _buffLastMove; }
		}
		
		/// <summary>
		/// RewardStatus entries keep wire order, and an empty list writes nothing for tag 10.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.RichRisk.RewardStatus> _rewards = new global::System.Collections.Generic.List<core.RichRisk.RewardStatus>();
		[global::ProtoBuf.ProtoMember(10, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.RichRisk.RewardStatus> rewards
		{
			get { return _rewards; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
