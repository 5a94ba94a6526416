/*
 * Represents one guild war log entry, made of a time, a log type and three string parameters, as a
 * protobuf-net message in which every field is optional.
 */
namespace core.GuildWarLogInfo
{
	
	/// <summary>
	/// Fields as the client code fills and reads them.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"data")]
	public class data : global::ProtoBuf.IExtensible
	{
		public data() {}
		
		private int _time = default(int);
		/// <summary>
		/// A time of 0 equals the default, so field 1 is left out and the reader gets 0 from the
		/// initializer.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time
		{
			get { return _time; }
			set { _time = value; }
		}
		
		private core.ProtoEnum.GuildWarLogType _type;
		/// <summary>
		/// Unlike the other fields, type has neither a DefaultValue attribute nor an initializer,
		/// so an absent field 2 leaves it at the enum's zero value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public core.ProtoEnum.GuildWarLogType type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		private string _param1 = "";
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param1", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string param1
		{
			get { return _param1; }
			set { _param1 = value; }
		}
		
		private string _param2 = "";
		/// <summary>
		/// Strings go out as length-prefixed UTF-8 under wire type 2, so param2 = "ab" becomes 22
		/// 02 61 62.
		/// </summary>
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
