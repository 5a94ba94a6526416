/*
 * Describes a protobuf reply with eight scalar results in fields 1 to 8 and two repeated
 * nested-message lists in fields 9 and 10. Unlike the sibling messages, no scalar here declares a
 * DefaultValue. Any field absent from the input therefore keeps the value from its initializer:
 * false for the flag and 0 for the integers. Each list collects its own entries as they are read.
 */
namespace c2g.S_CommitFight
{
	
	/// <summary>
	/// The reply to a committed level fight; field numbers as 003's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		/// <summary>
		/// A member's wire identity is its ProtoMember number; renumbering breaks compatibility
		/// with the other side, while renaming the property does not.
		/// </summary>
		private bool _sucess = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sucess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool sucess
		{
			get { return _sucess; }
			set { _sucess = value; }
		}
		
		private int _levelID = default(int);
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"levelID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int levelID
		{
			get { return _levelID; }
			set { _levelID = value; }
		}
		
		/// <summary>
		/// Written as a plain varint: a res of -1 costs ten bytes on the wire, while 1 costs one.
		/// </summary>
		private int _res = default(int);
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"res", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int res
		{
			get { return _res; }
			set { _res = value; }
		}
		
		private int _activity = default(int);
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"activity", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int activity
		{
			get { return _activity; }
			set { _activity = value; }
		}
		
		/// <summary>
		/// A star value of 3 is written as two bytes, the tag 28 followed by 03.
		/// </summary>
		private int _star = default(int);
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int star
		{
			get { return _star; }
			set { _star = value; }
		}
		
		private int _addExp = default(int);
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"addExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int addExp
		{
			get { return _addExp; }
			set { _addExp = value; }
		}
		
		/// <summary>
		/// Written as an int varint; a time of 200 needs two value bytes, C8 01.
		/// </summary>
		private int _useTime = default(int);
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"useTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int useTime
		{
			get { return _useTime; }
			set { _useTime = value; }
		}
		
		private int _attempts = default(int);
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"attempts", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int attempts
		{
			get { return _attempts; }
			set { _attempts = value; }
		}
		
		/// <summary>
		/// Field 9 may appear many times, and each occurrence is appended here as one prize, so an
		/// empty list means no prize records arrived.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.FightPrize.data> _prizeList = new global::System.Collections.Generic.List<core.FightPrize.data>();
		[global::ProtoBuf.ProtoMember(9, Name=@"prizeList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.FightPrize.data> prizeList
		{
			get { return _prizeList; }
		}
		
		/// <summary>
		/// Filled the same way from field 10; giving the two lists different numbers keeps prize
		/// and card entries apart on the wire.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> _cardInfos = new global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg>();
		[global::ProtoBuf.ProtoMember(10, Name=@"cardInfos", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.CardTeamUpdateInfo.msg> cardInfos
		{
			get { return _cardInfos; }
		}
		
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
