/*
 * Describes one QLU activity as a protobuf-net message of seven required fields: aid, a title
 * string, begin and end times, and the ints rankShow, rankLimit and tlvLimit. Every field is
 * written on each send, zeros included.
 */
namespace core.QLUActivityInfo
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
		/// Unlike the titles of the other activity messages, _title has no initializer, so it is
		/// null on a new object until it is set or read.
		/// </summary>
		private string _title;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		/// <summary>
		/// beginTime and endTime are ints, so they hold values up to 2147483647; a beginTime of 300
		/// goes out as 0x18 0xAC 0x02.
		/// </summary>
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
		private int _rankShow;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"rankShow", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankShow
		{
			get { return _rankShow; }
			set { _rankShow = value; }
		}
		/// <summary>
		/// rankLimit and tlvLimit are plain ints with no checks here; a value of 0 is still sent
		/// because each field is required.
		/// </summary>
		private int _rankLimit;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"rankLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankLimit
		{
			get { return _rankLimit; }
			set { _rankLimit = value; }
		}
		private int _tlvLimit;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"tlvLimit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int tlvLimit
		{
			get { return _tlvLimit; }
			set { _tlvLimit = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
