/*
 * Holds twenty-two optional fields for protobuf-net: mostly varint integers and strings with zero
 * or empty defaults, one repeated integer list, and one list of rebateInfo messages from the same
 * namespace. Writing skips every scalar still at its default, so a freshly built object serializes
 * only its non-empty lists. Reading fills the fields that are present and leaves the rest at their
 * initializers. Fields this class does not declare are kept in the extension object, so a
 * read-then-write round trip does not drop them.
 */
namespace core.CrystalGoodsInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net needs this parameterless constructor to create an instance before it fills
		/// fields from the stream.
		/// </summary>
		public data() {}
		
		private int _id = default(int);
		/// <summary>
		/// Tag 1 is a varint with key byte 08, so an id of 42 is written as 08 2A and an id of 0 is
		/// not written at all.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// Strings are length-prefixed UTF-8 under wire type 2. Title uses tag 2, so its key byte
		/// is 12 (hex), followed by the byte count.
		/// </summary>
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		private int _price = default(int);
		/// <summary>
		/// A price of 300 encodes as key byte 18, then AC 02, because each varint byte carries only
		/// seven bits of the value.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int price
		{
			get { return _price; }
			set { _price = value; }
		}
		
		private string _activitieName = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activitieName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activitieName
		{
			get { return _activitieName; }
			set { _activitieName = value; }
		}
		
		/// <summary>
		/// Repeated integers without IsPacked give each element its own key byte 28, so the list 1,
		/// 2 is written as 28 01 28 02. The list is appended to on read and is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _activitieType = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(5, Name=@"activitieType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> activitieType
		{
			get { return _activitieType; }
		}
		
		private int _activitieTime = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"activitieTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitieTime
		{
			get { return _activitieTime; }
			set { _activitieTime = value; }
		}
		
		private string _activitieContent = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"activitieContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string activitieContent
		{
			get { return _activitieContent; }
			set { _activitieContent = value; }
		}
		
		private int _rebateDays = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rebateDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rebateDays
		{
			get { return _rebateDays; }
			set { _rebateDays = value; }
		}
		
		private int _rebateBuyAgainRemainDays = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rebateBuyAgainRemainDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rebateBuyAgainRemainDays
		{
			get { return _rebateBuyAgainRemainDays; }
			set { _rebateBuyAgainRemainDays = value; }
		}
		
		private int _rebateDailyCrystals = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rebateDailyCrystals", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rebateDailyCrystals
		{
			get { return _rebateDailyCrystals; }
			set { _rebateDailyCrystals = value; }
		}
		
		private int _costFreeCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"costFreeCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int costFreeCount
		{
			get { return _costFreeCount; }
			set { _costFreeCount = value; }
		}
		
		private int _doubleCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"doubleCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int doubleCount
		{
			get { return _doubleCount; }
			set { _doubleCount = value; }
		}
		
		private int _discountPercent = default(int);
		/// <summary>
		/// The serializer applies no bounds beyond what int holds. A value below zero is
		/// sign-extended to a ten-byte varint.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"discountPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int discountPercent
		{
			get { return _discountPercent; }
			set { _discountPercent = value; }
		}
		
		private int _buyCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"buyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyCount
		{
			get { return _buyCount; }
			set { _buyCount = value; }
		}
		
		private int _activitiesBuyCounts = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"activitiesBuyCounts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitiesBuyCounts
		{
			get { return _activitiesBuyCounts; }
			set { _activitiesBuyCounts = value; }
		}
		
		private int _lastBuyTime = default(int);
		/// <summary>
		/// Tag 16 is the first that needs a two-byte key (80 01), because keys above 127 spill into
		/// a second varint byte. Fields 16 to 22 each pay that extra byte when present.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lastBuyTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lastBuyTime
		{
			get { return _lastBuyTime; }
			set { _lastBuyTime = value; }
		}
		
		/// <summary>
		/// Each rebateInfo is written as a nested length-delimited message under key 8A 01 (field
		/// 17, wire type 2). Items read from the stream are added to this existing list, so a
		/// second merge into the same object grows the list rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo> _rebateInfos = new global::System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo>();
		[global::ProtoBuf.ProtoMember(17, Name=@"rebateInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CrystalGoodsInfo.rebateInfo> rebateInfos
		{
			get { return _rebateInfos; }
		}
		
		private int _activitieDuration = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"activitieDuration", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activitieDuration
		{
			get { return _activitieDuration; }
			set { _activitieDuration = value; }
		}
		
		private int _buyTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"buyTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int buyTimes
		{
			get { return _buyTimes; }
			set { _buyTimes = value; }
		}
		
		private int _remainRebateDays = default(int);
		/// <summary>
		/// Like the other optional fields, a remainRebateDays of zero cannot be told apart from one
		/// that was never sent.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"remainRebateDays", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainRebateDays
		{
			get { return _remainRebateDays; }
			set { _remainRebateDays = value; }
		}
		
		private string _rechargeIcon = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"rechargeIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rechargeIcon
		{
			get { return _rechargeIcon; }
			set { _rechargeIcon = value; }
		}
		
		private string _limitDescription = "";
		/// <summary>
		/// As a tag 22 string, the key is B2 01, followed by the length and the bytes. A value
		/// equal to the declared default is omitted.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"limitDescription", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string limitDescription
		{
			get { return _limitDescription; }
			set { _limitDescription = value; }
		}
		/// <summary>
		/// Holds fields whose tags this class does not declare, so data from a newer schema
		/// survives a read and rewrite.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this. With createIfMissing false it returns whatever store exists,
		/// which may be none; with true it allocates the store on first use.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
