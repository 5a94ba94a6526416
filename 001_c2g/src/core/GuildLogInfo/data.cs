/*
 * Represents one guild log entry, made of a time, a log type and up to three string parameters,
 * serialized by protobuf-net. The time and the type are always written, and the parameters are
 * optional.
 */
namespace core.GuildLogInfo
{
	
	/// <summary>
	/// Fields, numbers and required flags as the older protocol's serializer writes them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _time;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		
		private core.ProtoEnum.GuildLogType _type;
		/// <summary>
		/// The enum is written as the varint of its underlying integer under field 2, and because
		/// it is required it is written even when its value is 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildLogType type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		private string _param1 = "";
		/// <summary>
		/// An empty parameter is left out of the stream; a reader then keeps the empty initializer,
		/// so absent and empty read the same.
		/// </summary>
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		
		private string _param2 = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"param2", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param2
		{
			get { return _param2; }
			set { _param2 = value; }
		}
		
		private string _param3 = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"param3", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param3
		{
			get { return _param3; }
			set { _param3 = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
