/*
 * Holds one activity record as a protobuf-net contract: an int id, an optional title string and
 * six int values, written under tags 1 to 8. Instances are filled by setting properties and then
 * handed to the protobuf-net serializer, or built by it when a message is read; the type itself
 * does no checking. Every field except the title is marked required, so each is written on every
 * serialize even when it holds zero.
 */
namespace core.CLActivityInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _aid;
		/// <summary>
		/// Required means the serializer writes tag 1 even when aid is 0, so a reader always sees
		/// an explicit value. TwosComplement makes it a plain varint: 0 to 127 take one byte and
		/// any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid
		{
			get { return _aid; }
			set { _aid = value; }
		}
		
		/// <summary>
		/// Starts as an empty string and is optional with an empty default, so an empty title is
		/// left off the wire, and a reader that finds no tag 2 keeps this empty initial value
		/// rather than null.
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
		/// <summary>
		/// Encoded as a plain varint after its key byte 0x18, for example beginTime = 300 becomes
		/// 18 AC 02.
		/// </summary>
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
		
		private int _needConsume;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"needConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needConsume
		{
			get { return _needConsume; }
			set { _needConsume = value; }
		}
		
		private int _lotteryMax;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"lotteryMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryMax
		{
			get { return _lotteryMax; }
			set { _lotteryMax = value; }
		}
		
		private int _lotteryRemain;
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"lotteryRemain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryRemain
		{
			get { return _lotteryRemain; }
			set { _lotteryRemain = value; }
		}
		
		private int _lotteryUsed;
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"lotteryUsed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int lotteryUsed
		{
			get { return _lotteryUsed; }
			set { _lotteryUsed = value; }
		}
		/// <summary>
		/// Holds fields read from the wire whose tags are not declared here, so protobuf-net writes
		/// them back out when this instance is serialized again; the interface method returns this
		/// slot and creates it only when createIfMissing is true.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
