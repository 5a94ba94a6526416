/*
 * Describes one drawable item: an itemID and three counts (giveCount, totalCount and remainCount).
 * All four are optional ints with zero defaults, so only non-zero values are sent.
 */
namespace core.TreasureDrawCardItem
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _itemID = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemID
		{
			get { return _itemID; }
			set { _itemID = value; }
		}
		
		/// <summary>
		/// A zero giveCount is omitted, and a reader sees zero in either case.
		/// </summary>
		private int _giveCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"giveCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int giveCount
		{
			get { return _giveCount; }
			set { _giveCount = value; }
		}
		
		/// <summary>
		/// The three counts are stored independently. The class does not compute remainCount from
		/// the others or keep it within totalCount, so a reader gets exactly the values the sender
		/// set.
		/// </summary>
		private int _totalCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int totalCount
		{
			get { return _totalCount; }
			set { _totalCount = value; }
		}
		
		private int _remainCount = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"remainCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int remainCount
		{
			get { return _remainCount; }
			set { _remainCount = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
