/*
 * Describes one RS activity as a protobuf-net message: aid, begin and end times, rebate bounds,
 * store and discount as required ints, plus an optional title and a list of int goodTypes. The
 * required ints are always written, and the title is skipped while empty.
 */
namespace core.RSActivityInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _aid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid
		{
			get { return _aid; }
			set { _aid = value; }
		}
		
		/// <summary>
		/// _title starts as the empty string with a matching DefaultValue, so an empty title is not
		/// sent and a reader that finds no field 2 keeps the empty string rather than null.
		/// </summary>
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		private int _beginTime;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"beginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int beginTime
		{
			get { return _beginTime; }
			set { _beginTime = value; }
		}
		
		private int _endTime;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endTime
		{
			get { return _endTime; }
			set { _endTime = value; }
		}
		
		/// <summary>
		/// Nothing here checks that beginRebate is at most endRebate, or that beginTime is at most
		/// endTime; each is stored and sent as it is set.
		/// </summary>
		private int _beginRebate;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"beginRebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int beginRebate
		{
			get { return _beginRebate; }
			set { _beginRebate = value; }
		}
		
		private int _endRebate;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"endRebate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int endRebate
		{
			get { return _endRebate; }
			set { _endRebate = value; }
		}
		
		private int _store;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"store", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int store
		{
			get { return _store; }
			set { _store = value; }
		}
		
		/// <summary>
		/// discount is a bare int with no range check; a value of 80 goes out as 0x40 0x50.
		/// </summary>
		private int _discount;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int discount
		{
			get { return _discount; }
			set { _discount = value; }
		}
		
		/// <summary>
		/// goodTypes is unpacked: each entry is its own field 9 varint with tag 0x48, so types 1, 2
		/// and 3 cost six bytes, and reading into a reused object appends to the list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _goodTypes = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(9, Name=@"goodTypes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> goodTypes
		{
			get { return _goodTypes; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
