/*
 * Holds optional integer fields, a string and a list of UniformItem messages for protobuf-net.
 * Each scalar has a zero or empty default, and the serializer uses that default to decide whether
 * to write the field.
 */
namespace core.CollectAchieveInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _aid = default(int);
		/// <summary>
		/// The DefaultValue must match the initializer. protobuf-net skips a value equal to it when
		/// writing, and the reader keeps the initializer when the field is absent, so a mismatch
		/// would turn a sent zero into a different value on the other side.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"aid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int aid
		{
			get { return _aid; }
			set { _aid = value; }
		}
		
		private string _describe = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"describe", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string describe
		{
			get { return _describe; }
			set { _describe = value; }
		}
		
		/// <summary>
		/// The list is created once and never replaced. Deserialization appends to it, so it is
		/// never null, and an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<core.UniformItem.data> _rewards = new global::System.Collections.Generic.List<core.UniformItem.data>();
		[global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<core.UniformItem.data> rewards
		{
			get { return _rewards; }
		}
		
		private int _needTimes = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"needTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int needTimes
		{
			get { return _needTimes; }
			set { _needTimes = value; }
		}
		
		private int _sumTimes = default(int);
		/// <summary>
		/// Encoded as a plain varint, not zigzag. A negative sumTimes such as -1 takes ten bytes on
		/// the wire, while 0 is skipped entirely.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"sumTimes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int sumTimes
		{
			get { return _sumTimes; }
			set { _sumTimes = value; }
		}
		
		private int _status = default(int);
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int status
		{
			get { return _status; }
			set { _status = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
