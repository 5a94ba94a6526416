/*
 * Holds the state of one treasure-hunt activity as a protobuf-net message: an aid, a title, begin
 * and end times, the huntedNum and freeNum counts, and two reward tables, numAwards and
 * rankAwards, each a list of nested messages. The int fields go out as varints and are left out
 * when they are 0. protobuf-net writes members in field-number order, so on the wire the two lists
 * come between endTime and huntedNum.
 */
namespace core.TreasureHuntActivity
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"info")]
	public class info : global::ProtoBuf.IExtensible
	{
		public info() {}
		
		private int _aid = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid
		{
			get { return _aid; }
			set { _aid = value; }
		}
		
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		/// <summary>
		/// Long, so values past int range fit. As a TwosComplement varint a positive value takes
		/// one byte per seven bits; for example, 100000 needs three bytes.
		/// </summary>
		private long _beginTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
		
		private long _endTime = default(long);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		
		/// <summary>
		/// Get-only and readonly: callers fill the list with Add, and protobuf-net adds decoded
		/// elements to this same instance. Deserializing into an object that already holds entries
		/// therefore appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.TreasureHuntActivity.huntNumAward> _numAwards = new global::System.Collections.Generic.List<core.TreasureHuntActivity.huntNumAward>();
		[global::ProtoBuf.ProtoMember(5, Name=@"numAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureHuntActivity.huntNumAward> numAwards
		{
			get { return _numAwards; }
		}
		
		private readonly global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward> _rankAwards = new global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward>();
		[global::ProtoBuf.ProtoMember(6, Name=@"rankAwards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.TreasureHuntActivity.huntRankAward> rankAwards
		{
			get { return _rankAwards; }
		}
		
		/// <summary>
		/// huntedNum and freeNum are plain ints with no link between them in this class; a value of
		/// 0 for either is not written to the stream.
		/// </summary>
		private int _huntedNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"huntedNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int huntedNum
		{
			get { return _huntedNum; }
			set { _huntedNum = value; }
		}
		
		private int _freeNum = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"freeNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int freeNum
		{
			get { return _freeNum; }
			set { _freeNum = value; }
		}
		/// <summary>
		/// Holds fields read from the stream that this class has no member for, so they are written
		/// back on re-serialize; it is created only when protobuf-net calls with createIfMissing
		/// true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
