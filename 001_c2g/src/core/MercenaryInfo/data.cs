/*
 * Carries one mercenary entry as a protobuf-net message. It holds a nested core.CardInfo.data
 * card, the owner's cid and playerName, and int figures for price, mercenaryType, remainCdSecends,
 * level and commissionPercent. Every field is optional, so only values that differ from null, 0 or
 * an empty string are written.
 */
namespace core.MercenaryInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// cardInfo stays null until it is set or read. A null card is left off the wire, and when
		/// field 1 arrives the serializer builds a CardInfo.data from its length-prefixed bytes.
		/// </summary>
		private core.CardInfo.data _cardInfo = null;
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public core.CardInfo.data cardInfo
		{
			get { return _cardInfo; }
			set { _cardInfo = value; }
		}
		
		/// <summary>
		/// cid is an int here, so it holds values from -2147483648 to 2147483647, while the cid
		/// fields of MailInfo and QLUActivityRank are longs.
		/// </summary>
		private int _cid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int cid
		{
			get { return _cid; }
			set { _cid = value; }
		}
		
		private string _playerName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string playerName
		{
			get { return _playerName; }
			set { _playerName = value; }
		}
		
		private int _price = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		
		private int _mercenaryType = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mercenaryType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mercenaryType
		{
			get { return _mercenaryType; }
			set { _mercenaryType = value; }
		}
		
		/// <summary>
		/// remainCdSecends is an int and, like price and level, is sent only when not 0, so a
		/// reader that gets no field 6 sees 0.
		/// </summary>
		private int _remainCdSecends = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"remainCdSecends", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainCdSecends
		{
			get { return _remainCdSecends; }
			set { _remainCdSecends = value; }
		}
		
		private int _level = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		/// <summary>
		/// commissionPercent is a whole number with no range check here; a value of 15 goes out as
		/// 0x40 0x0F.
		/// </summary>
		private int _commissionPercent = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"commissionPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int commissionPercent
		{
			get { return _commissionPercent; }
			set { _commissionPercent = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
