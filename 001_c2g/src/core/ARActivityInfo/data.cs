/*
 * Describes an activity as a required id, an optional title, required begin and end times and a
 * required recharge figure, in protobuf-net fields 1 to 5. Only the title can be left off the
 * wire, and the four integers are written every time.
 */
namespace core.ARActivityInfo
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
		/// The title starts as the empty string, which matches the DefaultValue, so an empty title
		/// is not written and a missing field 2 reads back as empty rather than null. Any other
		/// title is written as its length followed by its UTF-8 bytes.
		/// </summary>
		private string _title = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		/// <summary>
		/// This is a required int under key 0x18, written even when it is 0, and endTime follows
		/// under key 0x20.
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
		
		private int _recharge;
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"recharge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int recharge
		{
			get { return _recharge; }
			set { _recharge = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
